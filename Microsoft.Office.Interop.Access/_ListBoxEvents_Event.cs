/*
 * Exposes the list box events as .NET events, one for each method of _ListBoxEvents. Each event's
 * delegate has the same parameter list as the sink method of the same name, so out and ref values
 * mean the same thing in both.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) hides this interface from COM. With no Guid or ComImport, it is a
    /// managed-only view of the events.
    /// </summary>
    [TypeLibType((short) 0x10), ComVisible(false)]
    public interface _ListBoxEvents_Event
    {
        event _ListBoxEvents_AfterUpdateEventHandler AfterUpdate;

        event _ListBoxEvents_BeforeUpdateEventHandler BeforeUpdate;

        event _ListBoxEvents_ClickEventHandler Click;

        event _ListBoxEvents_DblClickEventHandler DblClick;

        event _ListBoxEvents_EnterEventHandler Enter;

        event _ListBoxEvents_ExitEventHandler Exit;

        event _ListBoxEvents_GotFocusEventHandler GotFocus;

        event _ListBoxEvents_KeyDownEventHandler KeyDown;

        event _ListBoxEvents_KeyPressEventHandler KeyPress;

        event _ListBoxEvents_KeyUpEventHandler KeyUp;

        event _ListBoxEvents_LostFocusEventHandler LostFocus;

        event _ListBoxEvents_MouseDownEventHandler MouseDown;

        event _ListBoxEvents_MouseMoveEventHandler MouseMove;

        event _ListBoxEvents_MouseUpEventHandler MouseUp;
    }
}
