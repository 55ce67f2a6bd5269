/*
 * Delegate for Print handlers; the handler must assign Cancel, and PrintCount is ref.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_PrintEventHandler(out short Cancel, [In, Out] ref short PrintCount);
}
