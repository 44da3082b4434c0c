// Stand-in for the file-dialog component: 002 declares its coclass branorenFileDialogDLLClass as a
// [ComImport] class, and there is no COM server here. Register() makes `new branorenFileDialogDLLClass()`
// reach a FileDialogServer through Mono's COM marshalling (see stubs/ComStub). The server is the
// source of the __branorenFileDialogDLL events: ShowOpen shows no dialog, it raises DialogInit to
// the sinks advised on its connection point.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using alriVel;

namespace FileDialog
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class FileDialogServer : _branorenFileDialogDLL, IConnectionPointContainer
    {
        /// <summary>Makes `new alriVel.branorenFileDialogDLLClass()` create a dialog served by a new server.</summary>
        public static void Register()
        {
            ComStub.ComServer.Serve(typeof(branorenFileDialogDLLClass), () => new FileDialogServer());
        }

        /// <summary>
        /// The dialog's events, as the .NET runtime gives them on Windows to a handler added to an
        /// event of the coclass: its event provider over the dialog. Mono has no such step (adding a
        /// handler to the coclass event aborts it).
        /// </summary>
        public static __branorenFileDialogDLL_Event Events(branorenFileDialogDLLClass dialog)
        {
            ComEventInterfaceAttribute named = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__branorenFileDialogDLL_Event), typeof(ComEventInterfaceAttribute));
            return (__branorenFileDialogDLL_Event)Activator.CreateInstance(named.EventProvider, dialog);
        }

        readonly ConnectionPoint events = new ConnectionPoint(typeof(__branorenFileDialogDLL).GUID);

        public void ShowOpen()
        {
            foreach (__branorenFileDialogDLL sink in events.Sinks()) sink.DialogInit();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == events.Iid ? (IConnectionPoint)Marshal.GetObjectForIUnknown(events.Pointer) : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void AddVBControl(ref object VBCtl, int ctlLeft, int ctlTop) { throw new NotImplementedException(); }
        public void AddControl(int hwndSource, int ctlLeft, int ctlTop, int ctlHeight, int ctlWidth, int PrevParentHwnd) { throw new NotImplementedException(); }
        public void ShowSave() { throw new NotImplementedException(); }
        public void AboutBox() { throw new NotImplementedException(); }
    }

    /// <summary>
    /// A connection point as a native COM object (IUnknown and IConnectionPoint by hand), holding
    /// the advised sinks by cookie. Mono hands a managed object that comes back from a marshalled
    /// call on as itself, and the event provider releases its connection point with
    /// Marshal.ReleaseComObject; a native object reaches it as a COM object, so that works.
    /// </summary>
    public class ConnectionPoint
    {
        delegate int QueryInterfaceFn(IntPtr self, ref Guid riid, out IntPtr ppv);
        delegate int SelfFn(IntPtr self);
        delegate int GuidFn(IntPtr self, out Guid iid);
        delegate int PointerFn(IntPtr self, out IntPtr pointer);
        delegate int AdviseFn(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        delegate int UnadviseFn(IntPtr self, int dwCookie);

        const int E_NOTIMPL = unchecked((int)0x80004001), E_NOINTERFACE = unchecked((int)0x80004002), CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static readonly Guid IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        static readonly Delegate[] methods =
        {
            new QueryInterfaceFn(QueryInterface), new SelfFn(self => 1), new SelfFn(self => 1),
            new GuidFn((IntPtr self, out Guid iid) => { iid = Of(self).Iid; return 0; }),
            new PointerFn((IntPtr self, out IntPtr pointer) => { pointer = IntPtr.Zero; return E_NOTIMPL; }),
            new AdviseFn(Advise), new UnadviseFn(Unadvise),
            new PointerFn((IntPtr self, out IntPtr pointer) => { pointer = IntPtr.Zero; return E_NOTIMPL; }),
        };
        static readonly IntPtr vtable = VTable();

        public readonly Guid Iid;
        public readonly IntPtr Pointer;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        public ConnectionPoint(Guid iid)
        {
            Iid = iid;
            Pointer = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(Pointer, vtable);
            Marshal.WriteIntPtr(Pointer, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        }

        public List<object> Sinks() { return new List<object>(sinks.Values); }

        static IntPtr VTable()
        {
            IntPtr table = Marshal.AllocHGlobal(methods.Length * IntPtr.Size);
            for (int i = 0; i < methods.Length; i++) Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            return table;
        }

        static ConnectionPoint Of(IntPtr self) { return (ConnectionPoint)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target; }

        static int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
        {
            bool known = riid == IUnknown || riid == typeof(IConnectionPoint).GUID;
            ppv = known ? self : IntPtr.Zero;
            return known ? 0 : E_NOINTERFACE;
        }

        static int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            ConnectionPoint point = Of(self);
            pdwCookie = ++point.lastCookie;
            point.sinks.Add(pdwCookie, Marshal.GetObjectForIUnknown(pUnkSink));
            return 0;
        }

        static int Unadvise(IntPtr self, int dwCookie) { return Of(self).sinks.Remove(dwCookie) ? 0 : CONNECT_E_NOCONNECTION; }
    }
}
