// The interop part: the event providers, created from ComEventInterface as the runtime does,
// over a managed connection point container that stands in for the COM object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Office.Interop.Access;

public static class InteropEventTests
{
    /// <summary>
    /// Acts as both the container and its single connection point: FindConnectionPoint records the
    /// requested IID and returns itself, cookies count up from 1, and the SortedDictionary keeps
    /// Sinks in cookie order, so Values enumerates sinks in the order they were advised.
    /// </summary>
    class Source : IConnectionPointContainer, IConnectionPoint
    {
        public Guid Asked;
        public SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
        int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++lastCookie; Sinks.Add(pdwCookie, pUnkSink); }
        /// <summary>
        /// Removing a cookie that is not present does nothing, so removing a sink twice does not
        /// throw.
        /// </summary>
        public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); }
        /// <summary>
        /// These members throw NotImplementedException if called.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }

    /// <summary>
    /// Reads ComEventInterface from T to get the source interface and the provider type, then
    /// builds the provider from a constructor that takes the container; NonPublic is in the binding
    /// flags so a non-public constructor is found too.
    /// </summary>
    static T Provider<T>(Source source, out Type sourceInterface)
    {
        var attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
        sourceInterface = attribute.SourceInterface;
        return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { source }, null);
    }

    public static void SubformExitHandlersAreAdvisedCalledAndRemoved()
    {
        var source = new Source();
        Type sourceInterface;
        var subform = Provider<DispSubFormEvents_Event>(source, out sourceInterface);
        var calls = new List<string>();
        // Each handler sets a different Cancel, so the results show which handler ran for each
        // sink.
        DispSubFormEvents_ExitEventHandler first = (out short cancel) => { calls.Add("first"); cancel = 1; };
        DispSubFormEvents_ExitEventHandler second = (out short cancel) => { calls.Add("second"); cancel = 0; };
        subform.Exit += first;
        subform.Exit += second;
        Runner.Check(source.Asked == sourceInterface.GUID, "the connection point of the source interface");
        Runner.Check(source.Sinks.Count == 2, "two advised sinks");

        // Cancel starts at 5 for each sink; because the handlers assign it through out, the
        // expected result is 1 then 0, in cookie order, with 5 never surviving.
        var cancels = source.Sinks.Values.Select(sink => { short cancel = 5; ((DispSubFormEvents)sink).Exit(ref cancel); return cancel; }).ToList();
        Runner.Check(cancels.SequenceEqual(new short[] { 1, 0 }) && calls.SequenceEqual(new[] { "first", "second" }), "both handlers run and set Cancel");

        // Removing first must unadvise cookie 1 and leave only cookie 2 advised.
        subform.Exit -= first;
        Runner.Check(source.Sinks.Keys.SequenceEqual(new[] { 2 }), "the first cookie unadvised");
        calls.Clear();
        // 5 is a sentinel value; only the call trace is checked here.
        short flag = 5;
        ((DispSubFormEvents)source.Sinks[2]).Exit(ref flag);
        Runner.Check(calls.SequenceEqual(new[] { "second" }), "only the remaining handler runs");
    }

    public static void SectionRemoveOfHandlerNeverAddedChangesNothing()
    {
        var source = new Source();
        Type sourceInterface;
        var section = Provider<_SectionInReportEvents_Event>(source, out sourceInterface);
        int formats = 0;
        section.Format += (out short cancel, ref short count) => { formats++; cancel = 0; count++; };
        // This lambda is a new delegate instance that does not equal the handler added above, so
        // the remove matches no sink; removing a Click handler that was never added likewise
        // matches none.
        section.Format -= (out short cancel, ref short count) => { cancel = 1; };
        section.Click -= () => { };
        Runner.Check(source.Asked == sourceInterface.GUID && source.Sinks.Count == 1, "the one sink still advised");
        // The handler increments count, so n goes from 1 to 2, and formats counts one call.
        short c = 0, n = 1;
        ((_SectionInReportEvents)source.Sinks[1]).Format(ref c, ref n);
        Runner.Check(formats == 1 && n == 2, "the Format handler still runs");
    }
}
