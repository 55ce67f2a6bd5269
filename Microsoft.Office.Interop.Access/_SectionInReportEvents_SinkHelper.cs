/*
 * The sink that _SectionInReportEvents_EventProvider advises for each handler. The connection
 * point calls it through _SectionInReportEvents, and each method forwards to its delegate only
 * when that delegate was set, so a sink made for one event ignores the others.
 */
namespace Microsoft.Office.Interop.Access
{
/// <summary>
/// FHidden hides the type in a type library, and ClassInterfaceType.None generates no class
/// interface, so COM callers reach the sink only through _SectionInReportEvents, the interface the
/// connection point calls.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class _SectionInReportEvents_SinkHelper : _SectionInReportEvents
{
    /// <summary>
    /// The cookie that the provider's Finalize passes to Unadvise for this sink; it stays 0 from
    /// the constructor until a value is assigned.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// A null field makes the matching method return at once without touching its ref arguments, so
    /// the caller reads back exactly the values it passed in.
    /// </summary>
    public _SectionInReportEvents_FormatEventHandler m_FormatDelegate;
    public _SectionInReportEvents_PrintEventHandler m_PrintDelegate;
    public _SectionInReportEvents_RetreatEventHandler m_RetreatDelegate;
    public _SectionInReportEvents_ClickEventHandler m_ClickDelegate;
    public _SectionInReportEvents_DblClickEventHandler m_DblClickDelegate;
    public _SectionInReportEvents_MouseDownEventHandler m_MouseDownDelegate;
    public _SectionInReportEvents_MouseMoveEventHandler m_MouseMoveDelegate;
    public _SectionInReportEvents_MouseUpEventHandler m_MouseUpDelegate;
    public _SectionInReportEvents_PaintEventHandler m_PaintDelegate;

    /// <summary>
    /// COM passes Cancel by ref, but the delegate takes it as out; C# lets a ref variable be passed
    /// as out, so whatever the handler assigns goes straight back through the caller's reference.
    /// </summary>
    public void Format(ref System.Int16 in_out_Cancel, ref System.Int16 in_out_FormatCount)
    {
        // When no Format handler is set, Cancel and FormatCount keep the caller's values; with one
        // set, Cancel is always overwritten and FormatCount changes only if the handler changes
        // it.
        if (m_FormatDelegate != null)
            m_FormatDelegate(out in_out_Cancel, ref in_out_FormatCount);
    }
    public void Print(ref System.Int16 in_out_Cancel, ref System.Int16 in_out_PrintCount)
    {
        if (m_PrintDelegate != null)
            m_PrintDelegate(out in_out_Cancel, ref in_out_PrintCount);
    }
    public void Retreat()
    {
        if (m_RetreatDelegate != null)
            m_RetreatDelegate();
    }
    public void Click()
    {
        if (m_ClickDelegate != null)
            m_ClickDelegate();
    }
    /// <summary>
    /// Same out-for-ref forwarding as Format: a handler must assign Cancel, so the caller's
    /// incoming value never survives a call that reaches a handler.
    /// </summary>
    public void DblClick(ref System.Int16 in_out_Cancel)
    {
        if (m_DblClickDelegate != null)
            m_DblClickDelegate(out in_out_Cancel);
    }
    /// <summary>
    /// All four mouse arguments are forwarded by ref, so a handler's changes to Button, Shift, X or
    /// Y are seen by the COM caller after the call returns.
    /// </summary>
    public void MouseDown(ref System.Int16 in_out_Button, ref System.Int16 in_out_Shift, ref System.Single in_out_X, ref System.Single in_out_Y)
    {
        if (m_MouseDownDelegate != null)
            m_MouseDownDelegate(ref in_out_Button, ref in_out_Shift, ref in_out_X, ref in_out_Y);
    }
    public void MouseMove(ref System.Int16 in_out_Button, ref System.Int16 in_out_Shift, ref System.Single in_out_X, ref System.Single in_out_Y)
    {
        if (m_MouseMoveDelegate != null)
            m_MouseMoveDelegate(ref in_out_Button, ref in_out_Shift, ref in_out_X, ref in_out_Y);
    }
    public void MouseUp(ref System.Int16 in_out_Button, ref System.Int16 in_out_Shift, ref System.Single in_out_X, ref System.Single in_out_Y)
    {
        if (m_MouseUpDelegate != null)
            m_MouseUpDelegate(ref in_out_Button, ref in_out_Shift, ref in_out_X, ref in_out_Y);
    }
    public void Paint()
    {
        if (m_PaintDelegate != null)
            m_PaintDelegate();
    }
    /// <summary>
    /// Internal, so only this assembly can create sinks; the cookie starts at 0 until the sink is
    /// advised.
    /// </summary>
    internal _SectionInReportEvents_SinkHelper()
    {
        m_dwCookie = 0;
    }
}
}
