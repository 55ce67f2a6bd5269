/*
 * Delegate for KeyDown handlers; KeyCode and Shift are ref, so changes the handler makes are
 * passed back out.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ListBoxEvents_KeyDownEventHandler([In, Out] ref short KeyCode, [Out, In] ref short Shift);
}
