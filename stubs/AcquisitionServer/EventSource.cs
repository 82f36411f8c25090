// Stand-in for the acquisition server's COM objects as event sources, which this machine does not
// have. It is a managed IConnectionPointContainer with one IConnectionPoint per source interface
// it was given, doing what the event providers call: FindConnectionPoint, Advise and Unadvise.
// Fire calls one method of a source interface on every sink advised for it, as the server does
// when an event is raised. Used by the example and the tests, never by LORDEREL.dll.

namespace AcquisitionServer.Stub
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class EventSource : IConnectionPointContainer
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: the object has no connection point for the IID, or the cookie
        /// names no connection.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> m_points = new Dictionary<Guid, ConnectionPoint>();

        public EventSource(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                m_points.Add(sourceInterface.GUID, new ConnectionPoint());
            }
        }

        /// <summary>
        /// The connection point of one source interface, to look at what is advised on it.
        /// </summary>
        public ConnectionPoint PointOf(Type sourceInterface)
        {
            return m_points[sourceInterface.GUID];
        }

        /// <summary>
        /// Calls the named method of the source interface, with the given arguments, on every sink
        /// advised for that interface.
        /// </summary>
        public void Fire(Type sourceInterface, string method, params object[] args)
        {
            ConnectionPoint point = PointOf(sourceInterface);
            foreach (object sink in point.Sinks)
            {
                sourceInterface.GetMethod(method).Invoke(sink, args);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!m_points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }
    }

    public sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly SortedDictionary<int, object> m_sinks = new SortedDictionary<int, object>();
        private int m_lastCookie;

        /// <summary>
        /// The sinks advised now, in the order they were advised.
        /// </summary>
        public List<object> Sinks
        {
            get { return new List<object>(m_sinks.Values); }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_lastCookie;
            m_sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, EventSource.CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
