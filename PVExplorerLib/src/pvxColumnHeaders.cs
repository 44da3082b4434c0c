/*
 * Declares a late-bound COM dispatch interface for a collection of column headers. Each call goes
 * through IDispatch using the member's DispId, so the DispIds must match the server; the method
 * names and their order do not matter. Headers are read and written by integer index through the
 * default member, added at an index, or appended at the end.
 */
namespace PVExplorerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2040BB42-D255-11CF-B8E7-000040400505"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface pvxColumnHeaders
    {
        /// <summary>
        /// Takes the header object itself rather than an index, and the bool result comes straight
        /// from the server.
        /// </summary>
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Remove([MarshalAs(UnmanagedType.Interface)] ColumnHeader Column);
        [DispId(201), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAll();
        /// <summary>
        /// DispId 0 is the dispatch default member, so get__Item and set__Item form one indexed
        /// property, and both must keep DispId 0 and the int index.
        /// </summary>
        [DispId(0), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader get__Item(int Index);
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set__Item(int Index, [MarshalAs(UnmanagedType.Interface)] ColumnHeader p1);
        [DispId(203), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader Add(int Index, [MarshalAs(UnmanagedType.BStr)] string Text, int Width, pvxListColumn Alignment);
        /// <summary>
        /// Alignment is a short here, unlike the pvxListColumn that Add takes, so callers cast:
        /// (short)pvxListColumn.pvxColumnCenter gives 2.
        /// </summary>
        [DispId(204), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader Append([MarshalAs(UnmanagedType.BStr)] string Text, int Width, short Alignment);
    }
}
