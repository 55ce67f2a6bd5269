/*
 * Delegate for MouseDown handlers; Button, Shift, X and Y are all ref, so any change a handler
 * makes is passed back out.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ListBoxEvents_MouseDownEventHandler([In, Out] ref short Button, [Out, In] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
}
