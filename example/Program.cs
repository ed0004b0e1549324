/*
 * Runs a small plug-in against the HostEventSource host: it takes the event interfaces of three
 * source interfaces from one shared host, attaches a console-printing handler to each of their ten
 * events, then turns each command-line argument into one event fired through the host. The
 * handlers are kept in locals so the same instances can be detached at the end, after which the
 * remaining advised sinks are counted and printed.
 */
using System;
using EAICOM;
using IxraTra;
using Stubs;

namespace Example
{
    // A plug-in receiving the host's events; the stand-in host event source from stubs/ plays the
    // host, firing one event for each command-line argument.
    internal static class Program
    {
        /// <summary>
        /// Printed after any argument that matches no case below, including a known name whose key
        /// or flag is missing or malformed.
        /// </summary>
        private const string Usage = "usage: Activated:KEY | Toggled:KEY:true|false | UpdateActionState | Minimized | Maximized"
            + " | Normalized | Shown | Hidden | VetoableAction | CurrentViewChanged";

        /// <summary>
        /// Implements the empty EAICOM interface so a VetoableAction argument has an object to
        /// pass; ToString gives the text the handler prints.
        /// </summary>
        private sealed class ActionInfo : VetoableActionInfo
        {
            public override string ToString() { return "stand-in VetoableActionInfo"; }
        }

        private sealed class View : BasketView
        {
            public override string ToString() { return "stand-in BasketView"; }
        }

        /// <summary>
        /// One shared source, so the sinks the event providers advise sit on the same connection
        /// points that Fire later calls.
        /// </summary>
        private static readonly HostEventSource Host = new HostEventSource();

        /// <summary>
        /// Keys the lookup by the source interface's GUID, the same key Fire uses; PointFor creates
        /// an empty point for an interface never asked for, so such an interface counts 0.
        /// </summary>
        private static int SinkCount<TSource>()
        {
            return Host.PointFor(typeof(TSource).GUID).Sinks.Count;
        }

        private static void Main(string[] args)
        {
            // EventsOf builds the provider named by each interface's ComEventInterface attribute,
            // handing it this host as its container.
            var application = Host.EventsOf<OBSApplicationEvents_Event>();
            var plugin = Host.EventsOf<OBSPluginEvents_Event>();
            var basket = Host.EventsOf<BasketModuleEvents_Event>();

            // Each handler is a named local because removing an event handler needs the same
            // delegate instance; a fresh identical lambda would not match.
            OBSPluginEvents_ActivatedEventHandler activated = key => Console.WriteLine("Activated: " + key);
            OBSPluginEvents_ToggledEventHandler toggled = (key, on) => Console.WriteLine("Toggled: " + key + " " + on);
            OBSPluginEvents_UpdateActionStateEventHandler updateActionState = () => Console.WriteLine("UpdateActionState");
            OBSApplicationEvents_MinimizedEventHandler minimized = () => Console.WriteLine("Minimized");
            OBSApplicationEvents_MaximizedEventHandler maximized = () => Console.WriteLine("Maximized");
            OBSApplicationEvents_NormalizedEventHandler normalized = () => Console.WriteLine("Normalized");
            OBSApplicationEvents_ShownEventHandler shown = () => Console.WriteLine("Shown");
            OBSApplicationEvents_HiddenEventHandler hidden = () => Console.WriteLine("Hidden");
            OBSApplicationEvents_VetoableActionEventHandler vetoableAction = info => Console.WriteLine("VetoableAction: " + info);
            BasketModuleEvents_CurrentViewChangedEventHandler currentViewChanged = view => Console.WriteLine("CurrentViewChanged: " + view);

            plugin.Activated += activated;
            plugin.Toggled += toggled;
            plugin.UpdateActionState += updateActionState;
            application.Minimized += minimized;
            application.Maximized += maximized;
            application.Normalized += normalized;
            application.Shown += shown;
            application.Hidden += hidden;
            application.VetoableAction += vetoableAction;
            basket.CurrentViewChanged += currentViewChanged;

            // Arguments are handled in order, one event each, and a bad argument only prints usage
            // before the loop goes on.
            foreach (string argument in args)
            {
                // "Toggled:Grid:true" splits into ["Toggled", "Grid", "true"]; a key holding a
                // colon adds parts and falls to default.
                string[] parts = argument.Split(':');
                bool on;
                // A case whose when-guard fails falls to default, so "Activated" with no key
                // prints usage; cases without a guard ignore any extra parts.
                switch (parts[0])
                {
                    case "Activated" when parts.Length == 2:
                        // Fire calls the action on every sink advised on the OBSPluginEvents
                        // point, each cast to that interface.
                        Host.Fire<OBSPluginEvents>(sink => sink.Activated(parts[1]));
                        break;
                    // bool.TryParse ignores case, so "True" works, while "Toggled:Grid:yes" fails
                    // the guard and prints usage.
                    case "Toggled" when parts.Length == 3 && bool.TryParse(parts[2], out on):
                        Host.Fire<OBSPluginEvents>(sink => sink.Toggled(parts[1], on));
                        break;
                    case "UpdateActionState":
                        Host.Fire<OBSPluginEvents>(sink => sink.UpdateActionState());
                        break;
                    case "Minimized":
                        Host.Fire<OBSApplicationEvents>(sink => sink.Minimized());
                        break;
                    case "Maximized":
                        Host.Fire<OBSApplicationEvents>(sink => sink.Maximized());
                        break;
                    case "Normalized":
                        Host.Fire<OBSApplicationEvents>(sink => sink.Normalized());
                        break;
                    case "Shown":
                        Host.Fire<OBSApplicationEvents>(sink => sink.Shown());
                        break;
                    case "Hidden":
                        Host.Fire<OBSApplicationEvents>(sink => sink.Hidden());
                        break;
                    case "VetoableAction":
                        // Typed as the interface so the handler receives it as VetoableActionInfo;
                        // its ToString supplies the printed text.
                        VetoableActionInfo info = new ActionInfo();
                        Host.Fire<OBSApplicationEvents>(sink => sink.VetoableAction(info));
                        break;
                    case "CurrentViewChanged":
                        BasketView view = new View();
                        Host.Fire<BasketModuleEvents>(sink => sink.CurrentViewChanged(view));
                        break;
                    default:
                        Console.WriteLine(argument + ": " + Usage);
                        break;
                }
            }

            // Detaching the same instances that were attached, so the providers can find and drop
            // the matching sinks.
            plugin.Activated -= activated;
            plugin.Toggled -= toggled;
            plugin.UpdateActionState -= updateActionState;
            application.Minimized -= minimized;
            application.Maximized -= maximized;
            application.Normalized -= normalized;
            application.Shown -= shown;
            application.Hidden -= hidden;
            application.VetoableAction -= vetoableAction;
            basket.CurrentViewChanged -= currentViewChanged;
            // Counts whatever sinks are still advised on the three points after the removals; any
            // handler left attached would show up here.
            int sinks = SinkCount<OBSPluginEvents>() + SinkCount<OBSApplicationEvents>() + SinkCount<BasketModuleEvents>();
            Console.WriteLine("Handlers removed; the host holds " + sinks + " sinks.");
        }
    }
}
