/*
 * Declares the control's events three times: as members of the event interface that client code
 * subscribes through, as extern events on PVExplorerClass whose accessors the runtime supplies,
 * and as explicit implementations on the internal provider that pass each add and remove to its
 * own add_ or remove_ method. A call such as `explorer.NodeClick += h` on a PVExplorer reference
 * reaches the provider, whose accessor hands h to add_NodeClick; `-=` follows the same path to
 * remove_NodeClick. All three lists hold the same 84 events with the same delegate types, in the
 * same alphabetical order. None of the events here has a backing field, so any record of attached
 * handlers is kept in the provider's add_ and remove_ methods.
 */
namespace PVExplorerLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The events of the control's source interface _DPVExplorerEvents. A handler added to one of
    /// them is advised to the control's connection point by _DPVExplorerEvents_EventProvider, which
    /// the runtime makes over the control object.
    /// </summary>
    [ComEventInterface(typeof(_DPVExplorerEvents), typeof(_DPVExplorerEvents_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface _DPVExplorerEvents_Event
    {
        /// <summary>
        /// Each event has its own delegate type, named _DPVExplorerEvents_ plus the event name plus
        /// EventHandler. A handler written for one event cannot be attached to a neighbour, even
        /// one whose name looks related. The provider's explicit implementation must use exactly
        /// this type for the same event name, or it will not compile.
        /// </summary>
        event _DPVExplorerEvents_AfterDBAddNodeEventHandler AfterDBAddNode;
        /// <summary>
        /// AfterDBAddParentNode is its own event with its own delegate type, separate from
        /// AfterDBAddNode. A handler attached to one of them receives nothing from the other, so
        /// code that needs both must subscribe to each.
        /// </summary>
        event _DPVExplorerEvents_AfterDBAddParentNodeEventHandler AfterDBAddParentNode;
        event _DPVExplorerEvents_AfterDBAutoConfigEventHandler AfterDBAutoConfig;
        /// <summary>
        /// AfterItemLabelEdit and the AfterItemLabelEditUMD event below it are two separate events
        /// with two delegate types. The same split holds for selection change, sub-item label edit,
        /// check, click, double click and right click. In each pair, the UMD member needs its own
        /// subscription.
        /// </summary>
        event _DPVExplorerEvents_AfterItemLabelEditEventHandler AfterItemLabelEdit;
        event _DPVExplorerEvents_AfterItemLabelEditUMDEventHandler AfterItemLabelEditUMD;
        /// <summary>
        /// AfterItemSelectionChange has a UMD counterpart on the next line.
        /// BeforeItemSelectionChange has none in this list, so any code that pairs Before and After
        /// handlers by name cannot count on a matching UMD event for each one.
        /// </summary>
        event _DPVExplorerEvents_AfterItemSelectionChangeEventHandler AfterItemSelectionChange;
        event _DPVExplorerEvents_AfterItemSelectionChangeUMDEventHandler AfterItemSelectionChangeUMD;
        /// <summary>
        /// AfterLoadDataTableListItems and BeforeLoadDataTableListItems are declared as two
        /// independent events. Attaching to one does nothing for the other.
        /// </summary>
        event _DPVExplorerEvents_AfterLoadDataTableListItemsEventHandler AfterLoadDataTableListItems;
        event _DPVExplorerEvents_AfterNodeLabelEditEventHandler AfterNodeLabelEdit;
        event _DPVExplorerEvents_AfterNodeSelectionChangeEventHandler AfterNodeSelectionChange;
        /// <summary>
        /// AfterResultsTabChange and AfterTreeViewTabChange are distinct members with distinct
        /// delegate types. A single handler method can serve both only if its signature fits both
        /// delegate types.
        /// </summary>
        event _DPVExplorerEvents_AfterResultsTabChangeEventHandler AfterResultsTabChange;
        event _DPVExplorerEvents_AfterSubItemLabelEditEventHandler AfterSubItemLabelEdit;
        event _DPVExplorerEvents_AfterSubItemLabelEditUMDEventHandler AfterSubItemLabelEditUMD;
        event _DPVExplorerEvents_AfterTreeViewTabChangeEventHandler AfterTreeViewTabChange;
        /// <summary>
        /// The Before events from here on are separate from the After events above. Adding a
        /// handler to BeforeDBAddNode attaches nothing to AfterDBAddNode, and removing it from one
        /// leaves the other as it was.
        /// </summary>
        event _DPVExplorerEvents_BeforeDBAddNodeEventHandler BeforeDBAddNode;
        event _DPVExplorerEvents_BeforeDBAddParentNodeEventHandler BeforeDBAddParentNode;
        event _DPVExplorerEvents_BeforeDBAutoConfigEventHandler BeforeDBAutoConfig;
        /// <summary>
        /// BeforeDisplayResultsPane has no After counterpart in this list. It is kept in its
        /// alphabetical place among the Before events.
        /// </summary>
        event _DPVExplorerEvents_BeforeDisplayResultsPaneEventHandler BeforeDisplayResultsPane;
        event _DPVExplorerEvents_BeforeItemLabelEditEventHandler BeforeItemLabelEdit;
        event _DPVExplorerEvents_BeforeItemLabelEditUMDEventHandler BeforeItemLabelEditUMD;
        event _DPVExplorerEvents_BeforeItemSelectionChangeEventHandler BeforeItemSelectionChange;
        event _DPVExplorerEvents_BeforeLoadDataTableListItemsEventHandler BeforeLoadDataTableListItems;
        /// <summary>
        /// BeforeNodeLabelEdit and BeforeNodeSelectionChange sort next to each other, but they have
        /// unrelated delegate types, like every other pair in this list.
        /// </summary>
        event _DPVExplorerEvents_BeforeNodeLabelEditEventHandler BeforeNodeLabelEdit;
        event _DPVExplorerEvents_BeforeNodeSelectionChangeEventHandler BeforeNodeSelectionChange;
        event _DPVExplorerEvents_BeforeResultsTabChangeEventHandler BeforeResultsTabChange;
        event _DPVExplorerEvents_BeforeSubItemLabelEditEventHandler BeforeSubItemLabelEdit;
        event _DPVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler BeforeSubItemLabelEditUMD;
        event _DPVExplorerEvents_BeforeTreeViewTabChangeEventHandler BeforeTreeViewTabChange;
        /// <summary>
        /// BeforeWebNavigate is the last of the Before events. The Begin events that follow sort
        /// after it because "Beg" comes after "Bef".
        /// </summary>
        event _DPVExplorerEvents_BeforeWebNavigateEventHandler BeforeWebNavigate;
        /// <summary>
        /// BeginCopy, BeginCut and BeginPaste are each separate from their EndCopy, EndCut and
        /// EndPaste partners further down. They are also separate from the CopyListViewItem,
        /// CutTreeViewNode and Paste… events. Each member needs its own handler.
        /// </summary>
        event _DPVExplorerEvents_BeginCopyEventHandler BeginCopy;
        event _DPVExplorerEvents_BeginCutEventHandler BeginCut;
        event _DPVExplorerEvents_BeginPasteEventHandler BeginPaste;
        /// <summary>
        /// Collapse and Collapsing, like Expand and Expanding below, are four distinct events. A
        /// handler attached to one form of the name gets nothing from the other.
        /// </summary>
        event _DPVExplorerEvents_CollapseEventHandler Collapse;
        event _DPVExplorerEvents_CollapsingEventHandler Collapsing;
        /// <summary>
        /// ColumnClick sorts after Collapsing because "Colu" comes after "Coll".
        /// </summary>
        event _DPVExplorerEvents_ColumnClickEventHandler ColumnClick;
        /// <summary>
        /// The clipboard events come in list-view and tree-view forms: CopyListViewItem and
        /// CopyTreeViewNode, and likewise for cut and paste. Each is a separate event.
        /// </summary>
        event _DPVExplorerEvents_CopyListViewItemEventHandler CopyListViewItem;
        event _DPVExplorerEvents_CopyTreeViewNodeEventHandler CopyTreeViewNode;
        event _DPVExplorerEvents_CutListViewItemEventHandler CutListViewItem;
        event _DPVExplorerEvents_CutTreeViewNodeEventHandler CutTreeViewNode;
        /// <summary>
        /// DBAfterAddItem starts with DB, not After, so it sorts among the D entries rather than
        /// with the After events. When matching members across the three lists, look it up by its
        /// full name.
        /// </summary>
        event _DPVExplorerEvents_DBAfterAddItemEventHandler DBAfterAddItem;
        /// <summary>
        /// DBError is a separate event from the BeforeDB and AfterDB events. A handler on any of
        /// those gets nothing from DBError.
        /// </summary>
        event _DPVExplorerEvents_DBErrorEventHandler DBError;
        event _DPVExplorerEvents_DisplayEventHandler Display;
        event _DPVExplorerEvents_EndCopyEventHandler EndCopy;
        event _DPVExplorerEvents_EndCutEventHandler EndCut;
        /// <summary>
        /// EndDragAndDrop has no Begin counterpart in this list. It sits between EndCut and
        /// EndPaste by alphabetical order.
        /// </summary>
        event _DPVExplorerEvents_EndDragAndDropEventHandler EndDragAndDrop;
        event _DPVExplorerEvents_EndPasteEventHandler EndPaste;
        event _DPVExplorerEvents_ExpandEventHandler Expand;
        event _DPVExplorerEvents_ExpandingEventHandler Expanding;
        /// <summary>
        /// FolderItemAdded, ItemAdded and NodeAdded are three unrelated events with their own
        /// delegate types.
        /// </summary>
        event _DPVExplorerEvents_FolderItemAddedEventHandler FolderItemAdded;
        /// <summary>
        /// The Event suffix is part of the member name here and in the other two lists. A handler
        /// is attached as GotFocusEvent, not GotFocus. The same holds for KeyDownEvent,
        /// KeyPressEvent, KeyUpEvent, LostFocusEvent and the three MouseEvent members.
        /// </summary>
        event _DPVExplorerEvents_GotFocusEventEventHandler GotFocusEvent;
        event _DPVExplorerEvents_ItemAddedEventHandler ItemAdded;
        /// <summary>
        /// ItemCheck and ItemCheckUMD, and NodeCheck further down, are three separate
        /// subscriptions.
        /// </summary>
        event _DPVExplorerEvents_ItemCheckEventHandler ItemCheck;
        event _DPVExplorerEvents_ItemCheckUMDEventHandler ItemCheckUMD;
        /// <summary>
        /// ItemClick, ItemDblClick and ItemRightClick each have a UMD twin directly after them.
        /// Each twin has its own delegate type and its own add_ and remove_ path in the provider.
        /// </summary>
        event _DPVExplorerEvents_ItemClickEventHandler ItemClick;
        event _DPVExplorerEvents_ItemClickUMDEventHandler ItemClickUMD;
        event _DPVExplorerEvents_ItemDblClickEventHandler ItemDblClick;
        event _DPVExplorerEvents_ItemDblClickUMDEventHandler ItemDblClickUMD;
        /// <summary>
        /// ItemDeleted sorts after ItemDblClickUMD because "De" comes after "Db".
        /// </summary>
        event _DPVExplorerEvents_ItemDeletedEventHandler ItemDeleted;
        event _DPVExplorerEvents_ItemRightClickEventHandler ItemRightClick;
        event _DPVExplorerEvents_ItemRightClickUMDEventHandler ItemRightClickUMD;
        /// <summary>
        /// The three key events are declared as separate members. Attaching to KeyDownEvent does
        /// not attach to KeyPressEvent or KeyUpEvent.
        /// </summary>
        event _DPVExplorerEvents_KeyDownEventEventHandler KeyDownEvent;
        event _DPVExplorerEvents_KeyPressEventEventHandler KeyPressEvent;
        event _DPVExplorerEvents_KeyUpEventEventHandler KeyUpEvent;
        /// <summary>
        /// ListViewDragOver and TreeViewDragOver further down are separate events with separate
        /// delegate types.
        /// </summary>
        event _DPVExplorerEvents_ListViewDragOverEventHandler ListViewDragOver;
        event _DPVExplorerEvents_LostFocusEventEventHandler LostFocusEvent;
        /// <summary>
        /// MouseDownEvent, MouseMoveEvent and MouseUpEvent each need their own handler.
        /// </summary>
        event _DPVExplorerEvents_MouseDownEventEventHandler MouseDownEvent;
        event _DPVExplorerEvents_MouseMoveEventEventHandler MouseMoveEvent;
        event _DPVExplorerEvents_MouseUpEventEventHandler MouseUpEvent;
        /// <summary>
        /// The Node events mirror the Item names, with NodeAdded, NodeCheck, NodeClick,
        /// NodeDblClick, NodeDeleted and NodeRightClick. None of them has a UMD twin in this list.
        /// </summary>
        event _DPVExplorerEvents_NodeAddedEventHandler NodeAdded;
        event _DPVExplorerEvents_NodeCheckEventHandler NodeCheck;
        event _DPVExplorerEvents_NodeClickEventHandler NodeClick;
        event _DPVExplorerEvents_NodeDblClickEventHandler NodeDblClick;
        event _DPVExplorerEvents_NodeDeletedEventHandler NodeDeleted;
        event _DPVExplorerEvents_NodeRightClickEventHandler NodeRightClick;
        /// <summary>
        /// PaneHeightChanged and PaneWidthChanged are declared apart. Code that reacts to both
        /// dimensions must subscribe to both.
        /// </summary>
        event _DPVExplorerEvents_PaneHeightChangedEventHandler PaneHeightChanged;
        event _DPVExplorerEvents_PaneWidthChangedEventHandler PaneWidthChanged;
        /// <summary>
        /// PasteListViewItem and PasteTreeViewNode sort after the Pane events because "Past" comes
        /// after "Pane".
        /// </summary>
        event _DPVExplorerEvents_PasteListViewItemEventHandler PasteListViewItem;
        event _DPVExplorerEvents_PasteTreeViewNodeEventHandler PasteTreeViewNode;
        /// <summary>
        /// ToolBarCommand and ToolBarDropDown are separate events. TreeViewDropDown below is a
        /// third, unrelated member with its own delegate type.
        /// </summary>
        event _DPVExplorerEvents_ToolBarCommandEventHandler ToolBarCommand;
        event _DPVExplorerEvents_ToolBarDropDownEventHandler ToolBarDropDown;
        /// <summary>
        /// TreeViewDragOver, TreeViewDropDown, TreeViewDropFile and TreeViewPushPinClicked are four
        /// separate events.
        /// </summary>
        event _DPVExplorerEvents_TreeViewDragOverEventHandler TreeViewDragOver;
        event _DPVExplorerEvents_TreeViewDropDownEventHandler TreeViewDropDown;
        event _DPVExplorerEvents_TreeViewDropFileEventHandler TreeViewDropFile;
        /// <summary>
        /// This is the last member. To add an event, you need to declare it here, add an extern
        /// event with the same MethodImpl attribute to PVExplorerClass, and add an explicit
        /// implementation to the provider. All three must use the same delegate type.
        /// </summary>
        event _DPVExplorerEvents_TreeViewPushPinClickedEventHandler TreeViewPushPinClicked;
    }

    public partial class PVExplorerClass
    {
        /// <summary>
        /// The method: target applies MethodImpl to the add and remove accessors of the event, not
        /// to the event as a whole. InternalCall together with MethodCodeType.Runtime marks the
        /// extern accessors as having no IL body, so the runtime supplies them. For example, `new
        /// PVExplorerClass().AfterDBAddNode += h` runs a runtime-provided add accessor rather than
        /// code written here.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterDBAddNodeEventHandler AfterDBAddNode;
        /// <summary>
        /// Because these events are extern, PVExplorerClass has no backing delegate field for them.
        /// Inside the class an event cannot be read as a value or invoked; only += and -= from
        /// outside apply.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterDBAddParentNodeEventHandler AfterDBAddParentNode;
        /// <summary>
        /// Every event is also virtual, so a class derived from PVExplorerClass can override it. An
        /// override replaces the runtime-supplied accessors for that event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterDBAutoConfigEventHandler AfterDBAutoConfig;
        /// <summary>
        /// The events on PVExplorerClass repeat the names and delegate types of the interface
        /// exactly. A handler attached through a PVExplorerClass reference is written the same way
        /// as one attached through a PVExplorer reference.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterItemLabelEditEventHandler AfterItemLabelEdit;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterItemLabelEditUMDEventHandler AfterItemLabelEditUMD;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterItemSelectionChangeEventHandler AfterItemSelectionChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterItemSelectionChangeUMDEventHandler AfterItemSelectionChangeUMD;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterLoadDataTableListItemsEventHandler AfterLoadDataTableListItems;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterNodeLabelEditEventHandler AfterNodeLabelEdit;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterNodeSelectionChangeEventHandler AfterNodeSelectionChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterResultsTabChangeEventHandler AfterResultsTabChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterSubItemLabelEditEventHandler AfterSubItemLabelEdit;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterSubItemLabelEditUMDEventHandler AfterSubItemLabelEditUMD;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_AfterTreeViewTabChangeEventHandler AfterTreeViewTabChange;
        /// <summary>
        /// The Before events keep the same order on the class as in the interface. Comparing the
        /// two lists line by line is then enough to spot a missing or mistyped member.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeDBAddNodeEventHandler BeforeDBAddNode;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeDBAddParentNodeEventHandler BeforeDBAddParentNode;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeDBAutoConfigEventHandler BeforeDBAutoConfig;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeDisplayResultsPaneEventHandler BeforeDisplayResultsPane;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeItemLabelEditEventHandler BeforeItemLabelEdit;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeItemLabelEditUMDEventHandler BeforeItemLabelEditUMD;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeItemSelectionChangeEventHandler BeforeItemSelectionChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeLoadDataTableListItemsEventHandler BeforeLoadDataTableListItems;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeNodeLabelEditEventHandler BeforeNodeLabelEdit;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeNodeSelectionChangeEventHandler BeforeNodeSelectionChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeResultsTabChangeEventHandler BeforeResultsTabChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeSubItemLabelEditEventHandler BeforeSubItemLabelEdit;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler BeforeSubItemLabelEditUMD;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeTreeViewTabChangeEventHandler BeforeTreeViewTabChange;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeforeWebNavigateEventHandler BeforeWebNavigate;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeginCopyEventHandler BeginCopy;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeginCutEventHandler BeginCut;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_BeginPasteEventHandler BeginPaste;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_CollapseEventHandler Collapse;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_CollapsingEventHandler Collapsing;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ColumnClickEventHandler ColumnClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_CopyListViewItemEventHandler CopyListViewItem;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_CopyTreeViewNodeEventHandler CopyTreeViewNode;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_CutListViewItemEventHandler CutListViewItem;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_CutTreeViewNodeEventHandler CutTreeViewNode;
        /// <summary>
        /// DBAfterAddItem keeps its interface position among the D entries here as well.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_DBAfterAddItemEventHandler DBAfterAddItem;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_DBErrorEventHandler DBError;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_DisplayEventHandler Display;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_EndCopyEventHandler EndCopy;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_EndCutEventHandler EndCut;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_EndDragAndDropEventHandler EndDragAndDrop;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_EndPasteEventHandler EndPaste;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ExpandEventHandler Expand;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ExpandingEventHandler Expanding;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_FolderItemAddedEventHandler FolderItemAdded;
        /// <summary>
        /// The Event-suffixed names also apply on the class, so `explorer.GotFocusEvent += h` is
        /// the form to use whatever the static type of the reference.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_GotFocusEventEventHandler GotFocusEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemAddedEventHandler ItemAdded;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemCheckEventHandler ItemCheck;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemCheckUMDEventHandler ItemCheckUMD;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemClickEventHandler ItemClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemClickUMDEventHandler ItemClickUMD;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemDblClickEventHandler ItemDblClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemDblClickUMDEventHandler ItemDblClickUMD;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemDeletedEventHandler ItemDeleted;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemRightClickEventHandler ItemRightClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ItemRightClickUMDEventHandler ItemRightClickUMD;
        /// <summary>
        /// Each key event keeps its own delegate type on the class, matching the interface.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_KeyDownEventEventHandler KeyDownEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_KeyPressEventEventHandler KeyPressEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_KeyUpEventEventHandler KeyUpEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ListViewDragOverEventHandler ListViewDragOver;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_LostFocusEventEventHandler LostFocusEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_MouseDownEventEventHandler MouseDownEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_MouseMoveEventEventHandler MouseMoveEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_MouseUpEventEventHandler MouseUpEvent;
        /// <summary>
        /// The Node events are declared here in the interface's order. Each needs the same
        /// MethodImpl attribute as the events before it, or its extern accessors would have no
        /// implementation.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_NodeAddedEventHandler NodeAdded;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_NodeCheckEventHandler NodeCheck;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_NodeClickEventHandler NodeClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_NodeDblClickEventHandler NodeDblClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_NodeDeletedEventHandler NodeDeleted;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_NodeRightClickEventHandler NodeRightClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_PaneHeightChangedEventHandler PaneHeightChanged;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_PaneWidthChangedEventHandler PaneWidthChanged;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_PasteListViewItemEventHandler PasteListViewItem;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_PasteTreeViewNodeEventHandler PasteTreeViewNode;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ToolBarCommandEventHandler ToolBarCommand;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_ToolBarDropDownEventHandler ToolBarDropDown;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_TreeViewDragOverEventHandler TreeViewDragOver;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_TreeViewDropDownEventHandler TreeViewDropDown;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_TreeViewDropFileEventHandler TreeViewDropFile;
        /// <summary>
        /// This is the last extern event. Its attribute line must be repeated for any event added
        /// after it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DPVExplorerEvents_TreeViewPushPinClickedEventHandler TreeViewPushPinClicked;
    }

    internal sealed partial class _DPVExplorerEvents_EventProvider
    {
        /// <summary>
        /// Each explicit implementation passes the caller's delegate unchanged to the provider's
        /// own method for the same event. For example, `explorer.AfterDBAddNode += h` ends in
        /// add_AfterDBAddNode(h), and `-= h` ends in remove_AfterDBAddNode(h). The event has no
        /// storage here, so tracking the attached handlers is left to those methods.
        /// </summary>
        event _DPVExplorerEvents_AfterDBAddNodeEventHandler _DPVExplorerEvents_Event.AfterDBAddNode { add { add_AfterDBAddNode(value); } remove { remove_AfterDBAddNode(value); } }
        /// <summary>
        /// Because these are explicit implementations, the provider has no AfterDBAddParentNode
        /// event of its own. The event is reachable only when the provider is used as
        /// _DPVExplorerEvents_Event.
        /// </summary>
        event _DPVExplorerEvents_AfterDBAddParentNodeEventHandler _DPVExplorerEvents_Event.AfterDBAddParentNode { add { add_AfterDBAddParentNode(value); } remove { remove_AfterDBAddParentNode(value); } }
        event _DPVExplorerEvents_AfterDBAutoConfigEventHandler _DPVExplorerEvents_Event.AfterDBAutoConfig { add { add_AfterDBAutoConfig(value); } remove { remove_AfterDBAutoConfig(value); } }
        /// <summary>
        /// The add and remove accessors of each line must name the same event. If add called
        /// add_AfterItemLabelEdit while remove called remove_AfterItemLabelEditUMD, a `-=` would
        /// not undo the matching `+=`, and the handler would stay attached.
        /// </summary>
        event _DPVExplorerEvents_AfterItemLabelEditEventHandler _DPVExplorerEvents_Event.AfterItemLabelEdit { add { add_AfterItemLabelEdit(value); } remove { remove_AfterItemLabelEdit(value); } }
        /// <summary>
        /// The UMD events get their own add_ and remove_ methods, separate from those of the
        /// non-UMD event beside them. Attaching one does not attach the other.
        /// </summary>
        event _DPVExplorerEvents_AfterItemLabelEditUMDEventHandler _DPVExplorerEvents_Event.AfterItemLabelEditUMD { add { add_AfterItemLabelEditUMD(value); } remove { remove_AfterItemLabelEditUMD(value); } }
        event _DPVExplorerEvents_AfterItemSelectionChangeEventHandler _DPVExplorerEvents_Event.AfterItemSelectionChange { add { add_AfterItemSelectionChange(value); } remove { remove_AfterItemSelectionChange(value); } }
        event _DPVExplorerEvents_AfterItemSelectionChangeUMDEventHandler _DPVExplorerEvents_Event.AfterItemSelectionChangeUMD { add { add_AfterItemSelectionChangeUMD(value); } remove { remove_AfterItemSelectionChangeUMD(value); } }
        event _DPVExplorerEvents_AfterLoadDataTableListItemsEventHandler _DPVExplorerEvents_Event.AfterLoadDataTableListItems { add { add_AfterLoadDataTableListItems(value); } remove { remove_AfterLoadDataTableListItems(value); } }
        event _DPVExplorerEvents_AfterNodeLabelEditEventHandler _DPVExplorerEvents_Event.AfterNodeLabelEdit { add { add_AfterNodeLabelEdit(value); } remove { remove_AfterNodeLabelEdit(value); } }
        event _DPVExplorerEvents_AfterNodeSelectionChangeEventHandler _DPVExplorerEvents_Event.AfterNodeSelectionChange { add { add_AfterNodeSelectionChange(value); } remove { remove_AfterNodeSelectionChange(value); } }
        event _DPVExplorerEvents_AfterResultsTabChangeEventHandler _DPVExplorerEvents_Event.AfterResultsTabChange { add { add_AfterResultsTabChange(value); } remove { remove_AfterResultsTabChange(value); } }
        event _DPVExplorerEvents_AfterSubItemLabelEditEventHandler _DPVExplorerEvents_Event.AfterSubItemLabelEdit { add { add_AfterSubItemLabelEdit(value); } remove { remove_AfterSubItemLabelEdit(value); } }
        event _DPVExplorerEvents_AfterSubItemLabelEditUMDEventHandler _DPVExplorerEvents_Event.AfterSubItemLabelEditUMD { add { add_AfterSubItemLabelEditUMD(value); } remove { remove_AfterSubItemLabelEditUMD(value); } }
        event _DPVExplorerEvents_AfterTreeViewTabChangeEventHandler _DPVExplorerEvents_Event.AfterTreeViewTabChange { add { add_AfterTreeViewTabChange(value); } remove { remove_AfterTreeViewTabChange(value); } }
        /// <summary>
        /// The Before events forward to add_Before… and remove_Before… methods, just as the After
        /// events forward to their own methods. No accessor here passes a delegate on to any other
        /// event.
        /// </summary>
        event _DPVExplorerEvents_BeforeDBAddNodeEventHandler _DPVExplorerEvents_Event.BeforeDBAddNode { add { add_BeforeDBAddNode(value); } remove { remove_BeforeDBAddNode(value); } }
        event _DPVExplorerEvents_BeforeDBAddParentNodeEventHandler _DPVExplorerEvents_Event.BeforeDBAddParentNode { add { add_BeforeDBAddParentNode(value); } remove { remove_BeforeDBAddParentNode(value); } }
        event _DPVExplorerEvents_BeforeDBAutoConfigEventHandler _DPVExplorerEvents_Event.BeforeDBAutoConfig { add { add_BeforeDBAutoConfig(value); } remove { remove_BeforeDBAutoConfig(value); } }
        /// <summary>
        /// BeforeDisplayResultsPane has a single forwarding pair like every other event. The lack
        /// of an After twin makes no difference to how it is wired.
        /// </summary>
        event _DPVExplorerEvents_BeforeDisplayResultsPaneEventHandler _DPVExplorerEvents_Event.BeforeDisplayResultsPane { add { add_BeforeDisplayResultsPane(value); } remove { remove_BeforeDisplayResultsPane(value); } }
        event _DPVExplorerEvents_BeforeItemLabelEditEventHandler _DPVExplorerEvents_Event.BeforeItemLabelEdit { add { add_BeforeItemLabelEdit(value); } remove { remove_BeforeItemLabelEdit(value); } }
        event _DPVExplorerEvents_BeforeItemLabelEditUMDEventHandler _DPVExplorerEvents_Event.BeforeItemLabelEditUMD { add { add_BeforeItemLabelEditUMD(value); } remove { remove_BeforeItemLabelEditUMD(value); } }
        event _DPVExplorerEvents_BeforeItemSelectionChangeEventHandler _DPVExplorerEvents_Event.BeforeItemSelectionChange { add { add_BeforeItemSelectionChange(value); } remove { remove_BeforeItemSelectionChange(value); } }
        event _DPVExplorerEvents_BeforeLoadDataTableListItemsEventHandler _DPVExplorerEvents_Event.BeforeLoadDataTableListItems { add { add_BeforeLoadDataTableListItems(value); } remove { remove_BeforeLoadDataTableListItems(value); } }
        event _DPVExplorerEvents_BeforeNodeLabelEditEventHandler _DPVExplorerEvents_Event.BeforeNodeLabelEdit { add { add_BeforeNodeLabelEdit(value); } remove { remove_BeforeNodeLabelEdit(value); } }
        event _DPVExplorerEvents_BeforeNodeSelectionChangeEventHandler _DPVExplorerEvents_Event.BeforeNodeSelectionChange { add { add_BeforeNodeSelectionChange(value); } remove { remove_BeforeNodeSelectionChange(value); } }
        event _DPVExplorerEvents_BeforeResultsTabChangeEventHandler _DPVExplorerEvents_Event.BeforeResultsTabChange { add { add_BeforeResultsTabChange(value); } remove { remove_BeforeResultsTabChange(value); } }
        event _DPVExplorerEvents_BeforeSubItemLabelEditEventHandler _DPVExplorerEvents_Event.BeforeSubItemLabelEdit { add { add_BeforeSubItemLabelEdit(value); } remove { remove_BeforeSubItemLabelEdit(value); } }
        event _DPVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler _DPVExplorerEvents_Event.BeforeSubItemLabelEditUMD { add { add_BeforeSubItemLabelEditUMD(value); } remove { remove_BeforeSubItemLabelEditUMD(value); } }
        event _DPVExplorerEvents_BeforeTreeViewTabChangeEventHandler _DPVExplorerEvents_Event.BeforeTreeViewTabChange { add { add_BeforeTreeViewTabChange(value); } remove { remove_BeforeTreeViewTabChange(value); } }
        event _DPVExplorerEvents_BeforeWebNavigateEventHandler _DPVExplorerEvents_Event.BeforeWebNavigate { add { add_BeforeWebNavigate(value); } remove { remove_BeforeWebNavigate(value); } }
        /// <summary>
        /// The Begin clipboard events forward to methods separate from those of the End events. A
        /// handler on BeginCopy is never handed to add_EndCopy.
        /// </summary>
        event _DPVExplorerEvents_BeginCopyEventHandler _DPVExplorerEvents_Event.BeginCopy { add { add_BeginCopy(value); } remove { remove_BeginCopy(value); } }
        event _DPVExplorerEvents_BeginCutEventHandler _DPVExplorerEvents_Event.BeginCut { add { add_BeginCut(value); } remove { remove_BeginCut(value); } }
        event _DPVExplorerEvents_BeginPasteEventHandler _DPVExplorerEvents_Event.BeginPaste { add { add_BeginPaste(value); } remove { remove_BeginPaste(value); } }
        event _DPVExplorerEvents_CollapseEventHandler _DPVExplorerEvents_Event.Collapse { add { add_Collapse(value); } remove { remove_Collapse(value); } }
        event _DPVExplorerEvents_CollapsingEventHandler _DPVExplorerEvents_Event.Collapsing { add { add_Collapsing(value); } remove { remove_Collapsing(value); } }
        event _DPVExplorerEvents_ColumnClickEventHandler _DPVExplorerEvents_Event.ColumnClick { add { add_ColumnClick(value); } remove { remove_ColumnClick(value); } }
        event _DPVExplorerEvents_CopyListViewItemEventHandler _DPVExplorerEvents_Event.CopyListViewItem { add { add_CopyListViewItem(value); } remove { remove_CopyListViewItem(value); } }
        event _DPVExplorerEvents_CopyTreeViewNodeEventHandler _DPVExplorerEvents_Event.CopyTreeViewNode { add { add_CopyTreeViewNode(value); } remove { remove_CopyTreeViewNode(value); } }
        event _DPVExplorerEvents_CutListViewItemEventHandler _DPVExplorerEvents_Event.CutListViewItem { add { add_CutListViewItem(value); } remove { remove_CutListViewItem(value); } }
        event _DPVExplorerEvents_CutTreeViewNodeEventHandler _DPVExplorerEvents_Event.CutTreeViewNode { add { add_CutTreeViewNode(value); } remove { remove_CutTreeViewNode(value); } }
        /// <summary>
        /// DBAfterAddItem forwards to add_DBAfterAddItem and remove_DBAfterAddItem, which keep the
        /// DB-first name rather than an After-first one.
        /// </summary>
        event _DPVExplorerEvents_DBAfterAddItemEventHandler _DPVExplorerEvents_Event.DBAfterAddItem { add { add_DBAfterAddItem(value); } remove { remove_DBAfterAddItem(value); } }
        /// <summary>
        /// DBError follows the same one-line forwarding pattern. A null delegate is passed through
        /// to add_DBError as it stands, since the accessor itself does no checks.
        /// </summary>
        event _DPVExplorerEvents_DBErrorEventHandler _DPVExplorerEvents_Event.DBError { add { add_DBError(value); } remove { remove_DBError(value); } }
        event _DPVExplorerEvents_DisplayEventHandler _DPVExplorerEvents_Event.Display { add { add_Display(value); } remove { remove_Display(value); } }
        event _DPVExplorerEvents_EndCopyEventHandler _DPVExplorerEvents_Event.EndCopy { add { add_EndCopy(value); } remove { remove_EndCopy(value); } }
        event _DPVExplorerEvents_EndCutEventHandler _DPVExplorerEvents_Event.EndCut { add { add_EndCut(value); } remove { remove_EndCut(value); } }
        event _DPVExplorerEvents_EndDragAndDropEventHandler _DPVExplorerEvents_Event.EndDragAndDrop { add { add_EndDragAndDrop(value); } remove { remove_EndDragAndDrop(value); } }
        event _DPVExplorerEvents_EndPasteEventHandler _DPVExplorerEvents_Event.EndPaste { add { add_EndPaste(value); } remove { remove_EndPaste(value); } }
        event _DPVExplorerEvents_ExpandEventHandler _DPVExplorerEvents_Event.Expand { add { add_Expand(value); } remove { remove_Expand(value); } }
        event _DPVExplorerEvents_ExpandingEventHandler _DPVExplorerEvents_Event.Expanding { add { add_Expanding(value); } remove { remove_Expanding(value); } }
        event _DPVExplorerEvents_FolderItemAddedEventHandler _DPVExplorerEvents_Event.FolderItemAdded { add { add_FolderItemAdded(value); } remove { remove_FolderItemAdded(value); } }
        /// <summary>
        /// The forwarded methods keep the Event suffix too, as in add_GotFocusEvent and
        /// remove_GotFocusEvent, so a renamed interface member must be matched by a renamed method
        /// pair.
        /// </summary>
        event _DPVExplorerEvents_GotFocusEventEventHandler _DPVExplorerEvents_Event.GotFocusEvent { add { add_GotFocusEvent(value); } remove { remove_GotFocusEvent(value); } }
        event _DPVExplorerEvents_ItemAddedEventHandler _DPVExplorerEvents_Event.ItemAdded { add { add_ItemAdded(value); } remove { remove_ItemAdded(value); } }
        event _DPVExplorerEvents_ItemCheckEventHandler _DPVExplorerEvents_Event.ItemCheck { add { add_ItemCheck(value); } remove { remove_ItemCheck(value); } }
        event _DPVExplorerEvents_ItemCheckUMDEventHandler _DPVExplorerEvents_Event.ItemCheckUMD { add { add_ItemCheckUMD(value); } remove { remove_ItemCheckUMD(value); } }
        event _DPVExplorerEvents_ItemClickEventHandler _DPVExplorerEvents_Event.ItemClick { add { add_ItemClick(value); } remove { remove_ItemClick(value); } }
        event _DPVExplorerEvents_ItemClickUMDEventHandler _DPVExplorerEvents_Event.ItemClickUMD { add { add_ItemClickUMD(value); } remove { remove_ItemClickUMD(value); } }
        event _DPVExplorerEvents_ItemDblClickEventHandler _DPVExplorerEvents_Event.ItemDblClick { add { add_ItemDblClick(value); } remove { remove_ItemDblClick(value); } }
        event _DPVExplorerEvents_ItemDblClickUMDEventHandler _DPVExplorerEvents_Event.ItemDblClickUMD { add { add_ItemDblClickUMD(value); } remove { remove_ItemDblClickUMD(value); } }
        event _DPVExplorerEvents_ItemDeletedEventHandler _DPVExplorerEvents_Event.ItemDeleted { add { add_ItemDeleted(value); } remove { remove_ItemDeleted(value); } }
        event _DPVExplorerEvents_ItemRightClickEventHandler _DPVExplorerEvents_Event.ItemRightClick { add { add_ItemRightClick(value); } remove { remove_ItemRightClick(value); } }
        event _DPVExplorerEvents_ItemRightClickUMDEventHandler _DPVExplorerEvents_Event.ItemRightClickUMD { add { add_ItemRightClickUMD(value); } remove { remove_ItemRightClickUMD(value); } }
        /// <summary>
        /// Each key event has its own forwarding pair. Removing a handler from KeyDownEvent calls
        /// only remove_KeyDownEvent and leaves any KeyUpEvent handler alone.
        /// </summary>
        event _DPVExplorerEvents_KeyDownEventEventHandler _DPVExplorerEvents_Event.KeyDownEvent { add { add_KeyDownEvent(value); } remove { remove_KeyDownEvent(value); } }
        event _DPVExplorerEvents_KeyPressEventEventHandler _DPVExplorerEvents_Event.KeyPressEvent { add { add_KeyPressEvent(value); } remove { remove_KeyPressEvent(value); } }
        event _DPVExplorerEvents_KeyUpEventEventHandler _DPVExplorerEvents_Event.KeyUpEvent { add { add_KeyUpEvent(value); } remove { remove_KeyUpEvent(value); } }
        event _DPVExplorerEvents_ListViewDragOverEventHandler _DPVExplorerEvents_Event.ListViewDragOver { add { add_ListViewDragOver(value); } remove { remove_ListViewDragOver(value); } }
        event _DPVExplorerEvents_LostFocusEventEventHandler _DPVExplorerEvents_Event.LostFocusEvent { add { add_LostFocusEvent(value); } remove { remove_LostFocusEvent(value); } }
        event _DPVExplorerEvents_MouseDownEventEventHandler _DPVExplorerEvents_Event.MouseDownEvent { add { add_MouseDownEvent(value); } remove { remove_MouseDownEvent(value); } }
        event _DPVExplorerEvents_MouseMoveEventEventHandler _DPVExplorerEvents_Event.MouseMoveEvent { add { add_MouseMoveEvent(value); } remove { remove_MouseMoveEvent(value); } }
        event _DPVExplorerEvents_MouseUpEventEventHandler _DPVExplorerEvents_Event.MouseUpEvent { add { add_MouseUpEvent(value); } remove { remove_MouseUpEvent(value); } }
        event _DPVExplorerEvents_NodeAddedEventHandler _DPVExplorerEvents_Event.NodeAdded { add { add_NodeAdded(value); } remove { remove_NodeAdded(value); } }
        event _DPVExplorerEvents_NodeCheckEventHandler _DPVExplorerEvents_Event.NodeCheck { add { add_NodeCheck(value); } remove { remove_NodeCheck(value); } }
        /// <summary>
        /// NodeClick is a typical path. `explorer.NodeClick += h` on a PVExplorer reference reaches
        /// this accessor, which calls add_NodeClick(h). A later `-= h` calls remove_NodeClick(h)
        /// with the delegate exactly as the caller passed it.
        /// </summary>
        event _DPVExplorerEvents_NodeClickEventHandler _DPVExplorerEvents_Event.NodeClick { add { add_NodeClick(value); } remove { remove_NodeClick(value); } }
        event _DPVExplorerEvents_NodeDblClickEventHandler _DPVExplorerEvents_Event.NodeDblClick { add { add_NodeDblClick(value); } remove { remove_NodeDblClick(value); } }
        event _DPVExplorerEvents_NodeDeletedEventHandler _DPVExplorerEvents_Event.NodeDeleted { add { add_NodeDeleted(value); } remove { remove_NodeDeleted(value); } }
        event _DPVExplorerEvents_NodeRightClickEventHandler _DPVExplorerEvents_Event.NodeRightClick { add { add_NodeRightClick(value); } remove { remove_NodeRightClick(value); } }
        /// <summary>
        /// PaneHeightChanged and PaneWidthChanged forward to separate method pairs, so each keeps
        /// its own set of handlers.
        /// </summary>
        event _DPVExplorerEvents_PaneHeightChangedEventHandler _DPVExplorerEvents_Event.PaneHeightChanged { add { add_PaneHeightChanged(value); } remove { remove_PaneHeightChanged(value); } }
        event _DPVExplorerEvents_PaneWidthChangedEventHandler _DPVExplorerEvents_Event.PaneWidthChanged { add { add_PaneWidthChanged(value); } remove { remove_PaneWidthChanged(value); } }
        event _DPVExplorerEvents_PasteListViewItemEventHandler _DPVExplorerEvents_Event.PasteListViewItem { add { add_PasteListViewItem(value); } remove { remove_PasteListViewItem(value); } }
        event _DPVExplorerEvents_PasteTreeViewNodeEventHandler _DPVExplorerEvents_Event.PasteTreeViewNode { add { add_PasteTreeViewNode(value); } remove { remove_PasteTreeViewNode(value); } }
        /// <summary>
        /// The toolbar events forward like the rest. ToolBarDropDown and TreeViewDropDown reach
        /// different methods even though their names share a suffix.
        /// </summary>
        event _DPVExplorerEvents_ToolBarCommandEventHandler _DPVExplorerEvents_Event.ToolBarCommand { add { add_ToolBarCommand(value); } remove { remove_ToolBarCommand(value); } }
        event _DPVExplorerEvents_ToolBarDropDownEventHandler _DPVExplorerEvents_Event.ToolBarDropDown { add { add_ToolBarDropDown(value); } remove { remove_ToolBarDropDown(value); } }
        event _DPVExplorerEvents_TreeViewDragOverEventHandler _DPVExplorerEvents_Event.TreeViewDragOver { add { add_TreeViewDragOver(value); } remove { remove_TreeViewDragOver(value); } }
        event _DPVExplorerEvents_TreeViewDropDownEventHandler _DPVExplorerEvents_Event.TreeViewDropDown { add { add_TreeViewDropDown(value); } remove { remove_TreeViewDropDown(value); } }
        event _DPVExplorerEvents_TreeViewDropFileEventHandler _DPVExplorerEvents_Event.TreeViewDropFile { add { add_TreeViewDropFile(value); } remove { remove_TreeViewDropFile(value); } }
        /// <summary>
        /// This is the last forwarding line. Every event in the interface must have exactly one
        /// line here, because a class that implements the interface must give each event an
        /// implementation.
        /// </summary>
        event _DPVExplorerEvents_TreeViewPushPinClickedEventHandler _DPVExplorerEvents_Event.TreeViewPushPinClicked { add { add_TreeViewPushPinClicked(value); } remove { remove_TreeViewPushPinClicked(value); } }
    }
}
