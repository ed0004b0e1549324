// Stand-in for the host application's event source. The host, a Windows COM server, is not to be
// had here; this plays its side of the connection points: it hands out one connection point per
// source interface, keeps the sinks advised on it and calls them as the host fires an event.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class HostEventSource : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, HostConnectionPoint> points = new Dictionary<Guid, HostConnectionPoint>();

        /// <summary>The source interface IIDs that FindConnectionPoint was asked for, in order.</summary>
        public List<Guid> RequestedInterfaces { get; } = new List<Guid>();

        /// <summary>The connection point of a source interface, through which the host fires it.</summary>
        public HostConnectionPoint PointFor(Guid sourceInterface)
        {
            HostConnectionPoint point;
            if (!points.TryGetValue(sourceInterface, out point))
            {
                point = new HostConnectionPoint(this, sourceInterface);
                points.Add(sourceInterface, point);
            }
            return point;
        }

        /// <summary>
        /// The events of an _Event interface for this source, as the runtime gives them for a COM
        /// object: through the provider that the interface's ComEventInterface attribute names,
        /// created with this source.
        /// </summary>
        public TEvents EventsOf<TEvents>()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, this);
        }

        /// <summary>Fires an event of the source interface TSource on every sink advised for it.</summary>
        public void Fire<TSource>(Action<TSource> call)
        {
            PointFor(typeof(TSource).GUID).Fire(sink => call((TSource)sink));
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            RequestedInterfaces.Add(riid);
            ppCP = PointFor(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException("The stand-in host does not enumerate its connection points.");
        }
    }

    public sealed class HostConnectionPoint : IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION, what a connection point answers to a cookie it did not give.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly HostEventSource container;
        private readonly Guid sourceInterface;
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        internal HostConnectionPoint(HostEventSource container, Guid sourceInterface)
        {
            this.container = container;
            this.sourceInterface = sourceInterface;
        }

        /// <summary>The advised sinks by cookie.</summary>
        public IReadOnlyDictionary<int, object> Sinks
        {
            get { return sinks; }
        }

        /// <summary>Calls the action on every advised sink, as the host fires an event.</summary>
        public void Fire(Action<object> call)
        {
            foreach (object sink in new List<object>(sinks.Values))
            {
                call(sink);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = sourceInterface;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised with this cookie.", NoConnection);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException("The stand-in host does not enumerate its connections.");
        }
    }
}
