/*
 * Delegate for MouseUp handlers; Button, Shift, X and Y are all ref, so any change a handler makes
 * is passed back out.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ListBoxEvents_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [Out, In] ref float X, [Out, In] ref float Y);
}
