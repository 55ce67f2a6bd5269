/*
 * Lets .NET code attach delegates to, and detach them from, two COM event sources using the
 * connection-point protocol, with one provider class and one sink class per source. A provider
 * keeps the IConnectionPointContainer it was built with, and the first add finds the connection
 * point by interface GUID and creates the sink list. Every add wraps its delegate in a new sink
 * helper, advises it and stores the returned cookie. Every remove finds the first sink holding an
 * equal delegate and unadvises it with that cookie; when the list empties, the connection point is
 * released so the next add starts over. All adds and removes on a provider lock on the provider
 * instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;
namespace Microsoft.Office.Interop.Access
{
internal sealed partial class _SectionInReportEvents_EventProvider
: _SectionInReportEvents_Event, System.IDisposable
{
    /// <summary>
    /// Lazily connects to the container's connection point and starts an empty sink list. It is
    /// called only from the add methods, while the lock is held, and only when m_ConnectionPoint is
    /// null: either on the first add or after the last handler was removed.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
        System.Guid tmp_guid;
        // These 16 bytes form the event interface identifier in the layout that the Guid(byte[])
        // constructor takes; that constructor throws unless the array is exactly 16 bytes long.
        byte[] tmp_byteArray1 = new byte[16];
        tmp_byteArray1[0] = 97;
        tmp_byteArray1[1] = 67;
        tmp_byteArray1[2] = 158;
        tmp_byteArray1[3] = 188;
        tmp_byteArray1[4] = 55;
        tmp_byteArray1[5] = 240;
        tmp_byteArray1[6] = 205;
        tmp_byteArray1[7] = 17;
        tmp_byteArray1[8] = 135;
        tmp_byteArray1[9] = 1;
        tmp_byteArray1[10] = 0;
        tmp_byteArray1[11] = 170;
        tmp_byteArray1[12] = 0;
        tmp_byteArray1[13] = 63;
        tmp_byteArray1[14] = 15;
        tmp_byteArray1[15] = 7;
        tmp_guid = new System.Guid(tmp_byteArray1);
        // FindConnectionPoint asks the container for the connection point of that interface. A
        // failing result surfaces as an exception here, which leaves both fields untouched; the
        // calling add method's finally block then releases the lock.
        m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out ppCP);
        this.m_ConnectionPoint = ppCP;
        // A fresh list is made on every Init, so after a teardown has set the list to null, the
        // next add gets a new empty one.
        this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Only stores the container, so no COM connection exists until the first add. The cast throws
    /// InvalidCastException if the object does not expose IConnectionPointContainer.
    /// </summary>
    public _SectionInReportEvents_EventProvider(Object pContainer)
    {
        // Save the IConnectionPointContainer which will be used
        //  when adding and removing the event handlers.
        m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)pContainer;
    }
    /// <summary>
    /// Registers a Format handler with its own sink, so the COM source calls that sink directly and
    /// the handler can later be unadvised alone.
    /// </summary>
    public void add_Format(_SectionInReportEvents_FormatEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        // Locking the provider instance serializes this method with every other add and remove, so
        // the connection point and the sink list change together.
        System.Threading.Monitor.Enter(this);
        try
        {
            // A null connection point means nothing is connected yet, or everything was torn down,
            // so Init has to run before Advise can be called.
            if (this.m_ConnectionPoint == null)
                Init();
            // Each handler gets a separate sink. Adding the same delegate twice therefore advises
            // two sinks, and the delegate runs twice per event.
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            // Advise runs before the sink is added to the list, so if Advise throws, the list
            // gains nothing and there is no cookie to clean up.
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            // The cookie is the only handle that Unadvise accepts, so it is kept on the sink that
            // the remove methods later find.
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_FormatDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Scans the sinks in the order they were added and detaches the first one whose Format
    /// delegate equals the argument. A delegate that was never added leaves everything unchanged.
    /// </summary>
    public void remove_Format(_SectionInReportEvents_FormatEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            // The list is null before any add and after the last remove, and in that case the
            // method returns without touching COM.
            if (m_aEventSinkHelpers != null)
            {
                // The count is read once, before the loop. This is safe because the loop breaks
                // right after RemoveAt, so the shifted indexes are never visited.
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    // Delegate equality compares the target and method, so a new delegate built
                    // from the same instance method matches. Sinks made for other events have a
                    // null Format delegate and are skipped.
                    if ((tmp_EventSink.m_FormatDelegate != null) && tmp_EventSink.m_FormatDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        // tmp_iCount is the size before removal, so 1 means this was the last
                        // sink. For example, with three sinks, removing one leaves two and keeps
                        // the connection; with one sink, the list becomes empty and the connection
                        // point is released.
                        if (tmp_iCount == 1)
                        {
                            // ReleaseComObject drops the runtime wrapper's reference. Nulling both
                            // fields then makes the next add run Init again instead of advising on
                            // a released object.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed, so a delegate that was added twice
                        // needs two removes before it stops being called.
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers a Print handler in the same way as Format: lazy Init, a new sink, Advise, then the
    /// cookie and delegate are stored on the sink.
    /// </summary>
    public void add_Print(_SectionInReportEvents_PrintEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            // Needed after a full teardown too, not only on first use, because the last remove
            // sets the connection point back to null.
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_PrintDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Detaches the earliest sink whose Print delegate equals the argument and unadvises it by
    /// cookie. The whole connection is released only when that sink was the last one of any event
    /// kind.
    /// </summary>
    public void remove_Print(_SectionInReportEvents_PrintEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_PrintDelegate != null) && tmp_EventSink.m_PrintDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        // The count covers sinks for all events, so a remaining Click sink, for
                        // example, keeps the connection point alive after the last Print handler
                        // leaves.
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers a Retreat handler. Only the Retreat delegate is set on the new sink, so this sink
    /// ignores the other section events.
    /// </summary>
    public void add_Retreat(_SectionInReportEvents_RetreatEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_RetreatDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one Retreat registration. If the handler is not found, nothing changes and no
    /// exception is raised.
    /// </summary>
    public void remove_Retreat(_SectionInReportEvents_RetreatEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_RetreatDelegate != null) && tmp_EventSink.m_RetreatDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers a Click handler under the provider lock, creating the connection point first if
    /// none exists.
    /// </summary>
    public void add_Click(_SectionInReportEvents_ClickEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_ClickDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes the first matching Click registration. Unadvise uses the cookie that was saved when
    /// that sink was advised.
    /// </summary>
    public void remove_Click(_SectionInReportEvents_ClickEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_ClickDelegate != null) && tmp_EventSink.m_ClickDelegate.Equals(eventsink))
                    {
                        // The sink leaves the list before Unadvise is called, and both steps
                        // happen under the lock, so a concurrent add cannot see a half-removed
                        // sink.
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers a DblClick handler with its own sink and cookie, separate from any Click
    /// registration of the same delegate.
    /// </summary>
    public void add_DblClick(_SectionInReportEvents_DblClickEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_DblClickDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one DblClick registration. A Click sink holding the same delegate is not matched,
    /// because its DblClick field is null.
    /// </summary>
    public void remove_DblClick(_SectionInReportEvents_DblClickEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_DblClickDelegate != null) && tmp_EventSink.m_DblClickDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers a MouseDown handler and records its sink so that remove_MouseDown can find the
    /// cookie again.
    /// </summary>
    public void add_MouseDown(_SectionInReportEvents_MouseDownEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_MouseDownDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Detaches the first MouseDown sink whose delegate is equal. When the list drops to zero, the
    /// connection point is released and both fields are reset.
    /// </summary>
    public void remove_MouseDown(_SectionInReportEvents_MouseDownEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_MouseDownDelegate != null) && tmp_EventSink.m_MouseDownDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers a MouseMove handler. Each call advises a new sink, even when the same delegate is
    /// already registered.
    /// </summary>
    public void add_MouseMove(_SectionInReportEvents_MouseMoveEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_MouseMoveDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes a single MouseMove registration, the earliest one that matches.
    /// </summary>
    public void remove_MouseMove(_SectionInReportEvents_MouseMoveEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_MouseMoveDelegate != null) && tmp_EventSink.m_MouseMoveDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers a MouseUp handler with the lazy-connect and advise steps shared by all adds here.
    /// </summary>
    public void add_MouseUp(_SectionInReportEvents_MouseUpEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_MouseUpDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes a single MouseUp registration and unadvises it by its stored cookie.
    /// </summary>
    public void remove_MouseUp(_SectionInReportEvents_MouseUpEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_MouseUpDelegate != null) && tmp_EventSink.m_MouseUpDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers a Paint handler. If Init or Advise throws, the lock is still released and the list
    /// is unchanged.
    /// </summary>
    public void add_Paint(_SectionInReportEvents_PaintEventHandler eventsink)
    {
        _SectionInReportEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new _SectionInReportEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_PaintDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes a single Paint registration. As in every remove here, emptying the list tears down
    /// the connection point.
    /// </summary>
    public void remove_Paint(_SectionInReportEvents_PaintEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            _SectionInReportEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((_SectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_PaintDelegate != null) && tmp_EventSink.m_PaintDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Runs the class's Finalize method directly, then tells the garbage collector not to call it
    /// again for this object.
    /// </summary>
    public void Dispose()
    {
        Finalize();
        System.GC.SuppressFinalize(this);
    }
}
}

namespace Microsoft.Office.Interop.Access
{
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class DispSubFormEvents_SinkHelper
{
    /// <summary>
    /// Called by the event source through the sink. It forwards only when an Enter delegate was
    /// set, so a sink made for Exit ignores Enter calls.
    /// </summary>
    public void Enter()
    {
        if (m_EnterDelegate != null)
            m_EnterDelegate();
    }
    /// <summary>
    /// The event source passes the cancel flag by reference, so whatever the delegate writes goes
    /// back to the source.
    /// </summary>
    public void Exit(ref System.Int16 in_out_Cancel)
    {
        // The delegate receives the flag as an out argument, so it cannot read the incoming value
        // and must assign one. If it sets 1, the source sees 1. With no delegate, the value
        // returns as it came in.
        if (m_ExitDelegate != null)
            m_ExitDelegate(out in_out_Cancel);
    }
    /// <summary>
    /// Internal, so only the provider creates sinks. The cookie stays 0 until the provider stores
    /// the one returned by Advise.
    /// </summary>
    internal DispSubFormEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_EnterDelegate = null;
        m_ExitDelegate = null;
    }
}
internal sealed partial class DispSubFormEvents_EventProvider
: DispSubFormEvents_Event, System.IDisposable
{
    /// <summary>
    /// Lazily connects to the subform event connection point and starts an empty sink list. It runs
    /// only from an add method, under the lock, when no connection point is held.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
        System.Guid tmp_guid;
        // The 16 bytes of the subform event interface identifier, in the layout that the
        // Guid(byte[]) constructor requires.
        byte[] tmp_byteArray1 = new byte[16];
        tmp_byteArray1[0] = 119;
        tmp_byteArray1[1] = 82;
        tmp_byteArray1[2] = 112;
        tmp_byteArray1[3] = 46;
        tmp_byteArray1[4] = 209;
        tmp_byteArray1[5] = 146;
        tmp_byteArray1[6] = 204;
        tmp_byteArray1[7] = 67;
        tmp_byteArray1[8] = 165;
        tmp_byteArray1[9] = 123;
        tmp_byteArray1[10] = 237;
        tmp_byteArray1[11] = 72;
        tmp_byteArray1[12] = 188;
        tmp_byteArray1[13] = 204;
        tmp_byteArray1[14] = 113;
        tmp_byteArray1[15] = 29;
        tmp_guid = new System.Guid(tmp_byteArray1);
        // If the container has no such connection point, the exception leaves the fields null, so
        // a later add tries again.
        m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out ppCP);
        this.m_ConnectionPoint = ppCP;
        this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Stores the container for later adds. The cast throws if the object is not an
    /// IConnectionPointContainer.
    /// </summary>
    public DispSubFormEvents_EventProvider(Object pContainer)
    {
        // Save the IConnectionPointContainer which will be used
        //  when adding and removing the event handlers.
        m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)pContainer;
    }
    /// <summary>
    /// Registers an Enter handler. Its new sink has only m_EnterDelegate set, so the sink's Exit
    /// method does nothing.
    /// </summary>
    public void add_Enter(DispSubFormEvents_EnterEventHandler eventsink)
    {
        DispSubFormEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new DispSubFormEvents_SinkHelper();
            // Advise hands the sink to the COM source, which can call Enter on it from then on;
            // the cookie identifies this advise for Unadvise.
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_EnterDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes the earliest sink whose Enter delegate equals the argument. A null list or no match
    /// leaves everything as it was.
    /// </summary>
    public void remove_Enter(DispSubFormEvents_EnterEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            DispSubFormEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((DispSubFormEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_EnterDelegate != null) && tmp_EventSink.m_EnterDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        // tmp_iCount counts Enter and Exit sinks together, so the connection point
                        // is released only when no sink of either kind is left.
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Registers an Exit handler. Its delegate can set the cancel flag that the sink hands back to
    /// the event source.
    /// </summary>
    public void add_Exit(DispSubFormEvents_ExitEventHandler eventsink)
    {
        DispSubFormEvents_SinkHelper tmp_EventSink;
        int tmp_iCookie = 0;
        System.Threading.Monitor.Enter(this);
        try
        {
            if (this.m_ConnectionPoint == null)
                Init();
            tmp_EventSink = new DispSubFormEvents_SinkHelper();
            m_ConnectionPoint.Advise(tmp_EventSink, out tmp_iCookie);
            tmp_EventSink.m_dwCookie = tmp_iCookie;
            tmp_EventSink.m_ExitDelegate = eventsink;
            m_aEventSinkHelpers.Add(tmp_EventSink);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one Exit registration. After the last sink of either kind is removed, the next add
    /// runs Init again.
    /// </summary>
    public void remove_Exit(DispSubFormEvents_ExitEventHandler eventsink)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            int tmp_iCount;
            int tmp_i;
            DispSubFormEvents_SinkHelper tmp_EventSink;
            if (m_aEventSinkHelpers != null)
            {
                tmp_iCount = m_aEventSinkHelpers.Count;
                for (tmp_i = 0; tmp_i < tmp_iCount; tmp_i++)
                {
                    tmp_EventSink = ((DispSubFormEvents_SinkHelper)(m_aEventSinkHelpers[tmp_i]));
                    if ((tmp_EventSink.m_ExitDelegate != null) && tmp_EventSink.m_ExitDelegate.Equals(eventsink))
                    {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
                        if (tmp_iCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Runs Finalize directly and then suppresses finalization, so the garbage collector does not
    /// run it a second time.
    /// </summary>
    public void Dispose()
    {
        Finalize();
        System.GC.SuppressFinalize(this);
    }
}
}
