// Stand-in for the outside VBA library: only its Collection, with the members the project calls.
// It hands on to Microsoft.VisualBasic.Collection (1-based indexes, optional string keys) and is a
// COM object to Mono (ComBase.ComObject), so the project's Marshal.ReleaseComObject calls work.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VBA
{
    [ComImport, Guid("5E1C8F3A-2B7D-4A61-9C0E-7F3D2A1B6C01"), CoClass(typeof(CollectionClass))]
    public interface Collection
    {
        object Item([In] ref object Index);
        void Add([In] ref object Item, [In, Optional] ref object Key, [In, Optional] ref object Before, [In, Optional] ref object After);
        int Count();
        void Remove([In] ref object Index);
    }

    public class CollectionClass : ComBase.ComObject, Collection
    {
        static CollectionClass() { ComStub.ComServer.Creatable(typeof(CollectionClass)); }

        readonly Microsoft.VisualBasic.Collection items = new Microsoft.VisualBasic.Collection();

        static object Given(object value) { return value is Missing ? null : value; }

        public object Item(ref object Index) { return items[Index is string ? Index : Convert.ToInt32(Index)]; }

        public void Add(ref object Item, ref object Key, ref object Before, ref object After)
        {
            items.Add(Item, (string)Given(Key), Given(Before), Given(After));
        }

        public int Count() { return items.Count; }

        public void Remove(ref object Index)
        {
            if (Index is string) items.Remove((string)Index); else items.Remove(Convert.ToInt32(Index));
        }
    }
}
