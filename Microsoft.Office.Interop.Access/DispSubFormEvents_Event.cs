/*
 * Exposes the subform events as .NET events, one for each method of DispSubFormEvents.
 * ComEventInterface names the source interface and the provider that the runtime creates to add
 * and remove the handlers.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x10), ComVisible(false), ComEventInterface(typeof(DispSubFormEvents), typeof(DispSubFormEvents_EventProvider))]
    public interface DispSubFormEvents_Event
    {
        event DispSubFormEvents_EnterEventHandler Enter;

        event DispSubFormEvents_ExitEventHandler Exit;
    }
}
