/*
 * Declares the managed view of an Automation component's node collection, tree views, tab sets and
 * toolbar, along with the enumerations their methods take. No member has a body. Each interface is
 * imported from COM and is dispatch-only, so a call becomes IDispatch::Invoke with the member's
 * DispId, and the marshaling attributes on each parameter convert strings, interface pointers and
 * variants. The interfaces exchange objects: Node objects made through pvxNodes are the type
 * pvxTreeView navigates, and a Tabs object from pvxTabsSet can be handed to pvxNodes.SetLevelTabs.
 * Enumeration values travel as plain integers, so their numbers, like the DispIds and GUIDs, must
 * match what the component defines.
 */
namespace PVExplorerLib {
    
    
    /// <summary>
    /// INTERFACE: pvxNodes
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("507E9080-D0BA-11CF-B8E7-000040400505")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface pvxNodes {
        
        /// <summary>
        /// These interfaces are dispatch-only, so the order of members here doesn't matter, but
        /// each DispId does. The runtime passes that number to IDispatch::Invoke, so changing one
        /// calls a different member of the component or fails. Clear returns nothing, while
        /// RemoveAll returns an int whose meaning is defined by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        void Clear();
        
        /// <summary>
        /// UnmanagedType.Interface sends the argument as an interface pointer rather than wrapping
        /// it in a VARIANT; the bool result comes straight from the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        bool Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node Node);
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        int RemoveAll();
        
        /// <summary>
        /// The new node is positioned relative to an existing one, and a pvxRelationship value such
        /// as pvxChild (-5) or pvxPrevious (-4) picks the position. Text crosses as a BSTR. Both
        /// image indexes are shorts, so no index above 32767 can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node Relative, pvxRelationship Relationship, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image, short SelectedImage);
        
        /// <summary>
        /// AddPath takes a single path string where Add takes a relative node and a relationship;
        /// how the string is divided into levels is decided by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node AddPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullPath, short Image, short SelectedImage);
        
        /// <summary>
        /// Search starts at the given node and matches on both a text and an int data value; the
        /// match comes back as a Node interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node Search([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node StartingNode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, int NodeData);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node AddRootNode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image, short SelectedImage);
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        bool SortNodes();
        
        /// <summary>
        /// DispId 0 is the standard Automation id for an object's default member. get__Item and
        /// set__Item both carry it, so the id alone does not separate the read from the write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node get__Item(int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        void set__Item(int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node p1);
        
        /// <summary>
        /// Column is a short and CaseSensitive a bool, both passed by value; the two enumeration
        /// arguments are sent as plain integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        bool SortListItems(short Column, pvxListSortDataType SortDataType, pvxListSortOrder SortOrder, bool CaseSensitive);
        
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node AddChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node Parent, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image, short SelectedImage);
        
        /// <summary>
        /// The SetLevel methods key their setting by a 16-bit Level instead of by node.
        /// SetLevelImages takes the same Image and SelectedImage pair that Add, AddPath,
        /// AddRootNode and AddChild take for a single node.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        void SetLevelImages(short Level, short Image, short SelectedImage);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so a boxed number,
        /// a string, null or a COM object can be passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        void SetLevelVariant(short Level, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Variant);
        
        /// <summary>
        /// The OLE_HANDLE alias marks this value as a handle in the type library, but on the
        /// managed side it is a plain 32-bit int, so the caller passes the handle's integer value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        void SetLevelWindowObject(short Level, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int WindowObject);
        
        /// <summary>
        /// UnmanagedType.IDispatch sends the argument as an IDispatch pointer, so it must be a COM
        /// object or a managed object the runtime can expose through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        void SetLevelActiveXObject(short Level, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ActiveXObject);
        
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        void SetLevelData(short Level, int Data);
        
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        void SetLevelViewerPane(short Level, short ViewerPane);
        
        /// <summary>
        /// SetLevelWindowObject2 and SetLevelActiveXObject2 have the same signatures as DispIds 213
        /// and 214 but their own ids. The component treats them as separate members, so moving a
        /// call from one pair to the other is not a neutral rename.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        void SetLevelWindowObject2(short Level, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int WindowObject);
        
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        void SetLevelActiveXObject2(short Level, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ActiveXObject);
        
        /// <summary>
        /// NodeFromPath and NodeFromKey return a bare IDispatch typed as object, unlike Add and
        /// Search, which return Node. A caller must cast the result to the interface it needs. The
        /// cast makes the runtime query the COM object, and it throws InvalidCastException if that
        /// interface isn't supported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object NodeFromPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathString);
        
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object NodeFromKey([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// Attaches a Tabs object, such as one returned by pvxTabsSet.Add or Item, by level in the
        /// same way as the other SetLevel calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        void SetLevelTabs(short Level, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Tabs Tabs);
    }
    
    /// <summary>
    /// ENUMERATION: pvxPane
    /// </summary>
    public enum pvxPane {
        
        /// <summary>
        /// No member has the value 0, so default(pvxPane), an unassigned field or a new array
        /// element holds 0 rather than a named pane; pvxNone is -1, not 0.
        /// </summary>
        pvxNone = -1,
        
        pvxTreeViewPane = 1,
        
        pvxListViewPane = 2,
        
        pvxEditViewPane = 3,
        
        pvxNoPane = 4,
        
        pvxActiveXPane = 5,
        
        pvxWindowPane = 6,
        
        pvxWebBrowserPane = 7,
    }
    
    /// <summary>
    /// ENUMERATION: pvxPaneDisplay
    /// </summary>
    public enum pvxPaneDisplay {
        
        /// <summary>
        /// Two pairs share values: pvxTreeViewListView and pvxTreeViewResultsPane are both 1, and
        /// pvxResultPaneOnly and pvxListViewOnly are both 3. The component receives only the
        /// number, so the two names in a pair are the same argument. In C# a switch can't have a
        /// case label for both, ToString on 1 or 3 may return either name, and no member has the
        /// value 0.
        /// </summary>
        pvxTreeViewListView = 1,
        
        pvxTreeViewResultsPane = 1,
        
        pvxTreeViewOnly = 2,
        
        pvxResultPaneOnly = 3,
        
        pvxListViewOnly = 3,
    }
    
    /// <summary>
    /// ENUMERATION: pvxRelationship
    /// </summary>
    public enum pvxRelationship {
        
        /// <summary>
        /// Every relationship is negative. pvxLast and pvxAfterLast are both -2, so they are the
        /// same argument to pvxNodes.Add, and a switch can list only one of them.
        /// </summary>
        pvxFirst = -1,
        
        pvxLast = -2,
        
        pvxAfterLast = -2,
        
        pvxNext = -3,
        
        pvxPrevious = -4,
        
        pvxChild = -5,
        
        pvxRoot = -6,
        
        pvxParent = -7,
    }
    
    /// <summary>
    /// ENUMERATION: pvxTabStyle
    /// </summary>
    public enum pvxTabStyle {
        
        /// <summary>
        /// The placement names collapse in pairs: Top and Left are 0, and Right and Bottom are 2,
        /// so the value alone can't tell them apart. The other members are single bits (64, 128,
        /// 512 and 16384) and can be ORed together. For example, pvxTabsBottom | pvxHotTracking |
        /// pvxToolTips = 2 + 64 + 16384 = 16450. Because there is no Flags attribute, ToString
        /// prints that combination as the number 16450.
        /// </summary>
        pvxTabsBottom = 2,
        
        pvxTabsTop = 0,
        
        pvxTabsLeft = 0,
        
        pvxTabsRight = 2,
        
        pvxVertical = 128,
        
        pvxHotTracking = 64,
        
        pvxMultiLine = 512,
        
        pvxToolTips = 16384,
    }
    
    /// <summary>
    /// INTERFACE: pvxTabs
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A6247E71-F2A6-403D-9D36-65C3E4AC3E41")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface pvxTabs {
        
        /// <summary>
        /// Keys are sent in two forms. Add takes its key as a VARIANT object, while Insert takes a
        /// BSTR string. Item and Remove also take a VARIANT, so one parameter can carry a number or
        /// a string; which kinds are accepted is decided by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Tab Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, int Image);
        
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Tab Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        bool Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// Insert takes a 32-bit InsertBefore index next to the string key and returns the created
        /// Tab, just as Add does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Tab Insert(int InsertBefore, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, int Image);
    }
    
    /// <summary>
    /// INTERFACE: pvxTabsSet
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5217D467-4D61-4CBE-968E-9C28EE803C86")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface pvxTabsSet {
        
        /// <summary>
        /// Add creates a Tabs object from a string key, while Item looks one up through a VARIANT
        /// key; a Tabs object returned by either can be passed to pvxNodes.SetLevelTabs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Tabs Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Tabs Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
    }
    
    /// <summary>
    /// INTERFACE: pvxToolBar
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3F2DAF04-70D1-11D2-9BB5-0040054FD3B2")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface pvxToolBar {
        
        /// <summary>
        /// Buttons are addressed by pvxToolBarConstants ids rather than by position; InsertButton's
        /// BeforeIndex is the only positional argument. Style takes a pvxToolBarStyleConstants
        /// value, which may be a single bit or an ORed mix. The short returned by AppendButton and
        /// InsertButton has a meaning defined by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        short AppendButton(pvxToolBarConstants Id, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image, pvxToolBarStyleConstants Style);
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        short InsertButton(short BeforeIndex, pvxToolBarConstants Id, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image, pvxToolBarStyleConstants Style);
        
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        bool DeleteButton(pvxToolBarConstants Id);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void ButtonImage(pvxToolBarConstants Id, short Image);
        
        /// <summary>
        /// EnableButton, CheckButton, HideButton, IndeterminateButton and PressButton each pair a
        /// button id with a bool that turns one state on or off, and each reports back through its
        /// bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        bool EnableButton(pvxToolBarConstants ButtonId, bool bEnable);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        bool CheckButton(pvxToolBarConstants ButtonId, bool bCheck);
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        bool HideButton(pvxToolBarConstants ButtonId, bool bHide);
        
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        bool IndeterminateButton(pvxToolBarConstants ButtonId, bool bIndeterminate);
        
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        bool PressButton(pvxToolBarConstants ButtonId, bool bPress);
        
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        void RemoveAll();
        
        /// <summary>
        /// CreateFileExplorerToolBar and CreateIEToolBar take no arguments, so the buttons they
        /// create are chosen entirely by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        bool CreateFileExplorerToolBar();
        
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        bool CreateIEToolBar();
    }
    
    /// <summary>
    /// ENUMERATION: pvxToolBarConstants
    /// </summary>
    public enum pvxToolBarConstants {
        
        /// <summary>
        /// Ids 500 through 525 are consecutive, and pvxTBUserButtons jumps to 600, leaving 526 to
        /// 599 without names. C# allows any int to be cast to this enum, so an id such as
        /// (pvxToolBarConstants)601 still compiles as an argument.
        /// </summary>
        pvxTBForward = 500,
        
        pvxTBBack = 501,
        
        pvxTBNext = 502,
        
        pvxTBPrev = 503,
        
        pvxTBUp = 504,
        
        pvxTBTreeView = 505,
        
        pvxTBCut = 506,
        
        pvxTBCopy = 507,
        
        pvxTBPaste = 508,
        
        pvxTBUndo = 509,
        
        pvxTBDelete = 510,
        
        pvxTBProperties = 511,
        
        pvxTBView = 512,
        
        pvxTBStop = 513,
        
        pvxTBRefresh = 514,
        
        pvxTBHome = 515,
        
        pvxTBSearch = 516,
        
        pvxTBFavorites = 517,
        
        pvxTBHistory = 518,
        
        pvxTBChannels = 519,
        
        pvxTBFullScreen = 520,
        
        pvxTBMail = 521,
        
        pvxTBPrint = 522,
        
        pvxTBEdit = 523,
        
        pvxTBIEForward = 524,
        
        pvxTBIEBack = 525,
        
        pvxTBUserButtons = 600,
    }
    
    /// <summary>
    /// ENUMERATION: pvxToolBarStateConstants
    /// </summary>
    public enum pvxToolBarStateConstants {
        
        /// <summary>
        /// Each state is its own bit, so states combine with OR: pvxTBChecked | pvxTBEnabled is 1 +
        /// 4 = 5. Testing one state means masking, for example (value &amp; pvxTBHidden) != 0.
        /// </summary>
        pvxTBChecked = 1,
        
        pvxTBPressed = 2,
        
        pvxTBEnabled = 4,
        
        pvxTBHidden = 8,
    }
    
    /// <summary>
    /// ENUMERATION: pvxToolBarStyleConstants
    /// </summary>
    public enum pvxToolBarStyleConstants {
        
        /// <summary>
        /// pvxTBButton is 0, which is what remains when no other style bit is set. The rest are the
        /// bits 1, 2, 4 and 8, so for example pvxTBCheck | pvxTBGroup = 6.
        /// </summary>
        pvxTBButton = 0,
        
        pvxTBSeparator = 1,
        
        pvxTBCheck = 2,
        
        pvxTBGroup = 4,
        
        pvxTBDropDown = 8,
    }
    
    /// <summary>
    /// ENUMERATION: pvxTreeStyle
    /// </summary>
    public enum pvxTreeStyle {
        
        /// <summary>
        /// The eight values cover every combination of three bits, and the names follow them: 1
        /// adds pictures, 2 adds plus/minus and 4 adds tree lines. For example,
        /// pvxTreelinesPlusMinusText is 4 | 2 = 6, and all three bits ORed give 7, which is
        /// pvxTreelinesPlusMinusPictureText.
        /// </summary>
        pvxTextOnly = 0,
        
        pvxPictureText = 1,
        
        pvxPlusMinusText = 2,
        
        pvxPlusMinusPictureText = 3,
        
        pvxTreelinesText = 4,
        
        pvxTreelinesPictureText = 5,
        
        pvxTreelinesPlusMinusText = 6,
        
        pvxTreelinesPlusMinusPictureText = 7,
    }
    
    /// <summary>
    /// INTERFACE: pvxTreeView
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FDAFA6C0-9516-11CF-B8E7-000040400505")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface pvxTreeView {
        
        /// <summary>
        /// The visible-item methods take a Node and return a Node. The result of
        /// GetFirstVisibleItem can be passed to GetNextVisibleItem, and each result fed into the
        /// next call, while GetPrevVisibleItem steps the other way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        int GetVisibleCount();
        
        /// <summary>
        /// Flags is a ref parameter, so C# requires it to be assigned before the call, and the
        /// component can write a value back into it while it also returns a Node.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node HitTest(int x, int y, ref int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node GetFirstVisibleItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node GetNextVisibleItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node Node);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Node GetPrevVisibleItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node Node);
        
        /// <summary>
        /// StartLabelEdit and SortChildren act on the Node passed in, whereas Cut, Copy and Paste
        /// take no node at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        bool StartLabelEdit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node Node);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        bool SortChildren([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Node Node);
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        bool Cut();
        
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        bool Copy();
        
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        bool Paste();
        
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        bool ExpandAll(bool bExpand);
        
        /// <summary>
        /// The Go methods take no arguments and return only a bool, so the positions they move
        /// between are held inside the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        bool GoFirst();
        
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        bool GoForward();
        
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        bool GoBack();
        
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        bool GoNext();
        
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        bool GoPrev();
        
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        bool GoUp();
    }
    
    /// <summary>
    /// INTERFACE: pvxTreeViews
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("98D1CAFE-81FA-44B7-AFB6-1837A3E45D45")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface pvxTreeViews {
        
        /// <summary>
        /// Add takes a string key and tab text and returns a bare IDispatch, which must be cast to
        /// a COM interface before its members can be called early-bound. Remove and Item take a
        /// VARIANT, so either a string or a number can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TabText, short Image);
        
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        bool Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
    
    /// <summary>
    /// ENUMERATION: pvxTreeline
    /// </summary>
    public enum pvxTreeline {
        
        /// <summary>
        /// pvxTreeLines is 0, so it is also the value of any pvxTreeline field or array element
        /// that has not been assigned.
        /// </summary>
        pvxTreeLines = 0,
        
        pvxRootLines = 1,
    }
}
