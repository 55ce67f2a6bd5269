/*
 * Delegate for DblClick handlers; each handler must assign the out Cancel value before returning.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_DblClickEventHandler(out short Cancel);
}
