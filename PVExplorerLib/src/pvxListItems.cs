/*
 * Dispatch interface for the list's item collection. It gets and sets items by index through the
 * default member, adds an item at an index with text and two icon numbers, and removes items by
 * index, all at once, or the selected ones. It also walks items with GetNextItem, sorts them by a
 * column, and computes an aggregate over a column with Formula. Items are addressed by int
 * indices, but columns are shorts.
 */
namespace PVExplorerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("2040BB46-D255-11CF-B8E7-000040400505"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface pvxListItems
    {
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Remove(int Index);
        /// <summary>
        /// The hex DispIds continue the decimal ones: 0xc9 is 201, following Remove's 200.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RemoveAll();
        [DispId(0xca), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EditListItem([MarshalAs(UnmanagedType.Interface)] ListItem Item, int ItemIndex);
        /// <summary>
        /// Item is an index, and Flags takes a pvxNextItem value such as pvxSelected (2); the int
        /// that comes back is another index from the server.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetNextItem(int Item, pvxNextItem Flags);
        /// <summary>
        /// DispId 0 makes get__Item and set__Item the collection's indexed default property, so
        /// both accessors must keep it.
        /// </summary>
        [DispId(0), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ListItem get__Item(int Index);
        [DispId(0), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set__Item(int Index, [MarshalAs(UnmanagedType.Interface)] ListItem p1);
        [DispId(0xcd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ListItem Add(int Index, [MarshalAs(UnmanagedType.BStr)] string Text, short Icon, short SmallIcon);
        /// <summary>
        /// FormulaID picks the aggregate, for example pvxSum (1) or pvxAverage (2), for the short
        /// Column, and the result returns as a double.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double Formula(pvxFormula FormulaID, short Column, int Flags);
        /// <summary>
        /// Sorts on one column, with the data type, the order and the case flag passed as separate
        /// arguments.
        /// </summary>
        [DispId(0xcf), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SortItems(short Column, pvxListSortDataType DataType, pvxListSortOrder SortOrder, bool CaseSensitive);
        [DispId(0xd0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RemoveSelected();
    }
}
