// Stand-in (COM on Mono): there is no COM here. Two ways make an object a COM object to Mono:
// - a stand-in class derives from ComBase.ComObject and calls ComServer.Creatable(typeof(itself))
//   in its static constructor; its members then run directly;
// - a [ComImport] class the project itself declares is served by ComServer.Serve: `new C()` then
//   gives a runtime-callable wrapper whose calls reach a managed server object.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ComStub
{
    public static class ComServer
    {
        /// <summary>Lets `new T()` of a class derived from ComBase.ComObject make a COM object.</summary>
        public static void Creatable(Type type)
        {
            Table()[type] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(new object()));
        }

        /// <summary>Makes `new C()` of the project's [ComImport] class C reach a server made by create.</summary>
        public static void Serve(Type comImportClass, Func<object> create)
        {
            Table()[comImportClass] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(create()));
        }

        /// <summary>
        /// The managed server behind a created [ComImport] object: Mono hands back the managed object
        /// behind its own wrapper. An event provider made over it gets its connection point without
        /// a marshalled call, so the point stays a COM object (see shared/MONO-COM.md, point 5).
        /// </summary>
        public static object ServerOf(object created)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(created);
            try { return Marshal.GetObjectForIUnknown(unknown); }
            finally { Marshal.Release(unknown); }
        }

        static Hashtable Table()
        {
            // Mono keeps the object-creation callbacks in this private table, keyed by type.
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
            return (Hashtable)field.GetValue(null);
        }
    }
}
