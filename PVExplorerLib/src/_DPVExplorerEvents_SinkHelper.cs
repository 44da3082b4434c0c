/*
 * Turns calls made through the _DPVExplorerEvents interface into calls on ordinary .NET delegates.
 * Each interface method reads its own public delegate field, and if that field is non-null,
 * invokes it with the same arguments in the same order. Any ref arguments go through as ref, so
 * values a handler writes travel back to whoever called the interface method. The delegate fields
 * and the integer m_dwCookie are the only state. The constructor starts them at null and zero, and
 * because the fields are public, code holding the object can assign handlers afterwards. The
 * forwarding methods do not depend on each other or on any call order, and one that runs before
 * its field is assigned does nothing.
 */
namespace PVExplorerLib {
    using System.Runtime.InteropServices;
    using MSDATASRC;
    using PVExplorerLib;
    using stdole;
    
    
    /// <summary>
    /// ClassInterfaceType.None tells COM interop to generate no class interface for this type. COM
    /// clients can then reach it only through the interfaces it implements, here
    /// _DPVExplorerEvents, whose method signatures the public methods below must match exactly. The
    /// class is sealed, so those forwarding methods cannot be overridden.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DPVExplorerEvents_SinkHelper : _DPVExplorerEvents {
        
        /// <summary>
        /// This field is the handler for TreeViewPushPinClicked, and the other m_...Delegate fields
        /// work the same way for their events. It is a plain public field, not a C# event.
        /// Assigning with = replaces whatever handler was there, so keeping an earlier handler
        /// means combining with += or Delegate.Combine. Setting the field back to null stops the
        /// event from reaching any .NET code.
        /// </summary>
        public _DPVExplorerEvents_TreeViewPushPinClickedEventHandler m_TreeViewPushPinClickedDelegate;
        
        /// <summary>
        /// This field is read by DBError. Its four arguments reach the handler unchanged, because
        /// none of them is by reference.
        /// </summary>
        public _DPVExplorerEvents_DBErrorEventHandler m_DBErrorDelegate;
        
        public _DPVExplorerEvents_DBAfterAddItemEventHandler m_DBAfterAddItemDelegate;
        
        public _DPVExplorerEvents_TreeViewDropFileEventHandler m_TreeViewDropFileDelegate;
        
        public _DPVExplorerEvents_PaneHeightChangedEventHandler m_PaneHeightChangedDelegate;
        
        public _DPVExplorerEvents_TreeViewDropDownEventHandler m_TreeViewDropDownDelegate;
        
        /// <summary>
        /// This is the handler for BeforeWebNavigate. It is one of the delegates whose signature
        /// carries a ref bool. Through that flag a handler's decision flows back to the caller
        /// rather than being lost when the call ends.
        /// </summary>
        public _DPVExplorerEvents_BeforeWebNavigateEventHandler m_BeforeWebNavigateDelegate;
        
        public _DPVExplorerEvents_AfterTreeViewTabChangeEventHandler m_AfterTreeViewTabChangeDelegate;
        
        public _DPVExplorerEvents_BeforeTreeViewTabChangeEventHandler m_BeforeTreeViewTabChangeDelegate;
        
        public _DPVExplorerEvents_AfterResultsTabChangeEventHandler m_AfterResultsTabChangeDelegate;
        
        public _DPVExplorerEvents_BeforeResultsTabChangeEventHandler m_BeforeResultsTabChangeDelegate;
        
        public _DPVExplorerEvents_BeforeDisplayResultsPaneEventHandler m_BeforeDisplayResultsPaneDelegate;
        
        public _DPVExplorerEvents_EndDragAndDropEventHandler m_EndDragAndDropDelegate;
        
        public _DPVExplorerEvents_ToolBarDropDownEventHandler m_ToolBarDropDownDelegate;
        
        public _DPVExplorerEvents_AfterLoadDataTableListItemsEventHandler m_AfterLoadDataTableListItemsDelegate;
        
        public _DPVExplorerEvents_BeforeLoadDataTableListItemsEventHandler m_BeforeLoadDataTableListItemsDelegate;
        
        public _DPVExplorerEvents_ToolBarCommandEventHandler m_ToolBarCommandDelegate;
        
        /// <summary>
        /// The UMD-named fields pair with same-named fields without the suffix. The UMD methods
        /// receive int or short indexes where their counterparts receive objects. For example,
        /// ItemClickUMD gets an int nItem, and ItemClick gets an object Item.
        /// </summary>
        public _DPVExplorerEvents_AfterItemSelectionChangeUMDEventHandler m_AfterItemSelectionChangeUMDDelegate;
        
        public _DPVExplorerEvents_ItemCheckUMDEventHandler m_ItemCheckUMDDelegate;
        
        public _DPVExplorerEvents_ItemCheckEventHandler m_ItemCheckDelegate;
        
        public _DPVExplorerEvents_NodeCheckEventHandler m_NodeCheckDelegate;
        
        public _DPVExplorerEvents_AfterDBAddParentNodeEventHandler m_AfterDBAddParentNodeDelegate;
        
        public _DPVExplorerEvents_BeforeDBAddParentNodeEventHandler m_BeforeDBAddParentNodeDelegate;
        
        public _DPVExplorerEvents_AfterDBAutoConfigEventHandler m_AfterDBAutoConfigDelegate;
        
        public _DPVExplorerEvents_BeforeDBAutoConfigEventHandler m_BeforeDBAutoConfigDelegate;
        
        public _DPVExplorerEvents_AfterDBAddNodeEventHandler m_AfterDBAddNodeDelegate;
        
        public _DPVExplorerEvents_BeforeDBAddNodeEventHandler m_BeforeDBAddNodeDelegate;
        
        public _DPVExplorerEvents_ListViewDragOverEventHandler m_ListViewDragOverDelegate;
        
        public _DPVExplorerEvents_AfterSubItemLabelEditEventHandler m_AfterSubItemLabelEditDelegate;
        
        public _DPVExplorerEvents_AfterSubItemLabelEditUMDEventHandler m_AfterSubItemLabelEditUMDDelegate;
        
        public _DPVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler m_BeforeSubItemLabelEditUMDDelegate;
        
        public _DPVExplorerEvents_BeforeSubItemLabelEditEventHandler m_BeforeSubItemLabelEditDelegate;
        
        public _DPVExplorerEvents_TreeViewDragOverEventHandler m_TreeViewDragOverDelegate;
        
        public _DPVExplorerEvents_ItemRightClickUMDEventHandler m_ItemRightClickUMDDelegate;
        
        public _DPVExplorerEvents_ItemRightClickEventHandler m_ItemRightClickDelegate;
        
        public _DPVExplorerEvents_NodeRightClickEventHandler m_NodeRightClickDelegate;
        
        public _DPVExplorerEvents_ItemDblClickUMDEventHandler m_ItemDblClickUMDDelegate;
        
        public _DPVExplorerEvents_ItemClickUMDEventHandler m_ItemClickUMDDelegate;
        
        public _DPVExplorerEvents_BeforeItemLabelEditUMDEventHandler m_BeforeItemLabelEditUMDDelegate;
        
        public _DPVExplorerEvents_AfterItemLabelEditUMDEventHandler m_AfterItemLabelEditUMDDelegate;
        
        public _DPVExplorerEvents_FolderItemAddedEventHandler m_FolderItemAddedDelegate;
        
        public _DPVExplorerEvents_PaneWidthChangedEventHandler m_PaneWidthChangedDelegate;
        
        public _DPVExplorerEvents_EndCutEventHandler m_EndCutDelegate;
        
        public _DPVExplorerEvents_CutTreeViewNodeEventHandler m_CutTreeViewNodeDelegate;
        
        public _DPVExplorerEvents_CutListViewItemEventHandler m_CutListViewItemDelegate;
        
        public _DPVExplorerEvents_BeginCutEventHandler m_BeginCutDelegate;
        
        public _DPVExplorerEvents_PasteTreeViewNodeEventHandler m_PasteTreeViewNodeDelegate;
        
        public _DPVExplorerEvents_PasteListViewItemEventHandler m_PasteListViewItemDelegate;
        
        public _DPVExplorerEvents_CopyTreeViewNodeEventHandler m_CopyTreeViewNodeDelegate;
        
        public _DPVExplorerEvents_CopyListViewItemEventHandler m_CopyListViewItemDelegate;
        
        public _DPVExplorerEvents_EndPasteEventHandler m_EndPasteDelegate;
        
        public _DPVExplorerEvents_EndCopyEventHandler m_EndCopyDelegate;
        
        public _DPVExplorerEvents_BeginPasteEventHandler m_BeginPasteDelegate;
        
        public _DPVExplorerEvents_BeginCopyEventHandler m_BeginCopyDelegate;
        
        public _DPVExplorerEvents_MouseUpEventEventHandler m_MouseUpEventDelegate;
        
        public _DPVExplorerEvents_MouseDownEventEventHandler m_MouseDownEventDelegate;
        
        public _DPVExplorerEvents_LostFocusEventEventHandler m_LostFocusEventDelegate;
        
        public _DPVExplorerEvents_MouseMoveEventEventHandler m_MouseMoveEventDelegate;
        
        public _DPVExplorerEvents_GotFocusEventEventHandler m_GotFocusEventDelegate;
        
        public _DPVExplorerEvents_KeyUpEventEventHandler m_KeyUpEventDelegate;
        
        public _DPVExplorerEvents_KeyPressEventEventHandler m_KeyPressEventDelegate;
        
        public _DPVExplorerEvents_KeyDownEventEventHandler m_KeyDownEventDelegate;
        
        public _DPVExplorerEvents_NodeDeletedEventHandler m_NodeDeletedDelegate;
        
        public _DPVExplorerEvents_NodeAddedEventHandler m_NodeAddedDelegate;
        
        public _DPVExplorerEvents_ItemAddedEventHandler m_ItemAddedDelegate;
        
        public _DPVExplorerEvents_ItemDeletedEventHandler m_ItemDeletedDelegate;
        
        public _DPVExplorerEvents_CollapsingEventHandler m_CollapsingDelegate;
        
        public _DPVExplorerEvents_ExpandingEventHandler m_ExpandingDelegate;
        
        public _DPVExplorerEvents_DisplayEventHandler m_DisplayDelegate;
        
        public _DPVExplorerEvents_AfterNodeLabelEditEventHandler m_AfterNodeLabelEditDelegate;
        
        public _DPVExplorerEvents_AfterItemLabelEditEventHandler m_AfterItemLabelEditDelegate;
        
        public _DPVExplorerEvents_BeforeItemLabelEditEventHandler m_BeforeItemLabelEditDelegate;
        
        public _DPVExplorerEvents_BeforeNodeLabelEditEventHandler m_BeforeNodeLabelEditDelegate;
        
        public _DPVExplorerEvents_AfterItemSelectionChangeEventHandler m_AfterItemSelectionChangeDelegate;
        
        public _DPVExplorerEvents_AfterNodeSelectionChangeEventHandler m_AfterNodeSelectionChangeDelegate;
        
        public _DPVExplorerEvents_BeforeItemSelectionChangeEventHandler m_BeforeItemSelectionChangeDelegate;
        
        public _DPVExplorerEvents_BeforeNodeSelectionChangeEventHandler m_BeforeNodeSelectionChangeDelegate;
        
        public _DPVExplorerEvents_ColumnClickEventHandler m_ColumnClickDelegate;
        
        public _DPVExplorerEvents_NodeDblClickEventHandler m_NodeDblClickDelegate;
        
        public _DPVExplorerEvents_ItemDblClickEventHandler m_ItemDblClickDelegate;
        
        public _DPVExplorerEvents_ItemClickEventHandler m_ItemClickDelegate;
        
        public _DPVExplorerEvents_NodeClickEventHandler m_NodeClickDelegate;
        
        public _DPVExplorerEvents_ExpandEventHandler m_ExpandDelegate;
        
        public _DPVExplorerEvents_CollapseEventHandler m_CollapseDelegate;
        
        /// <summary>
        /// This public int is set to zero by the constructor. None of the event-forwarding methods
        /// in this class reads or changes it, so its value has no effect on which handlers run or
        /// what arguments they see.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The short DisplayMode is forwarded unchanged. This event passes nothing back to the control.
        /// </summary>
        public void TreeViewPushPinClicked(short DisplayMode) {
            // The field is copied into a local before the test, so the null check and the call use
            // the same delegate. If the field were read twice and another thread set it to null in
            // between, the call would throw NullReferenceException. Each forwarding method below
            // uses this same copy-then-test pattern.
            _DPVExplorerEvents_TreeViewPushPinClickedEventHandler handler = this.m_TreeViewPushPinClickedDelegate;
            // When no handler is assigned, the event is dropped silently. No exception is raised
            // and nothing reaches .NET code.
            if ((handler != null)) {
                // If the delegate combines several handlers, they run in the order they were
                // combined, and each receives the same DisplayMode. An exception thrown by one
                // handler stops the later ones and propagates out of this method to its caller.
                handler(DisplayMode);
            }
        }
        
        /// <summary>
        /// The action code, the error code and both strings are forwarded unchanged, and none is by
        /// reference. A handler can observe or log the error but has no way through this call to
        /// change what the caller does next. Null strings are passed through without a check.
        /// </summary>
        public void DBError(int DBAction, int DBCode, string Description, string ExtendedMessage) {
            _DPVExplorerEvents_DBErrorEventHandler handler = this.m_DBErrorDelegate;
            if ((handler != null)) {
                handler(DBAction, DBCode, Description, ExtendedMessage);
            }
        }
        
        /// <summary>
        /// Node and ListItem arrive typed here, unlike the many tree and list events further down
        /// whose arguments are plain object. Handlers of this event therefore need no cast.
        /// </summary>
        public void DBAfterAddItem(Node Node, ListItem Item) {
            _DPVExplorerEvents_DBAfterAddItemEventHandler handler = this.m_DBAfterAddItemDelegate;
            if ((handler != null)) {
                handler(Node, Item);
            }
        }
        
        /// <summary>
        /// The node arrives as object, so a handler must cast it before using tree members.
        /// FileCount and CurrentCount are shorts, which limits them to the range -32768 to 32767.
        /// The file name is forwarded as given, including null.
        /// </summary>
        public void TreeViewDropFile(object Node, short FileCount, short CurrentCount, string FileName) {
            _DPVExplorerEvents_TreeViewDropFileEventHandler handler = this.m_TreeViewDropFileDelegate;
            if ((handler != null)) {
                handler(Node, FileCount, CurrentCount, FileName);
            }
        }
        
        /// <summary>
        /// Both heights are shorts passed by value. A handler sees the new sizes but cannot adjust
        /// them through this call. PaneWidthChanged forwards its two widths the same way.
        /// </summary>
        public void PaneHeightChanged(short TopPaneHeight, short BottomPaneHeight) {
            _DPVExplorerEvents_PaneHeightChangedEventHandler handler = this.m_PaneHeightChangedDelegate;
            if ((handler != null)) {
                handler(TopPaneHeight, BottomPaneHeight);
            }
        }
        
        /// <summary>
        /// The bool Drop is passed by value. Changing it inside a handler has no effect on the
        /// control.
        /// </summary>
        public void TreeViewDropDown(bool Drop) {
            _DPVExplorerEvents_TreeViewDropDownEventHandler handler = this.m_TreeViewDropDownDelegate;
            if ((handler != null)) {
                handler(Drop);
            }
        }
        
        /// <summary>
        /// Handled is by reference. With several combined handlers, each one sees the value the
        /// previous handler left, and the caller gets the final value. For example, the caller
        /// passes false, the first handler sets true and the second leaves it, so the caller reads
        /// true. If no handler is assigned, Handled keeps exactly the value the caller passed in.
        /// </summary>
        public void BeforeWebNavigate(object WebBrowser, Node Node, string CurrentURL, ref bool Handled) {
            _DPVExplorerEvents_BeforeWebNavigateEventHandler handler = this.m_BeforeWebNavigateDelegate;
            if ((handler != null)) {
                handler(WebBrowser, Node, CurrentURL, ref Handled);
            }
        }
        
        /// <summary>
        /// After-style tab events carry no ref flag, so a handler can only react to the change. The
        /// matching Before method, BeforeTreeViewTabChange, is where a handler can set CancelEvent.
        /// </summary>
        public void AfterTreeViewTabChange(TreeView NewTreeView) {
            _DPVExplorerEvents_AfterTreeViewTabChangeEventHandler handler = this.m_AfterTreeViewTabChangeDelegate;
            if ((handler != null)) {
                handler(NewTreeView);
            }
        }
        
        /// <summary>
        /// Only the tree view being left is passed here. The tree view being switched to is not
        /// part of this signature and first appears as NewTreeView in AfterTreeViewTabChange.
        /// </summary>
        public void BeforeTreeViewTabChange(TreeView OldTreeView, ref bool CancelEvent) {
            _DPVExplorerEvents_BeforeTreeViewTabChangeEventHandler handler = this.m_BeforeTreeViewTabChangeDelegate;
            if ((handler != null)) {
                handler(OldTreeView, ref CancelEvent);
            }
        }
        
        /// <summary>
        /// Node and NewTab are forwarded by value as typed objects. The old tab is available only
        /// in BeforeResultsTabChange, as OldTab.
        /// </summary>
        public void AfterResultsTabChange(Node Node, Tab NewTab) {
            _DPVExplorerEvents_AfterResultsTabChangeEventHandler handler = this.m_AfterResultsTabChangeDelegate;
            if ((handler != null)) {
                handler(Node, NewTab);
            }
        }
        
        /// <summary>
        /// Same by-reference rule as BeforeTreeViewTabChange. The handler's final value of CancelEvent is
        /// what goes back to the control.
        /// </summary>
        public void BeforeResultsTabChange(Node Node, Tab OldTab, ref bool CancelEvent) {
            _DPVExplorerEvents_BeforeResultsTabChangeEventHandler handler = this.m_BeforeResultsTabChangeDelegate;
            if ((handler != null)) {
                // Example: the caller passes CancelEvent false and the handler sets it true, so
                // after this line returns the caller holds true. If the field is null, this line
                // does not run and the caller's false is untouched.
                handler(Node, OldTab, ref CancelEvent);
            }
        }
        
        /// <summary>
        /// Despite the Before prefix, this signature has no ref flag. A handler receives the Node
        /// but has no way through this call to stop or alter the display.
        /// </summary>
        public void BeforeDisplayResultsPane(Node Node) {
            _DPVExplorerEvents_BeforeDisplayResultsPaneEventHandler handler = this.m_BeforeDisplayResultsPaneDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// No arguments are passed, so a handler learns only that the event happened. Any details
        /// of the drag have to come from earlier events such as ListViewDragOver or
        /// TreeViewDragOver.
        /// </summary>
        public void EndDragAndDrop() {
            _DPVExplorerEvents_EndDragAndDropEventHandler handler = this.m_EndDragAndDropDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        /// <summary>
        /// Only Handled is passed by reference. Changes a handler makes to Button, xPos or yPos are not seen by the
        /// control.
        /// </summary>
        public void ToolBarDropDown(int Button, int xPos, int yPos, ref bool Handled) {
            _DPVExplorerEvents_ToolBarDropDownEventHandler handler = this.m_ToolBarDropDownDelegate;
            if ((handler != null)) {
                // When two handlers are combined and the first sets Handled true, the second
                // receives true and may set it back to false. The caller then gets false, because
                // only the last value written survives.
                handler(Button, xPos, yPos, ref Handled);
            }
        }
        
        /// <summary>
        /// This After event, like the other After events except the label-edit ones, takes no ref
        /// flag. Its handler only observes the Node whose list items were loaded.
        /// </summary>
        public void AfterLoadDataTableListItems(Node Node) {
            _DPVExplorerEvents_AfterLoadDataTableListItemsEventHandler handler = this.m_AfterLoadDataTableListItemsDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// A handler can set bCancel before the list items load. The control reads it back after this
        /// method returns.
        /// </summary>
        public void BeforeLoadDataTableListItems(Node Node, ref bool bCancel) {
            _DPVExplorerEvents_BeforeLoadDataTableListItemsEventHandler handler = this.m_BeforeLoadDataTableListItemsDelegate;
            if ((handler != null)) {
                // With no handler assigned, bCancel returns to the caller with whatever value the
                // caller supplied.
                handler(Node, ref bCancel);
            }
        }
        
        /// <summary>
        /// Only Handled goes back to the control. The command id and the object in Data are forwarded as
        /// given.
        /// </summary>
        public void ToolBarCommand(int Button, object Data, ref bool Handled) {
            _DPVExplorerEvents_ToolBarCommandEventHandler handler = this.m_ToolBarCommandDelegate;
            if ((handler != null)) {
                handler(Button, Data, ref Handled);
            }
        }
        
        /// <summary>
        /// This is the index form of AfterItemSelectionChange. nItem is an int by value, where the
        /// object form passes NewItem.
        /// </summary>
        public void AfterItemSelectionChangeUMD(int nItem) {
            _DPVExplorerEvents_AfterItemSelectionChangeUMDEventHandler handler = this.m_AfterItemSelectionChangeUMDDelegate;
            if ((handler != null)) {
                handler(nItem);
            }
        }
        
        /// <summary>
        /// The check state Checked is passed by value. A handler cannot veto the check through this
        /// event.
        /// </summary>
        public void ItemCheckUMD(int Item, bool Checked) {
            _DPVExplorerEvents_ItemCheckUMDEventHandler handler = this.m_ItemCheckUMDDelegate;
            if ((handler != null)) {
                handler(Item, Checked);
            }
        }
        
        /// <summary>
        /// This is the typed-object form of ItemCheckUMD. Checked is by value here too, so this
        /// event only reports the new state.
        /// </summary>
        public void ItemCheck(ListItem Item, bool Checked) {
            _DPVExplorerEvents_ItemCheckEventHandler handler = this.m_ItemCheckDelegate;
            if ((handler != null)) {
                handler(Item, Checked);
            }
        }
        
        /// <summary>
        /// This is the tree counterpart of ItemCheck. It takes a typed Node and a by-value Checked,
        /// and has no cancel flag.
        /// </summary>
        public void NodeCheck(Node Node, bool Checked) {
            _DPVExplorerEvents_NodeCheckEventHandler handler = this.m_NodeCheckDelegate;
            if ((handler != null)) {
                handler(Node, Checked);
            }
        }
        
        /// <summary>
        /// This reports the Node after it was added. Compare BeforeDBAddParentNode, which runs with
        /// only the text and a flag because no node is passed at that stage.
        /// </summary>
        public void AfterDBAddParentNode(Node Node) {
            _DPVExplorerEvents_AfterDBAddParentNodeEventHandler handler = this.m_AfterDBAddParentNodeDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// Both arguments are by reference. If a handler replaces szText "A" with "B", the caller
        /// receives "B", and the handler can also set Cancel in the same call. With no handler
        /// assigned, both keep the caller's values.
        /// </summary>
        public void BeforeDBAddParentNode(ref string szText, ref bool Cancel) {
            _DPVExplorerEvents_BeforeDBAddParentNodeEventHandler handler = this.m_BeforeDBAddParentNodeDelegate;
            if ((handler != null)) {
                handler(ref szText, ref Cancel);
            }
        }
        
        /// <summary>
        /// No arguments are passed. Any result of the auto-configuration has to be read by the
        /// handler from elsewhere.
        /// </summary>
        public void AfterDBAutoConfig() {
            _DPVExplorerEvents_AfterDBAutoConfigEventHandler handler = this.m_AfterDBAutoConfigDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        /// <summary>
        /// The flag Cancel is the only argument. The control reads back the handler's value before
        /// auto-configuring.
        /// </summary>
        public void BeforeDBAutoConfig(ref bool Cancel) {
            _DPVExplorerEvents_BeforeDBAutoConfigEventHandler handler = this.m_BeforeDBAutoConfigDelegate;
            if ((handler != null)) {
                handler(ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the After half of BeforeDBAddNode. It receives the new Node and has no flag or
        /// text to return.
        /// </summary>
        public void AfterDBAddNode(Node Node) {
            _DPVExplorerEvents_AfterDBAddNodeEventHandler handler = this.m_AfterDBAddNodeDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// Node Parent is forwarded as given. The string szText and the flag Cancel are passed by reference and go
        /// back to the control with whatever values the handler leaves.
        /// </summary>
        public void BeforeDBAddNode(Node Parent, ref string szText, ref bool Cancel) {
            _DPVExplorerEvents_BeforeDBAddNodeEventHandler handler = this.m_BeforeDBAddNodeDelegate;
            if ((handler != null)) {
                // With combined handlers, szText and Cancel are threaded through each handler in
                // turn, so a later handler sees text an earlier one rewrote. The caller gets the
                // values after the last handler.
                handler(Parent, ref szText, ref Cancel);
            }
        }
        
        /// <summary>
        /// The pvxDragOver value Effect and the flag Handled are both passed by reference. A handler can
        /// change either during the drag, and the control reads both after each call.
        /// </summary>
        public void ListViewDragOver(int ItemIndex, int KeyState, ref pvxDragOver Effect, ref bool Handled) {
            _DPVExplorerEvents_ListViewDragOverEventHandler handler = this.m_ListViewDragOverDelegate;
            if ((handler != null)) {
                // With no handler, Effect and Handled both go back exactly as the caller passed
                // them. ItemIndex and KeyState are never sent back.
                handler(ItemIndex, KeyState, ref Effect, ref Handled);
            }
        }
        
        /// <summary>
        /// Only the flag Cancel is passed back. The edited item ListItem and the short SubItem are forwarded as
        /// given.
        /// </summary>
        public void AfterSubItemLabelEdit(object ListItem, short SubItem, ref bool Cancel) {
            _DPVExplorerEvents_AfterSubItemLabelEditEventHandler handler = this.m_AfterSubItemLabelEditDelegate;
            if ((handler != null)) {
                handler(ListItem, SubItem, ref Cancel);
            }
        }
        
        /// <summary>
        /// This UMD variant passes short indices and the text as a string instead of an item
        /// object. Only Cancel returns to the control.
        /// </summary>
        public void AfterSubItemLabelEditUMD(short Item, short SubItem, string newText, ref bool Cancel) {
            _DPVExplorerEvents_AfterSubItemLabelEditUMDEventHandler handler = this.m_AfterSubItemLabelEditUMDDelegate;
            if ((handler != null)) {
                handler(Item, SubItem, newText, ref Cancel);
            }
        }
        
        /// <summary>
        /// Text is by value, so a handler can read the current text but has no means here to
        /// replace it. Only Cancel goes back. The After form of this event names the same slot
        /// newText.
        /// </summary>
        public void BeforeSubItemLabelEditUMD(short Item, short SubItem, string Text, ref bool Cancel) {
            _DPVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler handler = this.m_BeforeSubItemLabelEditUMDDelegate;
            if ((handler != null)) {
                handler(Item, SubItem, Text, ref Cancel);
            }
        }
        
        /// <summary>
        /// This has the same shape as AfterSubItemLabelEdit: an object item, a short sub-item
        /// number and a ref Cancel. No text is passed in this form.
        /// </summary>
        public void BeforeSubItemLabelEdit(object ListItem, short SubItem, ref bool Cancel) {
            _DPVExplorerEvents_BeforeSubItemLabelEditEventHandler handler = this.m_BeforeSubItemLabelEditDelegate;
            if ((handler != null)) {
                handler(ListItem, SubItem, ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the tree view version of ListViewDragOver. Here Node is an object rather than an
        /// int, and DropEffect and Handled are passed back the same way.
        /// </summary>
        public void TreeViewDragOver(object Node, int KeyState, ref pvxDragOver DropEffect, ref bool Handled) {
            _DPVExplorerEvents_TreeViewDragOverEventHandler handler = this.m_TreeViewDragOverDelegate;
            if ((handler != null)) {
                // The pvxDragOver value in DropEffect is whatever the last handler assigned. If no
                // handler is assigned, it stays as the caller set it.
                handler(Node, KeyState, ref DropEffect, ref Handled);
            }
        }
        
        /// <summary>
        /// This takes an int index by value, with nothing returned. ItemRightClick and
        /// NodeRightClick pass object arguments instead.
        /// </summary>
        public void ItemRightClickUMD(int Item) {
            _DPVExplorerEvents_ItemRightClickUMDEventHandler handler = this.m_ItemRightClickUMDDelegate;
            if ((handler != null)) {
                handler(Item);
            }
        }
        
        public void ItemRightClick(object Item) {
            _DPVExplorerEvents_ItemRightClickEventHandler handler = this.m_ItemRightClickDelegate;
            if ((handler != null)) {
                handler(Item);
            }
        }
        
        /// <summary>
        /// This is the tree form of the right-click events. The node is forwarded as object without
        /// a cast or null check.
        /// </summary>
        public void NodeRightClick(object Node) {
            _DPVExplorerEvents_NodeRightClickEventHandler handler = this.m_NodeRightClickDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// This is the index form of ItemDblClick. It takes an int nItem by value and has no flag.
        /// </summary>
        public void ItemDblClickUMD(int nItem) {
            _DPVExplorerEvents_ItemDblClickUMDEventHandler handler = this.m_ItemDblClickUMDDelegate;
            if ((handler != null)) {
                handler(nItem);
            }
        }
        
        /// <summary>
        /// This is the index form of ItemClick and works like ItemDblClickUMD.
        /// </summary>
        public void ItemClickUMD(int nItem) {
            _DPVExplorerEvents_ItemClickUMDEventHandler handler = this.m_ItemClickUMDDelegate;
            if ((handler != null)) {
                handler(nItem);
            }
        }
        
        /// <summary>
        /// The text ItemText is passed by value. Only the flag Cancel is passed back to the control.
        /// AfterItemLabelEditUMD works the same way.
        /// </summary>
        public void BeforeItemLabelEditUMD(int nItem, string ItemText, ref bool Cancel) {
            _DPVExplorerEvents_BeforeItemLabelEditUMDEventHandler handler = this.m_BeforeItemLabelEditUMDDelegate;
            if ((handler != null)) {
                handler(nItem, ItemText, ref Cancel);
            }
        }
        
        public void AfterItemLabelEditUMD(int nItem, string ItemText, ref bool Cancel) {
            _DPVExplorerEvents_AfterItemLabelEditUMDEventHandler handler = this.m_AfterItemLabelEditUMDDelegate;
            if ((handler != null)) {
                handler(nItem, ItemText, ref Cancel);
            }
        }
        
        /// <summary>
        /// Only the flag Cancel is passed back. The two objects are forwarded as given.
        /// </summary>
        public void FolderItemAdded(object Node, object Item, ref bool Cancel) {
            _DPVExplorerEvents_FolderItemAddedEventHandler handler = this.m_FolderItemAddedDelegate;
            if ((handler != null)) {
                handler(Node, Item, ref Cancel);
            }
        }
        
        /// <summary>
        /// This has the same shape as PaneHeightChanged. The left and right widths are by-value
        /// shorts.
        /// </summary>
        public void PaneWidthChanged(short LeftPaneWidth, short RightPaneWidth) {
            _DPVExplorerEvents_PaneWidthChangedEventHandler handler = this.m_PaneWidthChangedDelegate;
            if ((handler != null)) {
                handler(LeftPaneWidth, RightPaneWidth);
            }
        }
        
        /// <summary>
        /// The End events here take no Cancel flag, so by the time EndCut runs, the handler can
        /// only react. PaneID is a short by value, and PaneObject is forwarded as given.
        /// </summary>
        public void EndCut(short PaneID, object PaneObject) {
            _DPVExplorerEvents_EndCutEventHandler handler = this.m_EndCutDelegate;
            if ((handler != null)) {
                handler(PaneID, PaneObject);
            }
        }
        
        /// <summary>
        /// This has the same shape as CutListViewItem, with the tree node as object and a ref
        /// Cancel. The paste and copy node/item events below share this shape.
        /// </summary>
        public void CutTreeViewNode(object Node, ref bool Cancel) {
            _DPVExplorerEvents_CutTreeViewNodeEventHandler handler = this.m_CutTreeViewNodeDelegate;
            if ((handler != null)) {
                handler(Node, ref Cancel);
            }
        }
        
        /// <summary>
        /// Only Cancel goes back to the caller. The item is forwarded as object.
        /// </summary>
        public void CutListViewItem(object Item, ref bool Cancel) {
            _DPVExplorerEvents_CutListViewItemEventHandler handler = this.m_CutListViewItemDelegate;
            if ((handler != null)) {
                handler(Item, ref Cancel);
            }
        }
        
        /// <summary>
        /// Only Cancel is passed back. The Begin events take a flag, but EndCut and EndPaste do not.
        /// </summary>
        public void BeginCut(short PaneID, object PaneObject, ref bool Cancel) {
            _DPVExplorerEvents_BeginCutEventHandler handler = this.m_BeginCutDelegate;
            if ((handler != null)) {
                handler(PaneID, PaneObject, ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the paste form of CutTreeViewNode. It has the same arguments and the same
        /// by-reference Cancel.
        /// </summary>
        public void PasteTreeViewNode(object Node, ref bool Cancel) {
            _DPVExplorerEvents_PasteTreeViewNodeEventHandler handler = this.m_PasteTreeViewNodeDelegate;
            if ((handler != null)) {
                handler(Node, ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the paste form of CutListViewItem.
        /// </summary>
        public void PasteListViewItem(object Item, ref bool Cancel) {
            _DPVExplorerEvents_PasteListViewItemEventHandler handler = this.m_PasteListViewItemDelegate;
            if ((handler != null)) {
                handler(Item, ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the copy form of CutTreeViewNode.
        /// </summary>
        public void CopyTreeViewNode(object Node, ref bool Cancel) {
            _DPVExplorerEvents_CopyTreeViewNodeEventHandler handler = this.m_CopyTreeViewNodeDelegate;
            if ((handler != null)) {
                handler(Node, ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the copy form of CutListViewItem.
        /// </summary>
        public void CopyListViewItem(object Item, ref bool Cancel) {
            _DPVExplorerEvents_CopyListViewItemEventHandler handler = this.m_CopyListViewItemDelegate;
            if ((handler != null)) {
                handler(Item, ref Cancel);
            }
        }
        
        /// <summary>
        /// This has the same shape as EndCut. It has no flag and no UserData, unlike EndCopy.
        /// </summary>
        public void EndPaste(short PaneID, object PaneObject) {
            _DPVExplorerEvents_EndPasteEventHandler handler = this.m_EndPasteDelegate;
            if ((handler != null)) {
                handler(PaneID, PaneObject);
            }
        }
        
        /// <summary>
        /// EndCopy is the only event here that passes an int back by reference. A handler may
        /// overwrite UserData, and the control gets the new value.
        /// </summary>
        public void EndCopy(short PaneID, object PaneObject, ref int UserData) {
            _DPVExplorerEvents_EndCopyEventHandler handler = this.m_EndCopyDelegate;
            if ((handler != null)) {
                // Example: the caller passes UserData 0 and the handler stores 42, so the caller
                // reads 42 after this returns. With combined handlers, each sees the value the
                // previous one wrote.
                handler(PaneID, PaneObject, ref UserData);
            }
        }
        
        /// <summary>
        /// Of the five arguments, only Cancel is passed back. The int UserData is passed by value.
        /// </summary>
        public void BeginPaste(short PaneID, object PaneObject, object PasteToObject, int UserData, ref bool Cancel) {
            _DPVExplorerEvents_BeginPasteEventHandler handler = this.m_BeginPasteDelegate;
            if ((handler != null)) {
                // UserData here is a plain int copy. A handler that changes it affects only its
                // own parameter, never the caller.
                handler(PaneID, PaneObject, PasteToObject, UserData, ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the copy form of BeginCut. It has the same pane arguments and ref Cancel.
        /// </summary>
        public void BeginCopy(short PaneID, object PaneObject, ref bool Cancel) {
            _DPVExplorerEvents_BeginCopyEventHandler handler = this.m_BeginCopyDelegate;
            if ((handler != null)) {
                handler(PaneID, PaneObject, ref Cancel);
            }
        }
        
        /// <summary>
        /// All five arguments are by value. Button and Shift are shorts while the coordinates x and
        /// y are ints, so handlers must not assume one width for all of them. MouseDownEvent and
        /// MouseMoveEvent use the same signature.
        /// </summary>
        public void MouseUpEvent(short PaneID, short Button, short Shift, int x, int y) {
            _DPVExplorerEvents_MouseUpEventEventHandler handler = this.m_MouseUpEventDelegate;
            if ((handler != null)) {
                handler(PaneID, Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// This has the same shape and by-value rules as MouseUpEvent.
        /// </summary>
        public void MouseDownEvent(short PaneID, short Button, short Shift, int x, int y) {
            _DPVExplorerEvents_MouseDownEventEventHandler handler = this.m_MouseDownEventDelegate;
            if ((handler != null)) {
                handler(PaneID, Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// Only the short PaneID is passed. GotFocusEvent uses the same signature.
        /// </summary>
        public void LostFocusEvent(short PaneID) {
            _DPVExplorerEvents_LostFocusEventEventHandler handler = this.m_LostFocusEventDelegate;
            if ((handler != null)) {
                handler(PaneID);
            }
        }
        
        /// <summary>
        /// This has the same shape as MouseUpEvent.
        /// </summary>
        public void MouseMoveEvent(short PaneID, short Button, short Shift, int x, int y) {
            _DPVExplorerEvents_MouseMoveEventEventHandler handler = this.m_MouseMoveEventDelegate;
            if ((handler != null)) {
                handler(PaneID, Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// This has the same shape as LostFocusEvent.
        /// </summary>
        public void GotFocusEvent(short PaneID) {
            _DPVExplorerEvents_GotFocusEventEventHandler handler = this.m_GotFocusEventDelegate;
            if ((handler != null)) {
                handler(PaneID);
            }
        }
        
        /// <summary>
        /// In each key event, Cancel is the only value passed back. KeyPressEvent and KeyDownEvent
        /// follow the same pattern.
        /// </summary>
        public void KeyUpEvent(short PaneID, short KeyCode, short Shift, ref bool Cancel) {
            _DPVExplorerEvents_KeyUpEventEventHandler handler = this.m_KeyUpEventDelegate;
            if ((handler != null)) {
                // KeyCode and Shift are shorts by value, so a handler cannot substitute a
                // different key through this call. Only the Cancel flag can influence the caller.
                handler(PaneID, KeyCode, Shift, ref Cancel);
            }
        }
        
        public void KeyPressEvent(short PaneID, short KeyCode, short Shift, ref bool Cancel) {
            _DPVExplorerEvents_KeyPressEventEventHandler handler = this.m_KeyPressEventDelegate;
            if ((handler != null)) {
                handler(PaneID, KeyCode, Shift, ref Cancel);
            }
        }
        
        public void KeyDownEvent(short PaneID, short KeyCode, short Shift, ref bool Cancel) {
            _DPVExplorerEvents_KeyDownEventEventHandler handler = this.m_KeyDownEventDelegate;
            if ((handler != null)) {
                handler(PaneID, KeyCode, Shift, ref Cancel);
            }
        }
        
        /// <summary>
        /// This has no Cancel flag, unlike NodeAdded, ItemAdded and ItemDeleted. A handler of a
        /// node deletion can only observe it.
        /// </summary>
        public void NodeDeleted(object Node) {
            _DPVExplorerEvents_NodeDeletedEventHandler handler = this.m_NodeDeletedDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// A handler can set Cancel in response to a node being added. The control reads Cancel back after
        /// the call.
        /// </summary>
        public void NodeAdded(object Node, ref bool Cancel) {
            _DPVExplorerEvents_NodeAddedEventHandler handler = this.m_NodeAddedDelegate;
            if ((handler != null)) {
                handler(Node, ref Cancel);
            }
        }
        
        public void ItemAdded(object ListItems, object Item, ref bool Cancel) {
            _DPVExplorerEvents_ItemAddedEventHandler handler = this.m_ItemAddedDelegate;
            if ((handler != null)) {
                handler(ListItems, Item, ref Cancel);
            }
        }
        
        /// <summary>
        /// The two objects are forwarded as given, and only the flag Cancel is passed back. ItemAdded
        /// has the same shape.
        /// </summary>
        public void ItemDeleted(object ListItems, object Item, ref bool Cancel) {
            _DPVExplorerEvents_ItemDeletedEventHandler handler = this.m_ItemDeletedDelegate;
            if ((handler != null)) {
                handler(ListItems, Item, ref Cancel);
            }
        }
        
        /// <summary>
        /// Collapsing and Expanding take a ref flag named bCancel. Collapse and Expand, further
        /// down, take only the node.
        /// </summary>
        public void Collapsing(object Node, ref bool bCancel) {
            _DPVExplorerEvents_CollapsingEventHandler handler = this.m_CollapsingDelegate;
            if ((handler != null)) {
                handler(Node, ref bCancel);
            }
        }
        
        /// <summary>
        /// This has the same shape and rules as Collapsing.
        /// </summary>
        public void Expanding(object Node, ref bool bCancel) {
            _DPVExplorerEvents_ExpandingEventHandler handler = this.m_ExpandingDelegate;
            if ((handler != null)) {
                handler(Node, ref bCancel);
            }
        }
        
        /// <summary>
        /// Only Cancel is passed back to the control. Node and ListView are forwarded unchanged.
        /// </summary>
        public void Display(object Node, object ListView, ref bool Cancel) {
            _DPVExplorerEvents_DisplayEventHandler handler = this.m_DisplayDelegate;
            if ((handler != null)) {
                handler(Node, ListView, ref Cancel);
            }
        }
        
        /// <summary>
        /// The label-edit After events still take Cancel by reference, unlike most After events
        /// here. Neither the old nor the new label text is passed, so a handler must read it from
        /// the node object.
        /// </summary>
        public void AfterNodeLabelEdit(object Node, ref bool Cancel) {
            _DPVExplorerEvents_AfterNodeLabelEditEventHandler handler = this.m_AfterNodeLabelEditDelegate;
            if ((handler != null)) {
                handler(Node, ref Cancel);
            }
        }
        
        /// <summary>
        /// This has the same shape as AfterNodeLabelEdit, with the list item as object.
        /// </summary>
        public void AfterItemLabelEdit(object Item, ref bool Cancel) {
            _DPVExplorerEvents_AfterItemLabelEditEventHandler handler = this.m_AfterItemLabelEditDelegate;
            if ((handler != null)) {
                handler(Item, ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the Before half of AfterItemLabelEdit. It has the same object item and ref
        /// Cancel.
        /// </summary>
        public void BeforeItemLabelEdit(object Item, ref bool Cancel) {
            _DPVExplorerEvents_BeforeItemLabelEditEventHandler handler = this.m_BeforeItemLabelEditDelegate;
            if ((handler != null)) {
                handler(Item, ref Cancel);
            }
        }
        
        /// <summary>
        /// This is the Before half of AfterNodeLabelEdit.
        /// </summary>
        public void BeforeNodeLabelEdit(object Node, ref bool Cancel) {
            _DPVExplorerEvents_BeforeNodeLabelEditEventHandler handler = this.m_BeforeNodeLabelEditDelegate;
            if ((handler != null)) {
                handler(Node, ref Cancel);
            }
        }
        
        /// <summary>
        /// Only the new item is passed, by value. The previous item is available only in
        /// BeforeItemSelectionChange as OldItem.
        /// </summary>
        public void AfterItemSelectionChange(object NewItem) {
            _DPVExplorerEvents_AfterItemSelectionChangeEventHandler handler = this.m_AfterItemSelectionChangeDelegate;
            if ((handler != null)) {
                handler(NewItem);
            }
        }
        
        /// <summary>
        /// This is the tree counterpart of AfterItemSelectionChange.
        /// </summary>
        public void AfterNodeSelectionChange(object NewNode) {
            _DPVExplorerEvents_AfterNodeSelectionChangeEventHandler handler = this.m_AfterNodeSelectionChangeDelegate;
            if ((handler != null)) {
                handler(NewNode);
            }
        }
        
        /// <summary>
        /// The two objects are forwarded as given, and the handler's final Cancel goes back to the
        /// control. BeforeNodeSelectionChange works the same way.
        /// </summary>
        public void BeforeItemSelectionChange(object OldItem, object NewItem, ref bool Cancel) {
            _DPVExplorerEvents_BeforeItemSelectionChangeEventHandler handler = this.m_BeforeItemSelectionChangeDelegate;
            if ((handler != null)) {
                handler(OldItem, NewItem, ref Cancel);
            }
        }
        
        public void BeforeNodeSelectionChange(object OldNode, object NewNode, ref bool Cancel) {
            _DPVExplorerEvents_BeforeNodeSelectionChangeEventHandler handler = this.m_BeforeNodeSelectionChangeDelegate;
            if ((handler != null)) {
                handler(OldNode, NewNode, ref Cancel);
            }
        }
        
        /// <summary>
        /// The column is forwarded as object, so a handler must cast it. No flag is returned.
        /// </summary>
        public void ColumnClick(object Column) {
            _DPVExplorerEvents_ColumnClickEventHandler handler = this.m_ColumnClickDelegate;
            if ((handler != null)) {
                handler(Column);
            }
        }
        
        /// <summary>
        /// The node is passed as object. Like the other click events, this call has no result the
        /// caller reads back.
        /// </summary>
        public void NodeDblClick(object Node) {
            _DPVExplorerEvents_NodeDblClickEventHandler handler = this.m_NodeDblClickDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// This is the list counterpart of NodeDblClick.
        /// </summary>
        public void ItemDblClick(object Item) {
            _DPVExplorerEvents_ItemDblClickEventHandler handler = this.m_ItemDblClickDelegate;
            if ((handler != null)) {
                handler(Item);
            }
        }
        
        /// <summary>
        /// This is the list counterpart of NodeClick. ItemClickUMD gives an index instead.
        /// </summary>
        public void ItemClick(object Item) {
            _DPVExplorerEvents_ItemClickEventHandler handler = this.m_ItemClickDelegate;
            if ((handler != null)) {
                handler(Item);
            }
        }
        
        /// <summary>
        /// A single node is passed as object, and nothing comes back to the caller.
        /// </summary>
        public void NodeClick(object Node) {
            _DPVExplorerEvents_NodeClickEventHandler handler = this.m_NodeClickDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// This has no cancel flag, in contrast to Expanding, which takes bCancel by reference.
        /// </summary>
        public void Expand(object Node) {
            _DPVExplorerEvents_ExpandEventHandler handler = this.m_ExpandDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// This has no cancel flag, in contrast to Collapsing.
        /// </summary>
        public void Collapse(object Node) {
            _DPVExplorerEvents_CollapseEventHandler handler = this.m_CollapseDelegate;
            if ((handler != null)) {
                handler(Node);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the helper. The
        /// explicit assignments restate the C# defaults of null for references and 0 for int, so
        /// the object behaves the same either way. Until a field is assigned after construction,
        /// its event method does nothing.
        /// </summary>
        internal _DPVExplorerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_TreeViewPushPinClickedDelegate = null;
            this.m_DBErrorDelegate = null;
            this.m_DBAfterAddItemDelegate = null;
            this.m_TreeViewDropFileDelegate = null;
            this.m_PaneHeightChangedDelegate = null;
            this.m_TreeViewDropDownDelegate = null;
            this.m_BeforeWebNavigateDelegate = null;
            this.m_AfterTreeViewTabChangeDelegate = null;
            this.m_BeforeTreeViewTabChangeDelegate = null;
            this.m_AfterResultsTabChangeDelegate = null;
            this.m_BeforeResultsTabChangeDelegate = null;
            this.m_BeforeDisplayResultsPaneDelegate = null;
            this.m_EndDragAndDropDelegate = null;
            this.m_ToolBarDropDownDelegate = null;
            this.m_AfterLoadDataTableListItemsDelegate = null;
            this.m_BeforeLoadDataTableListItemsDelegate = null;
            this.m_ToolBarCommandDelegate = null;
            this.m_AfterItemSelectionChangeUMDDelegate = null;
            this.m_ItemCheckUMDDelegate = null;
            this.m_ItemCheckDelegate = null;
            this.m_NodeCheckDelegate = null;
            this.m_AfterDBAddParentNodeDelegate = null;
            this.m_BeforeDBAddParentNodeDelegate = null;
            this.m_AfterDBAutoConfigDelegate = null;
            this.m_BeforeDBAutoConfigDelegate = null;
            this.m_AfterDBAddNodeDelegate = null;
            this.m_BeforeDBAddNodeDelegate = null;
            this.m_ListViewDragOverDelegate = null;
            this.m_AfterSubItemLabelEditDelegate = null;
            this.m_AfterSubItemLabelEditUMDDelegate = null;
            this.m_BeforeSubItemLabelEditUMDDelegate = null;
            this.m_BeforeSubItemLabelEditDelegate = null;
            this.m_TreeViewDragOverDelegate = null;
            this.m_ItemRightClickUMDDelegate = null;
            this.m_ItemRightClickDelegate = null;
            this.m_NodeRightClickDelegate = null;
            this.m_ItemDblClickUMDDelegate = null;
            this.m_ItemClickUMDDelegate = null;
            this.m_BeforeItemLabelEditUMDDelegate = null;
            this.m_AfterItemLabelEditUMDDelegate = null;
            this.m_FolderItemAddedDelegate = null;
            this.m_PaneWidthChangedDelegate = null;
            this.m_EndCutDelegate = null;
            this.m_CutTreeViewNodeDelegate = null;
            this.m_CutListViewItemDelegate = null;
            this.m_BeginCutDelegate = null;
            this.m_PasteTreeViewNodeDelegate = null;
            this.m_PasteListViewItemDelegate = null;
            this.m_CopyTreeViewNodeDelegate = null;
            this.m_CopyListViewItemDelegate = null;
            this.m_EndPasteDelegate = null;
            this.m_EndCopyDelegate = null;
            this.m_BeginPasteDelegate = null;
            this.m_BeginCopyDelegate = null;
            this.m_MouseUpEventDelegate = null;
            this.m_MouseDownEventDelegate = null;
            this.m_LostFocusEventDelegate = null;
            this.m_MouseMoveEventDelegate = null;
            this.m_GotFocusEventDelegate = null;
            this.m_KeyUpEventDelegate = null;
            this.m_KeyPressEventDelegate = null;
            this.m_KeyDownEventDelegate = null;
            this.m_NodeDeletedDelegate = null;
            this.m_NodeAddedDelegate = null;
            this.m_ItemAddedDelegate = null;
            this.m_ItemDeletedDelegate = null;
            this.m_CollapsingDelegate = null;
            this.m_ExpandingDelegate = null;
            this.m_DisplayDelegate = null;
            this.m_AfterNodeLabelEditDelegate = null;
            this.m_AfterItemLabelEditDelegate = null;
            this.m_BeforeItemLabelEditDelegate = null;
            this.m_BeforeNodeLabelEditDelegate = null;
            this.m_AfterItemSelectionChangeDelegate = null;
            this.m_AfterNodeSelectionChangeDelegate = null;
            this.m_BeforeItemSelectionChangeDelegate = null;
            this.m_BeforeNodeSelectionChangeDelegate = null;
            this.m_ColumnClickDelegate = null;
            this.m_NodeDblClickDelegate = null;
            this.m_ItemDblClickDelegate = null;
            this.m_ItemClickDelegate = null;
            this.m_NodeClickDelegate = null;
            this.m_ExpandDelegate = null;
            this.m_CollapseDelegate = null;
        }
    }
}
