/*
 * Delegate for Click handlers, which take no arguments.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_ClickEventHandler();
}
