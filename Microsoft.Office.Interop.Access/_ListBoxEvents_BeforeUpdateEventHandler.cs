/*
 * Delegate for BeforeUpdate handlers; each handler must assign Cancel, which is passed back out.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ListBoxEvents_BeforeUpdateEventHandler(out short Cancel);
}
