/*
 * Declares the handler signatures for the events of a COM explorer control, plus two int-valued
 * option enums used with it. Each delegate is marked ComVisible(false) and fixes how its arguments
 * are marshalled. Typed objects such as Node, Tab, TreeView and ListItem cross as interface
 * pointers, untyped objects as IDispatch, and text as BStr. Handlers answer by assigning [In][Out]
 * ref parameters, such as Cancel, bCancel, CancelEvent, Handled, a pvxDragOver effect, replacement
 * szText or UserData, so the new value is copied back to the caller. Most Before events carry such
 * a cancel flag. Several events also have a UMD-named twin that passes integer indexes instead of
 * objects.
 */
namespace PVExplorerLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Delegate PVExplorerEvents_AfterDBAddNodeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterDBAddNodeEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterDBAddParentNodeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterDBAddParentNodeEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterDBAutoConfigEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterDBAutoConfigEventHandler();

    /// <summary>
    /// Delegate PVExplorerEvents_AfterItemLabelEditEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterItemLabelEditEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Item, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterItemLabelEditUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterItemLabelEditUMDEventHandler(int nItem, [MarshalAs(UnmanagedType.BStr)] string ItemText, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterItemSelectionChangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterItemSelectionChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object NewItem);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterItemSelectionChangeUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterItemSelectionChangeUMDEventHandler(int nItem);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterLoadDataTableListItemsEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterLoadDataTableListItemsEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterNodeLabelEditEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterNodeLabelEditEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterNodeSelectionChangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterNodeSelectionChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object NewNode);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterResultsTabChangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterResultsTabChangeEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node, [MarshalAs(UnmanagedType.Interface)] Tab NewTab);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterSubItemLabelEditEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterSubItemLabelEditEventHandler([MarshalAs(UnmanagedType.IDispatch)] object ListItem, short SubItem, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterSubItemLabelEditUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterSubItemLabelEditUMDEventHandler(short Item, short SubItem, [MarshalAs(UnmanagedType.BStr)] string newText, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_AfterTreeViewTabChangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_AfterTreeViewTabChangeEventHandler([MarshalAs(UnmanagedType.Interface)] TreeView NewTreeView);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeDBAddNodeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeDBAddNodeEventHandler([MarshalAs(UnmanagedType.Interface)] Node Parent, [MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string szText, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeDBAddParentNodeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeDBAddParentNodeEventHandler([MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string szText, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeDBAutoConfigEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeDBAutoConfigEventHandler([In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeDisplayResultsPaneEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeDisplayResultsPaneEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeItemLabelEditEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeItemLabelEditEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Item, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeItemLabelEditUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeItemLabelEditUMDEventHandler(int nItem, [MarshalAs(UnmanagedType.BStr)] string ItemText, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeItemSelectionChangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeItemSelectionChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object OldItem, [MarshalAs(UnmanagedType.IDispatch)] object NewItem, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeLoadDataTableListItemsEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeLoadDataTableListItemsEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node, [In] [Out] ref bool bCancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeNodeLabelEditEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeNodeLabelEditEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeNodeSelectionChangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeNodeSelectionChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object OldNode, [MarshalAs(UnmanagedType.IDispatch)] object NewNode, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeResultsTabChangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeResultsTabChangeEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node, [MarshalAs(UnmanagedType.Interface)] Tab OldTab, [In] [Out] ref bool CancelEvent);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeSubItemLabelEditEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeSubItemLabelEditEventHandler([MarshalAs(UnmanagedType.IDispatch)] object ListItem, short SubItem, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler(short Item, short SubItem, [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeTreeViewTabChangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeTreeViewTabChangeEventHandler([MarshalAs(UnmanagedType.Interface)] TreeView OldTreeView, [In] [Out] ref bool CancelEvent);

    /// <summary>
    /// Delegate PVExplorerEvents_BeforeWebNavigateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeforeWebNavigateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object WebBrowser, [MarshalAs(UnmanagedType.Interface)] Node Node, [MarshalAs(UnmanagedType.BStr)] string CurrentURL, [In] [Out] ref bool Handled);

    /// <summary>
    /// Delegate PVExplorerEvents_BeginCopyEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeginCopyEventHandler(short PaneID, [MarshalAs(UnmanagedType.IDispatch)] object PaneObject, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeginCutEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeginCutEventHandler(short PaneID, [MarshalAs(UnmanagedType.IDispatch)] object PaneObject, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_BeginPasteEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_BeginPasteEventHandler(short PaneID, [MarshalAs(UnmanagedType.IDispatch)] object PaneObject, [MarshalAs(UnmanagedType.IDispatch)] object PasteToObject, int UserData, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_CollapseEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_CollapseEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node);

    /// <summary>
    /// Delegate PVExplorerEvents_CollapsingEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_CollapsingEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [In] [Out] ref bool bCancel);

    /// <summary>
    /// Delegate PVExplorerEvents_ColumnClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ColumnClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Column);

    /// <summary>
    /// Delegate PVExplorerEvents_CopyListViewItemEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_CopyListViewItemEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Item, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_CopyTreeViewNodeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_CopyTreeViewNodeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_CutListViewItemEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_CutListViewItemEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Item, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_CutTreeViewNodeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_CutTreeViewNodeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_DBAfterAddItemEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_DBAfterAddItemEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node, [MarshalAs(UnmanagedType.Interface)] ListItem Item);

    /// <summary>
    /// Delegate PVExplorerEvents_DBErrorEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_DBErrorEventHandler(int DBAction, int DBCode, [MarshalAs(UnmanagedType.BStr)] string Description, [MarshalAs(UnmanagedType.BStr)] string ExtendedMessage);

    /// <summary>
    /// Delegate PVExplorerEvents_DisplayEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_DisplayEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [MarshalAs(UnmanagedType.IDispatch)] object ListView, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_EndCopyEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_EndCopyEventHandler(short PaneID, [MarshalAs(UnmanagedType.IDispatch)] object PaneObject, [In] [Out] ref int UserData);

    /// <summary>
    /// Delegate PVExplorerEvents_EndCutEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_EndCutEventHandler(short PaneID, [MarshalAs(UnmanagedType.IDispatch)] object PaneObject);

    /// <summary>
    /// Delegate PVExplorerEvents_EndDragAndDropEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_EndDragAndDropEventHandler();

    /// <summary>
    /// Delegate PVExplorerEvents_EndPasteEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_EndPasteEventHandler(short PaneID, [MarshalAs(UnmanagedType.IDispatch)] object PaneObject);

    /// <summary>
    /// Delegate PVExplorerEvents_ExpandEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ExpandEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node);

    /// <summary>
    /// Delegate PVExplorerEvents_ExpandingEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ExpandingEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [In] [Out] ref bool bCancel);

    /// <summary>
    /// Delegate PVExplorerEvents_FolderItemAddedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_FolderItemAddedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [MarshalAs(UnmanagedType.IDispatch)] object Item, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_GotFocusEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_GotFocusEventEventHandler(short PaneID);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemAddedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemAddedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object ListItems, [MarshalAs(UnmanagedType.IDispatch)] object Item, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemCheckEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemCheckEventHandler([MarshalAs(UnmanagedType.Interface)] ListItem Item, bool Checked);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemCheckUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemCheckUMDEventHandler(int Item, bool Checked);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Item);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemClickUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemClickUMDEventHandler(int nItem);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemDblClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemDblClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Item);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemDblClickUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemDblClickUMDEventHandler(int nItem);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemDeletedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemDeletedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object ListItems, [MarshalAs(UnmanagedType.IDispatch)] object Item, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemRightClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemRightClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Item);

    /// <summary>
    /// Delegate PVExplorerEvents_ItemRightClickUMDEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ItemRightClickUMDEventHandler(int Item);

    /// <summary>
    /// Delegate PVExplorerEvents_KeyDownEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_KeyDownEventEventHandler(short PaneID, short KeyCode, short Shift, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_KeyPressEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_KeyPressEventEventHandler(short PaneID, short KeyCode, short Shift, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_KeyUpEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_KeyUpEventEventHandler(short PaneID, short KeyCode, short Shift, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_ListViewDragOverEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ListViewDragOverEventHandler(int ItemIndex, int KeyState, [In] [Out] ref pvxDragOver Effect, [In] [Out] ref bool Handled);

    /// <summary>
    /// Delegate PVExplorerEvents_LostFocusEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_LostFocusEventEventHandler(short PaneID);

    /// <summary>
    /// Delegate PVExplorerEvents_MouseDownEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_MouseDownEventEventHandler(short PaneID, short Button, short Shift, int x, int y);

    /// <summary>
    /// Delegate PVExplorerEvents_MouseMoveEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_MouseMoveEventEventHandler(short PaneID, short Button, short Shift, int x, int y);

    /// <summary>
    /// Delegate PVExplorerEvents_MouseUpEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_MouseUpEventEventHandler(short PaneID, short Button, short Shift, int x, int y);

    /// <summary>
    /// Delegate PVExplorerEvents_NodeAddedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_NodeAddedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_NodeCheckEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_NodeCheckEventHandler([MarshalAs(UnmanagedType.Interface)] Node Node, bool Checked);

    /// <summary>
    /// Delegate PVExplorerEvents_NodeClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_NodeClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node);

    /// <summary>
    /// Delegate PVExplorerEvents_NodeDblClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_NodeDblClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node);

    /// <summary>
    /// Delegate PVExplorerEvents_NodeDeletedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_NodeDeletedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node);

    /// <summary>
    /// Delegate PVExplorerEvents_NodeRightClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_NodeRightClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node);

    /// <summary>
    /// Delegate PVExplorerEvents_PaneHeightChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_PaneHeightChangedEventHandler(short TopPaneHeight, short BottomPaneHeight);

    /// <summary>
    /// Delegate PVExplorerEvents_PaneWidthChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_PaneWidthChangedEventHandler(short LeftPaneWidth, short RightPaneWidth);

    /// <summary>
    /// Delegate PVExplorerEvents_PasteListViewItemEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_PasteListViewItemEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Item, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_PasteTreeViewNodeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_PasteTreeViewNodeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, [In] [Out] ref bool Cancel);

    /// <summary>
    /// Delegate PVExplorerEvents_ToolBarCommandEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ToolBarCommandEventHandler(int Button, [MarshalAs(UnmanagedType.Struct)] object Data, [In] [Out] ref bool Handled);

    /// <summary>
    /// Delegate PVExplorerEvents_ToolBarDropDownEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_ToolBarDropDownEventHandler(int Button, int xPos, int yPos, [In] [Out] ref bool Handled);

    /// <summary>
    /// Delegate PVExplorerEvents_TreeViewDragOverEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_TreeViewDragOverEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, int KeyState, [In] [Out] ref pvxDragOver DropEffect, [In] [Out] ref bool Handled);

    /// <summary>
    /// Delegate PVExplorerEvents_TreeViewDropDownEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_TreeViewDropDownEventHandler(bool Drop);

    /// <summary>
    /// Delegate PVExplorerEvents_TreeViewDropFileEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_TreeViewDropFileEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Node, short FileCount, short CurrentCount, [MarshalAs(UnmanagedType.BStr)] string FileName);

    /// <summary>
    /// Delegate PVExplorerEvents_TreeViewPushPinClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPVExplorerEvents_TreeViewPushPinClickedEventHandler(short DisplayMode);

    /// <summary>
    /// Enum PVExplorerLib.pvxAppearance 
    /// </summary>
    public enum pvxAppearance
    {
        /// <summary>
        /// Zero makes this member the default. A pvxAppearance field or array element that is never
        /// assigned reads as pvxFlat, and so does default(pvxAppearance). The enum names no base
        /// type, so it is stored as an int. The explicit numbers, not the member names or their
        /// order, are what a receiver of the value as an integer sees. Moving this line below the
        /// others would leave every value unchanged. Giving it a different number would make
        /// unassigned fields hold a value with no name.
        /// </summary>
        pvxFlat = 0,
        /// <summary>
        /// Casting works both ways by number: (pvxAppearance)1 yields pvxLight3D, and
        /// (int)pvxLight3D yields 1. Since every member has an explicit value, inserting a new
        /// member between existing ones does not shift any number. Renumbering this one, however,
        /// changes what an integer 1 received from elsewhere turns into. Comparisons such as
        /// appearance &gt; pvxFlat work on these integers, so pvxLight3D and pvxHeavy3D both pass
        /// that test, while pvxFlat does not.
        /// </summary>
        pvxLight3D = 1,
        /// <summary>
        /// This is the highest named value. C# does not restrict enum casts, so (pvxAppearance)3 or
        /// (pvxAppearance)-1 compiles and runs, producing a value with no member name. For such a
        /// value, Enum.IsDefined returns false and ToString prints the bare digits, for example
        /// "3". A switch over pvxAppearance that lists only these three cases falls to its default
        /// branch for those values.
        /// </summary>
        pvxHeavy3D = 2,
    }

    /// <summary>
    /// Enum PVExplorerLib.pvxCaptionModeConstants 
    /// </summary>
    public enum pvxCaptionModeConstants
    {
        /// <summary>
        /// Zero is again the default: default(pvxCaptionModeConstants) and any unassigned field of
        /// this type read as pvxNoCaption. Like pvxAppearance, this enum is int-based with explicit
        /// values, so the stored integer is what identifies a mode. Comparing a value with 0 is
        /// therefore the same test as comparing it with this member.
        /// </summary>
        pvxNoCaption = 0,
        /// <summary>
        /// The value 1 is a single bit (binary 01). Testing (mode &amp; pvxOutlookCaption) != 0 is
        /// true both for this member and for pvxOutlookAndToolbarCaption (3), but false for
        /// pvxToolbarCaption (2) and pvxNoCaption (0). An equality test mode == pvxOutlookCaption
        /// is true only for this member.
        /// </summary>
        pvxOutlookCaption = 1,
        /// <summary>
        /// The value 2 is the other single bit (binary 10), so it shares no bit with
        /// pvxOutlookCaption. For example, 2 &amp; 1 is 0, while 2 &amp; 3 is 2. A bitwise test for
        /// this member therefore matches this value and the combined value 3, but not 1 or 0.
        /// </summary>
        pvxToolbarCaption = 2,
        /// <summary>
        /// The value 3 equals pvxOutlookCaption | pvxToolbarCaption, that is 1 | 2 = 3. Casting
        /// that result back yields this member, so OR-ing the two single modes lands on a named
        /// value rather than an unnamed one. The enum carries no [Flags] attribute, so ToString on
        /// 3 prints this member's name because it is defined. An undefined combination such as 5
        /// prints as digits. Adding a member with value 4 would leave this equality intact, but
        /// changing 1 or 2 would break it.
        /// </summary>
        pvxOutlookAndToolbarCaption = 3,
    }
}
