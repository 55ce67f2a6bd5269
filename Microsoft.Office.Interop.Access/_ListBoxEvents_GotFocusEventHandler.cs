/*
 * Delegate for GotFocus handlers; it takes no arguments and is kept out of the COM type library.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ListBoxEvents_GotFocusEventHandler();
}
