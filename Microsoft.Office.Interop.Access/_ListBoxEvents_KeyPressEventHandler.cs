/*
 * Delegate for KeyPress handlers; KeyAscii is ref, so a handler's change to it is passed back out.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ListBoxEvents_KeyPressEventHandler([In, Out] ref short KeyAscii);
}
