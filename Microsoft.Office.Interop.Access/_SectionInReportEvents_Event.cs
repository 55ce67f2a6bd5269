/*
 * Exposes the report section events as .NET events, one for each method of _SectionInReportEvents.
 * ComEventInterface names the source interface and the provider that the runtime creates to add
 * and remove the handlers.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x10), ComVisible(false), ComEventInterface(typeof(_SectionInReportEvents), typeof(_SectionInReportEvents_EventProvider))]
    public interface _SectionInReportEvents_Event
    {
        event _SectionInReportEvents_FormatEventHandler Format;

        event _SectionInReportEvents_PrintEventHandler Print;

        event _SectionInReportEvents_RetreatEventHandler Retreat;

        event _SectionInReportEvents_ClickEventHandler Click;

        event _SectionInReportEvents_DblClickEventHandler DblClick;

        event _SectionInReportEvents_MouseDownEventHandler MouseDown;

        event _SectionInReportEvents_MouseMoveEventHandler MouseMove;

        event _SectionInReportEvents_MouseUpEventHandler MouseUp;

        event _SectionInReportEvents_PaintEventHandler Paint;
    }
}
