/*
 * Delegate for Click handlers; it takes no arguments and is hidden from COM.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ListBoxEvents_ClickEventHandler();
}
