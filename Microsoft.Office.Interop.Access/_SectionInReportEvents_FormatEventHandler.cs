/*
 * Delegate for Format handlers; the handler must assign Cancel, and FormatCount is ref.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_FormatEventHandler(out short Cancel, [In, Out] ref short FormatCount);
}
