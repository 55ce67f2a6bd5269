/*
 * Delegate for DblClick handlers; each handler must assign the out Cancel value.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ListBoxEvents_DblClickEventHandler(out short Cancel);
}
