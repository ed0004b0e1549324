/*
 * Checks the event providers against HostEventSource: each test subscribes through an _Event
 * interface, fires through the host, and asserts what the handlers received, which source IIDs
 * FindConnectionPoint was asked for, and which sinks stay advised. xUnit builds a new class
 * instance for each test, so host and received start empty every time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EAICOM;
using IxraTra;
using Stubs;
using Xunit;

namespace IxraTra.Tests
{
    public class EventProviderTests
    {
        /// <summary>
        /// Empty implementations whose identity Assert.Same checks once they pass through the sink
        /// to the handler.
        /// </summary>
        private sealed class ActionInfo : VetoableActionInfo { }

        private sealed class View : BasketView { }

        private readonly HostEventSource host = new HostEventSource();

        /// <summary>
        /// Handlers append here in call order, so one sequence assertion covers both delivery and
        /// order.
        /// </summary>
        private readonly List<string> received = new List<string>();

        /// <summary>
        /// Reads the point by the source interface's GUID, the same key Fire and
        /// FindConnectionPoint use.
        /// </summary>
        private HostConnectionPoint Point<TSource>()
        {
            return host.PointFor(typeof(TSource).GUID);
        }

        [Fact]
        public void PluginEventsReachTheirHandlers()
        {
            var events = host.EventsOf<OBSPluginEvents_Event>();
            events.Activated += key => received.Add("Activated " + key);
            events.Toggled += (key, on) => received.Add("Toggled " + key + " " + on);
            events.UpdateActionState += () => received.Add("UpdateActionState");

            host.Fire<OBSPluginEvents>(sink => sink.Activated("Save"));
            host.Fire<OBSPluginEvents>(sink => sink.Toggled("Grid", true));
            host.Fire<OBSPluginEvents>(sink => sink.UpdateActionState());

            // bool concatenates as "True", so Toggled("Grid", true) gives "Toggled Grid True".
            Assert.Equal(new[] { "Activated Save", "Toggled Grid True", "UpdateActionState" }, received);
            // Three handlers on one events object lead to a single FindConnectionPoint request for
            // OBSPluginEvents.
            Assert.Equal(new[] { typeof(OBSPluginEvents).GUID }, host.RequestedInterfaces);
        }

        [Fact]
        public void ApplicationEventsReachTheirHandlers()
        {
            var info = new ActionInfo();
            VetoableActionInfo receivedInfo = null;
            var events = host.EventsOf<OBSApplicationEvents_Event>();
            events.Minimized += () => received.Add("Minimized");
            events.Maximized += () => received.Add("Maximized");
            events.Normalized += () => received.Add("Normalized");
            events.Shown += () => received.Add("Shown");
            events.Hidden += () => received.Add("Hidden");
            events.VetoableAction += pInfo => receivedInfo = pInfo;

            host.Fire<OBSApplicationEvents>(sink => sink.Minimized());
            host.Fire<OBSApplicationEvents>(sink => sink.Maximized());
            host.Fire<OBSApplicationEvents>(sink => sink.Normalized());
            host.Fire<OBSApplicationEvents>(sink => sink.Shown());
            host.Fire<OBSApplicationEvents>(sink => sink.Hidden());
            host.Fire<OBSApplicationEvents>(sink => sink.VetoableAction(info));

            Assert.Equal(new[] { "Minimized", "Maximized", "Normalized", "Shown", "Hidden" }, received);
            // Same rather than Equal: the handler must get the very object fired, not a copy.
            Assert.Same(info, receivedInfo);
            Assert.Equal(new[] { typeof(OBSApplicationEvents).GUID }, host.RequestedInterfaces);
        }

        [Fact]
        public void BasketEventReachesItsHandler()
        {
            var view = new View();
            BasketView receivedView = null;
            host.EventsOf<BasketModuleEvents_Event>().CurrentViewChanged += pNewView => receivedView = pNewView;

            host.Fire<BasketModuleEvents>(sink => sink.CurrentViewChanged(view));

            Assert.Same(view, receivedView);
            Assert.Equal(new[] { typeof(BasketModuleEvents).GUID }, host.RequestedInterfaces);
        }

        [Fact]
        public void RemovedHandlerIsUnadvisedAndTheOthersStay()
        {
            var events = host.EventsOf<OBSPluginEvents_Event>();
            OBSPluginEvents_ActivatedEventHandler first = key => received.Add("first " + key);
            OBSPluginEvents_ActivatedEventHandler second = key => received.Add("second " + key);
            events.Activated += first;
            events.Activated += second;
            // Single fails unless exactly one sink holds first, so each added handler has its own
            // sink and cookie.
            int firstCookie = Point<OBSPluginEvents>().Sinks.Single(sink => ((OBSPluginEvents_SinkHelper)sink.Value).m_ActivatedDelegate == first).Key;

            events.Activated -= first;
            // Removing delegates that were never added, including on Toggled with nothing
            // attached, must neither throw nor disturb the remaining sink.
            events.Activated -= key => received.Add("never added");
            events.Toggled -= (key, on) => received.Add("never added");
            host.Fire<OBSPluginEvents>(sink => sink.Activated("Save"));

            Assert.Equal(new[] { "second Save" }, received);
            Assert.DoesNotContain(firstCookie, Point<OBSPluginEvents>().Sinks.Keys);
            Assert.Single(Point<OBSPluginEvents>().Sinks);

            events.Activated -= second;
            Assert.Empty(Point<OBSPluginEvents>().Sinks);
            events.Activated += first;
            // After the last sink went away, adding again makes the provider ask the container a
            // second time.
            Assert.Equal(2, host.RequestedInterfaces.Count);
            Assert.Single(Point<OBSPluginEvents>().Sinks);
        }

        [Fact]
        public void DisposeUnadvisesEveryHandler()
        {
            var events = host.EventsOf<OBSApplicationEvents_Event>();
            events.Shown += () => received.Add("Shown");
            events.Hidden += () => received.Add("Hidden");

            ((IDisposable)events).Dispose();
            // Fired after Dispose, the event must reach no handler and find no sink.
            host.Fire<OBSApplicationEvents>(sink => sink.Shown());

            Assert.Empty(Point<OBSApplicationEvents>().Sinks);
            Assert.Empty(received);
        }

        [Fact]
        public void EventWithoutHandlerIsDropped()
        {
            var events = host.EventsOf<OBSPluginEvents_Event>();
            events.Activated += key => received.Add("Activated " + key);

            // The only sink holds just an Activated delegate, so a Toggled call reaches it and is
            // dropped without error.
            host.Fire<OBSPluginEvents>(sink => sink.Toggled("Grid", false));

            Assert.Empty(received);
        }
    }
}
