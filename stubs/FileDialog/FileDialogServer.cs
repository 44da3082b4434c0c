// Stand-in for the file-dialog component: alriVel declares its coclass branorenFileDialogDLLClass as a
// [ComImport] class, and there is no COM server here. Register() makes `new branorenFileDialogDLLClass()`
// reach a FileDialogServer through Mono's COM marshalling (see stubs/ComStub). The server is the
// source of the __branorenFileDialogDLL events: ShowOpen shows no dialog, it raises DialogInit to
// the sinks advised on its connection point.
using System;
using System.Runtime.InteropServices;
using alriVel;

namespace FileDialog
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class FileDialogServer : _branorenFileDialogDLL, UCOMIConnectionPointContainer
    {
        /// <summary>Makes `new alriVel.branorenFileDialogDLLClass()` create a dialog served by a new server.</summary>
        public static void Register()
        {
            ComStub.ComServer.Serve(typeof(branorenFileDialogDLLClass), () => new FileDialogServer());
        }

        /// <summary>
        /// The dialog's events, as the .NET runtime gives them on Windows to a handler added to an
        /// event of the coclass: its event provider, made over the server behind the dialog so that
        /// the connection point it releases stays a COM object. Mono has no such step (adding a
        /// handler to the coclass event aborts it).
        /// </summary>
        public static __branorenFileDialogDLL_Event Events(branorenFileDialogDLLClass dialog)
        {
            ComEventInterfaceAttribute named = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__branorenFileDialogDLL_Event), typeof(ComEventInterfaceAttribute));
            return (__branorenFileDialogDLL_Event)Activator.CreateInstance(named.EventProvider, ComStub.ComServer.ServerOf(dialog));
        }

        ComStub.ConnectionPoint events;

        /// <summary>Made on first use: one made while Mono is still making this server is no COM object.</summary>
        ComStub.ConnectionPoint Point() { return events ?? (events = new ComStub.ConnectionPoint(typeof(__branorenFileDialogDLL).GUID)); }

        public void ShowOpen()
        {
            foreach (__branorenFileDialogDLL sink in Point().Sinks()) sink.DialogInit();
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) { ppCP = ComStub.ConnectionPoint.For(Point(), riid); }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void AddVBControl(ref object VBCtl, int ctlLeft, int ctlTop) { throw new NotImplementedException(); }
        public void AddControl(int hwndSource, int ctlLeft, int ctlTop, int ctlHeight, int ctlWidth, int PrevParentHwnd) { throw new NotImplementedException(); }
        public void ShowSave() { throw new NotImplementedException(); }
        public void AboutBox() { throw new NotImplementedException(); }
    }
}
