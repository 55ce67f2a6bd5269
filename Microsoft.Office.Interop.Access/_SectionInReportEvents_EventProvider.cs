/*
 * The rest of _SectionInReportEvents_EventProvider: the fields that the add and remove methods share, the
 * _SectionInReportEvents_Event events that run those methods, and the Finalize that Dispose calls.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;
namespace Microsoft.Office.Interop.Access
{
internal sealed partial class _SectionInReportEvents_EventProvider
{
    // The container given to the constructor, the connection point that Init finds in it, and
    // one advised sink for each handler added since.
    private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private ComTypes.IConnectionPoint m_ConnectionPoint;
    private ArrayList m_aEventSinkHelpers;
    event _SectionInReportEvents_FormatEventHandler _SectionInReportEvents_Event.Format
    {
        add { add_Format(value); }
        remove { remove_Format(value); }
    }
    event _SectionInReportEvents_PrintEventHandler _SectionInReportEvents_Event.Print
    {
        add { add_Print(value); }
        remove { remove_Print(value); }
    }
    event _SectionInReportEvents_RetreatEventHandler _SectionInReportEvents_Event.Retreat
    {
        add { add_Retreat(value); }
        remove { remove_Retreat(value); }
    }
    event _SectionInReportEvents_ClickEventHandler _SectionInReportEvents_Event.Click
    {
        add { add_Click(value); }
        remove { remove_Click(value); }
    }
    event _SectionInReportEvents_DblClickEventHandler _SectionInReportEvents_Event.DblClick
    {
        add { add_DblClick(value); }
        remove { remove_DblClick(value); }
    }
    event _SectionInReportEvents_MouseDownEventHandler _SectionInReportEvents_Event.MouseDown
    {
        add { add_MouseDown(value); }
        remove { remove_MouseDown(value); }
    }
    event _SectionInReportEvents_MouseMoveEventHandler _SectionInReportEvents_Event.MouseMove
    {
        add { add_MouseMove(value); }
        remove { remove_MouseMove(value); }
    }
    event _SectionInReportEvents_MouseUpEventHandler _SectionInReportEvents_Event.MouseUp
    {
        add { add_MouseUp(value); }
        remove { remove_MouseUp(value); }
    }
    event _SectionInReportEvents_PaintEventHandler _SectionInReportEvents_Event.Paint
    {
        add { add_Paint(value); }
        remove { remove_Paint(value); }
    }
    /// <summary>
    /// Releases what the provider still holds: each remaining sink is unadvised by its cookie and
    /// the connection point is released. Errors from a source that has gone are ignored.
    /// </summary>
    public void Finalize()
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint != null)
            {
                foreach (_SectionInReportEvents_SinkHelper tmp_EventSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                m_aEventSinkHelpers = null;
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
}
}
