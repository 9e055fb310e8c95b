// Stand-in for the device driver's COM object and for the runtime's COM event glue. These machines
// have no COM, driver or device: this class plays the connection point container that a coclass
// hands to its event provider, creates the provider as the runtime does when a program adds a
// handler, and raises events on the advised sinks as the driver does.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Stubs
{
    public class LinkDevice : UCOMIConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>
        /// What the runtime does when a program adds a handler to a coclass's event: T is a part's
        /// _Event interface, whose ComEventInterface names the provider to create on this device.
        /// </summary>
        public T Events<T>()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        /// <summary>
        /// What the driver does to raise an event: calls the member of eventInterface with that
        /// DispId on every sink advised for its IID, in the order they were advised. Returns args,
        /// where a handler's changes to ref arguments are written back.
        /// </summary>
        public object[] Raise(Type eventInterface, int dispId, params object[] args)
        {
            MethodInfo member = null;
            foreach (MethodInfo method in eventInterface.GetMethods())
            {
                var id = (DispIdAttribute)Attribute.GetCustomAttribute(method, typeof(DispIdAttribute));
                if (id != null && id.Value == dispId)
                    member = method;
            }
            if (member == null)
                throw new ArgumentException("No member with DispId " + dispId + " in " + eventInterface.Name);
            ConnectionPoint point;
            if (points.TryGetValue(eventInterface.GUID, out point))
                foreach (object sink in new List<object>(point.Sinks.Values))
                    member.Invoke(sink, args);
            return args;
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
                points.Add(riid, point = new ConnectionPoint(riid));
            ppCP = point;
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        class ConnectionPoint : UCOMIConnectionPoint
        {
            readonly Guid iid;
            int lastCookie;
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            public ConnectionPoint(Guid iid)
            {
                this.iid = iid;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!Array.Exists(pUnkSink.GetType().GetInterfaces(), i => i.GUID == iid))
                    throw new COMException("The sink does not implement the event interface.", CONNECT_E_CANNOTCONNECT);
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("No connection has that cookie.", CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out UCOMIEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
