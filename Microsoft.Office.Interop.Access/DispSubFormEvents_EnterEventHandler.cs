/*
 * Delegate for the subform's Enter handlers, which take no arguments.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DispSubFormEvents_EnterEventHandler();
}
