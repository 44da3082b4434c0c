/*
 * Dispatch interface for the list view itself. It adds and deletes items by index and runs the
 * clipboard commands. It also covers hit testing, visibility, label and sub-item editing, creating
 * column headers, mapping an item to a node, and setting a background picture. Unlike
 * pvxListItems.Add, Add here returns an int rather than an item object, and ItemFromIndex turns
 * such an index into an item.
 */
namespace PVExplorerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3B54B900-9B54-11CF-B8E7-000040400505"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface pvxListView
    {
        /// <summary>
        /// Takes an item object and an int index in the same call.
        /// </summary>
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnsureVisible([MarshalAs(UnmanagedType.Interface)] ListItem Item, int nItem);
        [DispId(0xc9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFirstVisible();
        [DispId(0xca), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartLabelEdit(int Item);
        [DispId(0xcb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Delete(int Index);
        [DispId(0xcd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Add(int Index, [MarshalAs(UnmanagedType.BStr)] string Text, short Image);
        [DispId(0xce), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DeleteAllItems();
        [DispId(0xcf), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetNextItem(int nItem, pvxNextItem Relationship);
        [DispId(0xd0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Cut();
        [DispId(0xd1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Copy();
        [DispId(210), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Paste();
        [DispId(0xd3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ListItem ItemFromIndex(int Index);
        /// <summary>
        /// Flags is passed by ref, so the server can write a value back into the caller's variable
        /// as well as returning the int.
        /// </summary>
        [DispId(0xd4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int HitTest(int x, int y, ref int Flags);
        [DispId(0xd5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeaders CreateColumnHeaders();
        /// <summary>
        /// Item and SubItem are shorts, while the other item indices here are ints, so any index
        /// above 32767 does not fit.
        /// </summary>
        [DispId(0xd6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartSubItemEdit(short Item, short SubItem);
        /// <summary>
        /// Pairs with StartSubItemEdit, and the bool says whether the edit is kept.
        /// </summary>
        [DispId(0xd7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EndSubItemEdit(bool SaveChanges);
        [DispId(0xd8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Node GetNodeFromSubFolderItem(int nItem);
        /// <summary>
        /// PictureURL is marshaled as a BSTR, and Tile is passed as a separate bool.
        /// </summary>
        [DispId(0xd9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetBackgroundImage([MarshalAs(UnmanagedType.BStr)] string PictureURL, bool Tile);
    }
}
