/*
 * Declares the events that an explorer-style COM component raises for its tree pane, list pane,
 * toolbars, tabs and data loading, as a dispatch-only interface that a managed sink implements to
 * receive them. The component calls IDispatch::Invoke on the sink with a DispId, and the runtime
 * routes that call to the method carrying the same DispId. Object arguments arrive as runtime
 * callable wrappers. Every by-ref parameter is copied back to the caller when the handler returns,
 * which is how a sink sets Cancel or Handled, picks a drop effect, or replaces text. The interface
 * holds no state and enforces no call order of its own.
 */
namespace PVExplorerLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;


    /// <summary>
    /// ComImport with InterfaceType 2 (ComInterfaceType.InterfaceIsIDispatch) makes this a pure
    /// dispinterface, so dispatch depends on the Guid and the DispIds, not on member order;
    /// changing either breaks event delivery to existing sinks. TypeLibType 0x1000 is
    /// TypeLibTypeFlags.FDispatchable. The DispIds run from 1 to 84 with no gap and one per method,
    /// written in a mix of hex and decimal: DispId(20) is 0x14 and sits between 0x13 and 0x15.
    /// </summary>
    [ComImport, Guid("1416D7C7-8A28-11CF-9236-444553540000"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _DPVExplorerEvents
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared instead of rewriting it around an
        /// HRESULT, and the InternalCall/Runtime MethodImpl marks the body as supplied by the
        /// interop runtime, so no method here carries managed code. Node is marshaled as IDispatch
        /// and reaches the handler as a plain object, reachable only by casting or late binding.
        /// </summary>
        [DispId(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Collapse([In, MarshalAs(UnmanagedType.IDispatch)] object Node);
        [DispId(2), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Expand([In, MarshalAs(UnmanagedType.IDispatch)] object Node);
        [DispId(3), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NodeClick([In, MarshalAs(UnmanagedType.IDispatch)] object Node);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), PreserveSig]
        void ItemClick([In, MarshalAs(UnmanagedType.IDispatch)] object Item);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void ItemDblClick([In, MarshalAs(UnmanagedType.IDispatch)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(6)]
        void NodeDblClick([In, MarshalAs(UnmanagedType.IDispatch)] object Node);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void ColumnClick([In, MarshalAs(UnmanagedType.IDispatch)] object Column);
        /// <summary>
        /// Cancel is a ref bool, which COM interop marshals as a VARIANT_BOOL by reference, so
        /// whatever the handler assigns is what the caller reads once Invoke returns. The same
        /// writable-flag shape recurs in many events below.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void BeforeNodeSelectionChange([In, MarshalAs(UnmanagedType.IDispatch)] object OldNode, [In, MarshalAs(UnmanagedType.IDispatch)] object NewNode, ref bool Cancel);
        [PreserveSig, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeItemSelectionChange([In, MarshalAs(UnmanagedType.IDispatch)] object OldItem, [In, MarshalAs(UnmanagedType.IDispatch)] object NewItem, ref bool Cancel);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void AfterNodeSelectionChange([In, MarshalAs(UnmanagedType.IDispatch)] object NewNode);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void AfterItemSelectionChange([In, MarshalAs(UnmanagedType.IDispatch)] object NewItem);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void BeforeNodeLabelEdit([In, MarshalAs(UnmanagedType.IDispatch)] object Node, ref bool Cancel);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void BeforeItemLabelEdit([In, MarshalAs(UnmanagedType.IDispatch)] object Item, ref bool Cancel);
        /// <summary>
        /// Unlike the selection-change After events, both label-edit After events also take a
        /// writable Cancel, so the handler can still send a value back after the edit.
        /// </summary>
        [PreserveSig, DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterItemLabelEdit([In, MarshalAs(UnmanagedType.IDispatch)] object Item, ref bool Cancel);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void AfterNodeLabelEdit([In, MarshalAs(UnmanagedType.IDispatch)] object Node, ref bool Cancel);
        /// <summary>
        /// Display is the only event here that hands over both a node and a ListView object, each
        /// as IDispatch, together with a writable Cancel.
        /// </summary>
        [PreserveSig, DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Display([In, MarshalAs(UnmanagedType.IDispatch)] object Node, [In, MarshalAs(UnmanagedType.IDispatch)] object ListView, ref bool Cancel);
        /// <summary>
        /// The flag is named bCancel rather than Cancel. Invoke matches unnamed arguments by
        /// position, so only its place and type matter to the caller.
        /// </summary>
        [PreserveSig, DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Expanding([In, MarshalAs(UnmanagedType.IDispatch)] object Node, ref bool bCancel);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Collapsing([In, MarshalAs(UnmanagedType.IDispatch)] object Node, ref bool bCancel);
        /// <summary>
        /// ItemDeleted and ItemAdded pass the ListItems collection and the affected Item as two
        /// separate IDispatch objects, followed by a writable Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x13)]
        void ItemDeleted([In, MarshalAs(UnmanagedType.IDispatch)] object ListItems, [In, MarshalAs(UnmanagedType.IDispatch)] object Item, ref bool Cancel);
        [PreserveSig, DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ItemAdded([In, MarshalAs(UnmanagedType.IDispatch)] object ListItems, [In, MarshalAs(UnmanagedType.IDispatch)] object Item, ref bool Cancel);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void NodeAdded([In, MarshalAs(UnmanagedType.IDispatch)] object Node, ref bool Cancel);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void NodeDeleted([In, MarshalAs(UnmanagedType.IDispatch)] object Node);
        /// <summary>
        /// The three key events share one shape: a PaneID, a KeyCode and a Shift value, all 16-bit
        /// shorts, plus a writable Cancel. A key code that needs more than 16 bits cannot be
        /// carried by this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17), PreserveSig]
        void KeyDownEvent(short PaneID, short KeyCode, short Shift, ref bool Cancel);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void KeyPressEvent(short PaneID, short KeyCode, short Shift, ref bool Cancel);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        void KeyUpEvent(short PaneID, short KeyCode, short Shift, ref bool Cancel);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void GotFocusEvent(short PaneID);
        /// <summary>
        /// In the three mouse events, Button and Shift are 16-bit, while the x and y coordinates
        /// are 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b), PreserveSig]
        void MouseMoveEvent(short PaneID, short Button, short Shift, int x, int y);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        void LostFocusEvent(short PaneID);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void MouseDownEvent(short PaneID, short Button, short Shift, int x, int y);
        [PreserveSig, DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUpEvent(short PaneID, short Button, short Shift, int x, int y);
        /// <summary>
        /// BeginCopy, BeginCut and BeginPaste take a pane ID, the pane object and a writable
        /// Cancel. BeginPaste also receives an int UserData by value, whereas EndCopy takes
        /// UserData by reference so the handler can hand an int back; nothing in this interface
        /// ties the two values together.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void BeginCopy(short PaneID, [In, MarshalAs(UnmanagedType.IDispatch)] object PaneObject, ref bool Cancel);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void BeginPaste(short PaneID, [In, MarshalAs(UnmanagedType.IDispatch)] object PaneObject, [In, MarshalAs(UnmanagedType.IDispatch)] object PasteToObject, int UserData, ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x21)]
        void EndCopy(short PaneID, [In, MarshalAs(UnmanagedType.IDispatch)] object PaneObject, ref int UserData);
        [PreserveSig, DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndPaste(short PaneID, [In, MarshalAs(UnmanagedType.IDispatch)] object PaneObject);
        /// <summary>
        /// The four per-element copy and paste events differ only in whether the element is a list
        /// item or a tree node; each passes it as IDispatch with a writable Cancel.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void CopyListViewItem([In, MarshalAs(UnmanagedType.IDispatch)] object Item, ref bool Cancel);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        void CopyTreeViewNode([In, MarshalAs(UnmanagedType.IDispatch)] object Node, ref bool Cancel);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void PasteListViewItem([In, MarshalAs(UnmanagedType.IDispatch)] object Item, ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x26)]
        void PasteTreeViewNode([In, MarshalAs(UnmanagedType.IDispatch)] object Node, ref bool Cancel);
        [PreserveSig, DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCut(short PaneID, [In, MarshalAs(UnmanagedType.IDispatch)] object PaneObject, ref bool Cancel);
        /// <summary>
        /// CutListViewItem and CutTreeViewNode mirror the copy events, and EndCut, like EndPaste,
        /// has no flag to write back.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void CutListViewItem([In, MarshalAs(UnmanagedType.IDispatch)] object Item, ref bool Cancel);
        [PreserveSig, DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CutTreeViewNode([In, MarshalAs(UnmanagedType.IDispatch)] object Node, ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x2a)]
        void EndCut(short PaneID, [In, MarshalAs(UnmanagedType.IDispatch)] object PaneObject);
        /// <summary>
        /// Both widths are shorts, so each must fit in the range -32768 to 32767.
        /// </summary>
        [DispId(0x2b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PaneWidthChanged(short LeftPaneWidth, short RightPaneWidth);
        [PreserveSig, DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FolderItemAdded([In, MarshalAs(UnmanagedType.IDispatch)] object Node, [In, MarshalAs(UnmanagedType.IDispatch)] object Item, ref bool Cancel);
        /// <summary>
        /// These variants identify the item by an int index instead of an IDispatch object, and
        /// pass its text as a BStr that arrives as a managed string. Cancel still travels back by
        /// reference.
        /// </summary>
        [DispId(0x2d), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterItemLabelEditUMD(int nItem, [MarshalAs(UnmanagedType.BStr)] string ItemText, ref bool Cancel);
        [DispId(0x2e), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeItemLabelEditUMD(int nItem, [MarshalAs(UnmanagedType.BStr)] string ItemText, ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f), PreserveSig]
        void ItemClickUMD(int nItem);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        void ItemDblClickUMD(int nItem);
        [PreserveSig, DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NodeRightClick([In, MarshalAs(UnmanagedType.IDispatch)] object Node);
        [PreserveSig, DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ItemRightClick([In, MarshalAs(UnmanagedType.IDispatch)] object Item);
        /// <summary>
        /// The parameter is named Item but is an int index, like nItem in the other index-based
        /// events.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void ItemRightClickUMD(int Item);
        /// <summary>
        /// DropEffect is a pvxDragOver passed by reference alongside Handled, so one call lets the
        /// handler choose an effect and mark the event handled. KeyState arrives as a raw int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34), PreserveSig]
        void TreeViewDragOver([In, MarshalAs(UnmanagedType.IDispatch)] object Node, int KeyState, ref pvxDragOver DropEffect, ref bool Handled);
        [PreserveSig, DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeSubItemLabelEdit([In, MarshalAs(UnmanagedType.IDispatch)] object ListItem, short SubItem, ref bool Cancel);
        /// <summary>
        /// Item and SubItem are shorts in both index-based sub-item events, so an index above 32767
        /// cannot be expressed here, while the object-based forms pass the list item as IDispatch.
        /// </summary>
        [DispId(0x36), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeSubItemLabelEditUMD(short Item, short SubItem, [MarshalAs(UnmanagedType.BStr)] string Text, ref bool Cancel);
        [DispId(0x37), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterSubItemLabelEditUMD(short Item, short SubItem, [MarshalAs(UnmanagedType.BStr)] string newText, ref bool Cancel);
        [PreserveSig, DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterSubItemLabelEdit([In, MarshalAs(UnmanagedType.IDispatch)] object ListItem, short SubItem, ref bool Cancel);
        /// <summary>
        /// ListViewDragOver has the same writable effect and flag as TreeViewDragOver, but it
        /// locates the target by a 32-bit ItemIndex instead of a node object.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        void ListViewDragOver(int ItemIndex, int KeyState, ref pvxDragOver Effect, ref bool Handled);
        /// <summary>
        /// Parent is typed as the library's Node and marshaled with UnmanagedType.Interface, so it
        /// arrives already as that interface rather than as a bare object. szText is a BStr by
        /// reference, which lets the handler replace the text the caller uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x3a)]
        void BeforeDBAddNode([In, MarshalAs(UnmanagedType.Interface)] Node Parent, [MarshalAs(UnmanagedType.BStr)] ref string szText, ref bool Cancel);
        [PreserveSig, DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterDBAddNode([In, MarshalAs(UnmanagedType.Interface)] Node Node);
        /// <summary>
        /// The auto-config pair carries no data. Only the Before call has a flag the handler can
        /// set.
        /// </summary>
        [DispId(60), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeDBAutoConfig(ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x3d)]
        void AfterDBAutoConfig();
        /// <summary>
        /// BeforeDBAddParentNode has no parent argument; the handler sees only the writable text
        /// and Cancel.
        /// </summary>
        [DispId(0x3e), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeDBAddParentNode([MarshalAs(UnmanagedType.BStr)] ref string szText, ref bool Cancel);
        [DispId(0x3f), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterDBAddParentNode([In, MarshalAs(UnmanagedType.Interface)] Node Node);
        /// <summary>
        /// Checked is passed by value, so the handler reads the new check state but cannot change
        /// it through this call. The same holds for ItemCheck and ItemCheckUMD.
        /// </summary>
        [DispId(0x40), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NodeCheck([In, MarshalAs(UnmanagedType.Interface)] Node Node, bool Checked);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x41)]
        void ItemCheck([In, MarshalAs(UnmanagedType.Interface)] ListItem Item, bool Checked);
        [DispId(0x42), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ItemCheckUMD(int Item, bool Checked);
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void AfterItemSelectionChangeUMD(int nItem);
        /// <summary>
        /// UnmanagedType.Struct marshals Data as a VARIANT, so it can hold any automation type and
        /// the handler must test its runtime type before use. Button is a plain int.
        /// </summary>
        [DispId(0x44), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToolBarCommand(int Button, [MarshalAs(UnmanagedType.Struct)] object Data, ref bool Handled);
        /// <summary>
        /// Only the Before load event has a writable flag, named bCancel. The After call gets the
        /// node alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x45)]
        void BeforeLoadDataTableListItems([In, MarshalAs(UnmanagedType.Interface)] Node Node, ref bool bCancel);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        void AfterLoadDataTableListItems([In, MarshalAs(UnmanagedType.Interface)] Node Node);
        /// <summary>
        /// ToolBarDropDown passes the button and two int coordinates, and lets the handler report
        /// through Handled.
        /// </summary>
        [PreserveSig, DispId(0x47), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToolBarDropDown(int Button, int xPos, int yPos, ref bool Handled);
        [DispId(0x48), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndDragAndDrop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49), PreserveSig]
        void BeforeDisplayResultsPane([In, MarshalAs(UnmanagedType.Interface)] Node Node);
        /// <summary>
        /// The flag here is named CancelEvent. The Before call passes the old Tab, and the After
        /// call passes the new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a), PreserveSig]
        void BeforeResultsTabChange([In, MarshalAs(UnmanagedType.Interface)] Node Node, [In, MarshalAs(UnmanagedType.Interface)] Tab OldTab, ref bool CancelEvent);
        [DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void AfterResultsTabChange([In, MarshalAs(UnmanagedType.Interface)] Node Node, [In, MarshalAs(UnmanagedType.Interface)] Tab NewTab);
        /// <summary>
        /// The tree-view tab pair follows the same old-then-new pattern as the results-tab pair,
        /// again with CancelEvent on the Before side only.
        /// </summary>
        [DispId(0x4c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void BeforeTreeViewTabChange([In, MarshalAs(UnmanagedType.Interface)] TreeView OldTreeView, ref bool CancelEvent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d), PreserveSig]
        void AfterTreeViewTabChange([In, MarshalAs(UnmanagedType.Interface)] TreeView NewTreeView);
        /// <summary>
        /// The browser object comes as IDispatch, the node is typed, CurrentURL is an input-only
        /// BStr, and Handled is the only value returned.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)]
        void BeforeWebNavigate([In, MarshalAs(UnmanagedType.IDispatch)] object WebBrowser, [In, MarshalAs(UnmanagedType.Interface)] Node Node, [In, MarshalAs(UnmanagedType.BStr)] string CurrentURL, ref bool Handled);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)]
        void TreeViewDropDown(bool Drop);
        [DispId(80), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PaneHeightChanged(short TopPaneHeight, short BottomPaneHeight);
        /// <summary>
        /// Each call carries one FileName, together with FileCount and CurrentCount as 16-bit
        /// shorts.
        /// </summary>
        [DispId(0x51), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TreeViewDropFile([In, MarshalAs(UnmanagedType.IDispatch)] object Node, short FileCount, short CurrentCount, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x52), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DBAfterAddItem([In, MarshalAs(UnmanagedType.Interface)] Node Node, [In, MarshalAs(UnmanagedType.Interface)] ListItem Item);
        /// <summary>
        /// DBError passes two int codes and two BStr strings, all by value, so the handler can only
        /// observe the error and has no parameter to influence the caller.
        /// </summary>
        [DispId(0x53), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void DBError(int DBAction, int DBCode, [MarshalAs(UnmanagedType.BStr)] string Description, [MarshalAs(UnmanagedType.BStr)] string ExtendedMessage);
        /// <summary>
        /// DisplayMode is a short passed by value. The signature gives no other meaning to its
        /// values.
        /// </summary>
        [DispId(0x54), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void TreeViewPushPinClicked(short DisplayMode);
    }
}
