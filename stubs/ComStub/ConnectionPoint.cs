// Stand-in (COM on Mono): a stand-in component's connection point for one event interface, holding
// the advised sinks by cookie. It is a COM object to Mono (ComBase.ComObject), because the
// project's event providers release their connection point with Marshal.ReleaseComObject. A
// stand-in server gives it out from FindConnectionPoint and raises its events on Sinks().
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ComStub
{
    public class ConnectionPoint : ComBase.ComObject, UCOMIConnectionPoint
    {
        static ConnectionPoint() { ComServer.Creatable(typeof(ConnectionPoint)); }

        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static int lastCookie;
        readonly Guid iid;
        readonly Dictionary<int, object> sinks;

        public ConnectionPoint(Guid iid)
        {
            this.iid = iid;
            sinks = new Dictionary<int, object>();
        }

        /// <summary>
        /// The point when riid is its interface's; else no such connection. Static, because Mono
        /// hands `this` back from such an object's own method as no COM object, and reads its
        /// fields from outside through a proxy that fails.
        /// </summary>
        public static UCOMIConnectionPoint For(ConnectionPoint point, Guid riid)
        {
            Guid served;
            point.GetConnectionInterface(out served);
            if (riid != served) throw new COMException("No such connection point.", CONNECT_E_NOCONNECTION);
            return point;
        }

        public List<object> Sinks() { return new List<object>(sinks.Values); }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie)) throw new COMException("Not advised.", CONNECT_E_NOCONNECTION);
        }

        public void GetConnectionInterface(out Guid pIID) { pIID = iid; }
        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
