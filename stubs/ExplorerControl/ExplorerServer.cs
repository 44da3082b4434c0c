// Stand-in for the explorer control: PVExplorerLib declares its coclass PVExplorerClass as a [ComImport]
// class, and there is no COM server here. Register() makes `new PVExplorerClass()` reach an
// ExplorerServer through Mono's COM marshalling (see stubs/ComStub). The server is the source of the
// _DPVExplorerEvents events: Events() gives a caller the control's event provider, whose sinks
// advise on the server's connection point, and RaiseNodeClick raises NodeClick to them. Nothing is
// drawn.
using System;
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

        /// <summary>The server behind a control.</summary>
        public static ExplorerServer Of(PVExplorerClass control) { return (ExplorerServer)ComStub.ComServer.ServerOf(control); }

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

        ComStub.ConnectionPoint events;

        /// <summary>Made on first use: one made while Mono is still making this server is no COM object.</summary>
        ComStub.ConnectionPoint Point() { return events ?? (events = new ComStub.ConnectionPoint(typeof(_DPVExplorerEvents).GUID)); }

        public void RaiseNodeClick(object node)
        {
            foreach (_DPVExplorerEvents sink in Point().Sinks()) sink.NodeClick(node);
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) { ppCP = ComStub.ConnectionPoint.For(Point(), riid); }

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
}
