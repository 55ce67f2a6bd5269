/*
 * The rest of DispSubFormEvents_EventProvider: the fields that the add and remove methods share, the
 * DispSubFormEvents_Event events that run those methods, and the Finalize that Dispose calls.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;
namespace Microsoft.Office.Interop.Access
{
internal sealed partial class DispSubFormEvents_EventProvider
{
    // The container given to the constructor, the connection point that Init finds in it, and
    // one advised sink for each handler added since.
    private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private ComTypes.IConnectionPoint m_ConnectionPoint;
    private ArrayList m_aEventSinkHelpers;
    event DispSubFormEvents_EnterEventHandler DispSubFormEvents_Event.Enter
    {
        add { add_Enter(value); }
        remove { remove_Enter(value); }
    }
    event DispSubFormEvents_ExitEventHandler DispSubFormEvents_Event.Exit
    {
        add { add_Exit(value); }
        remove { remove_Exit(value); }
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
                foreach (DispSubFormEvents_SinkHelper tmp_EventSink in m_aEventSinkHelpers)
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
