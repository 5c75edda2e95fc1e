// Stand-in for the headset hub's COM server, which is a host program that drives devices and is
// not rebuilt here. It exposes, as connection points, the event source interfaces it is made
// with, and raises an event by calling that method on every sink advised for its interface.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.Norsafen.Stubs
{
    public sealed class StubHub : IConnectionPointContainer
    {
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        public const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, StubConnectionPoint> points = new Dictionary<Guid, StubConnectionPoint>();

        public StubHub(params Type[] eventInterfaces)
        {
            foreach (Type eventInterface in eventInterfaces)
            {
                points[eventInterface.GUID] = new StubConnectionPoint(eventInterface);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out StubConnectionPoint point))
            {
                throw new COMException("The hub has no connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        /// <summary>
        /// Calls the method on every sink advised for the interface. The same argument array goes
        /// to each sink, so a by-ref argument that a sink sets is what the caller reads back.
        /// </summary>
        public void Raise(Type eventInterface, string method, params object[] args)
        {
            MethodInfo callback = eventInterface.GetMethod(method);
            foreach (object sink in points[eventInterface.GUID].Sinks.Values.ToArray())
            {
                callback.Invoke(sink, args);
            }
        }

        public int Advised(Type eventInterface) => points[eventInterface.GUID].Sinks.Count;
    }

    internal sealed class StubConnectionPoint : IConnectionPoint
    {
        internal readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        private readonly Type eventInterface;
        private int lastCookie;

        internal StubConnectionPoint(Type eventInterface)
        {
            this.eventInterface = eventInterface;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!eventInterface.IsInstanceOfType(pUnkSink))
            {
                throw new COMException("The sink does not implement " + eventInterface.Name, StubHub.CONNECT_E_CANNOTCONNECT);
            }
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised under cookie " + dwCookie, StubHub.CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
