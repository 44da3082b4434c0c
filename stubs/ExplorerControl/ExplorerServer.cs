// Stand-in for the explorer control: 006 declares its coclass PVExplorerClass as a [ComImport]
// class, and there is no COM server here. Register() makes `new PVExplorerClass()` reach an
// ExplorerServer through Mono's COM marshalling (see stubs/ComStub). The server is the source of the
// _DPVExplorerEvents events: Events() gives a caller the control's event provider, whose sinks
// advise on the server's connection point, and RaiseNodeClick raises NodeClick to them. Nothing is
// drawn.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PVExplorerLib;

namespace ExplorerControl
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ExplorerServer : _DPVExplorer, UCOMIConnectionPointContainer
    {
        /// <summary>Makes `new PVExplorerLib.PVExplorerClass()` create a control served by a new server.</summary>
        public static void Register()
        {
            ComStub.ComServer.Serve(typeof(PVExplorerClass), () => new ExplorerServer());
        }

        /// <summary>The server behind a control: Mono hands back the managed object behind its own wrapper.</summary>
        public static ExplorerServer Of(PVExplorerClass control)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(control);
            try { return (ExplorerServer)Marshal.GetObjectForIUnknown(unknown); }
            finally { Marshal.Release(unknown); }
        }

        /// <summary>
        /// The control's events, as the .NET runtime gives them on Windows to a handler added to an
        /// event of PVExplorerClass: the event provider that _DPVExplorerEvents_Event names, made over
        /// the control. Mono has no such support (it aborts), so callers ask here. The provider is
        /// given the server itself, so that the connection point it releases reaches it without a
        /// marshalled call, still a COM object (see ../../shared/MONO-COM.md, point 5).
        /// </summary>
        public static _DPVExplorerEvents_Event Events(PVExplorerClass control)
        {
            var named = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DPVExplorerEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DPVExplorerEvents_Event)Activator.CreateInstance(named.EventProvider, Of(control));
        }

        readonly Dictionary<int, _DPVExplorerEvents> sinks = new Dictionary<int, _DPVExplorerEvents>();

        public void RaiseNodeClick(object node)
        {
            foreach (_DPVExplorerEvents sink in new List<_DPVExplorerEvents>(sinks.Values)) sink.NodeClick(node);
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(_DPVExplorerEvents).GUID) throw new COMException("No such connection point.", unchecked((int)0x80040200));
            ppCP = new EventPoint(sinks);
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void Refresh() { throw new NotImplementedException(); }
        public bool Save(string szFileName) { throw new NotImplementedException(); }
        public bool Load(string szFileName) { throw new NotImplementedException(); }
        public void Reset() { throw new NotImplementedException(); }
        public void RefreshData() { throw new NotImplementedException(); }
        public bool DisplayRightPane(short PaneID) { throw new NotImplementedException(); }
        public void DropDownTreeView(bool Drop) { throw new NotImplementedException(); }
        public void SetWindowScrolling(bool Window1, bool Window2) { throw new NotImplementedException(); }
        public bool DisplayRightPanes2(short PaneID, short PaneID2) { throw new NotImplementedException(); }
        public void PropWindow() { throw new NotImplementedException(); }
        public void AboutBox() { throw new NotImplementedException(); }
    }

    /// <summary>
    /// The connection point of the _DPVExplorerEvents events, over the server's sinks by cookie. It
    /// is a COM object to Mono (ComBase.ComObject), because the event provider releases it.
    /// </summary>
    public class EventPoint : ComBase.ComObject, UCOMIConnectionPoint
    {
        static EventPoint() { ComStub.ComServer.Creatable(typeof(EventPoint)); }

        static int lastCookie;
        readonly Dictionary<int, _DPVExplorerEvents> sinks;

        public EventPoint(Dictionary<int, _DPVExplorerEvents> sinks) { this.sinks = sinks; }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_DPVExplorerEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie)) throw new COMException("Not advised.", unchecked((int)0x80040200));
        }

        public void GetConnectionInterface(out Guid pIID) { pIID = typeof(_DPVExplorerEvents).GUID; }
        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
