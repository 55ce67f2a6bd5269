/*
 * Delegate for the subform's Exit handlers; each handler must assign the out Cancel value before returning.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DispSubFormEvents_ExitEventHandler(out short Cancel);
}
