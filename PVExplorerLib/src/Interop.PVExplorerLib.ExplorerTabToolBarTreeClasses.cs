#pragma warning disable 1591

namespace PVExplorerLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PVExplorerLib._DPVExplorerEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("1416D7C8-8A28-11CF-9236-444553540000")]
    public partial class PVExplorerClass : _DPVExplorer, PVExplorer, _DPVExplorerEvents_Event
    {
        
        /// <summary>
        /// The control class sets ClassInterfaceType.None, so no class interface is generated and
        /// callers reach members through the interfaces it implements. DispId -550 is the standard
        /// dispatch ID for Refresh, which lets a container invoke it by that well-known number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(-550)))]
        public virtual extern void Refresh();
        
        /// <summary>
        /// The file name is marshaled as a BSTR, and the bool is the value the native method
        /// returns. Save and Load use DispIds 200 and 201, which must stay equal to the ids in
        /// _DPVExplorer, because a late-bound caller picks the member by that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(200)))]
        public virtual extern bool Save([In(), MarshalAs(UnmanagedType.BStr)] string szFileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(201)))]
        public virtual extern bool Load([In(), MarshalAs(UnmanagedType.BStr)] string szFileName);
        
        /// <summary>
        /// Reset and RefreshData carry their own DispIds, 202 and 203, so they are separate native
        /// members from Refresh at -550.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(202)))]
        public virtual extern void Reset();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(203)))]
        public virtual extern void RefreshData();
        
        /// <summary>
        /// PaneID is a short, so it crosses as a 16-bit integer and only values from -32768 to
        /// 32767 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(204)))]
        public virtual extern bool DisplayRightPane(short PaneID);
        
        /// <summary>
        /// As in the other COM method signatures here, the bool parameter is marshaled by default
        /// as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(206)))]
        public virtual extern void DropDownTreeView(bool Drop);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(207)))]
        public virtual extern void SetWindowScrolling(bool Window1, bool Window2);
        
        /// <summary>
        /// This member takes two pane identifiers under its own DispId 208, alongside the
        /// single-pane DisplayRightPane at 204.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(208)))]
        public virtual extern bool DisplayRightPanes2(short PaneID, short PaneID2);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(209)))]
        public virtual extern void PropWindow();
        
        /// <summary>
        /// DispId -552 is the standard dispatch ID for AboutBox, which containers use to show the
        /// control's about dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(-552)))]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// A collection of tabs whose members return Tab interface pointers. Add accepts its key as a
    /// VARIANT, but Insert takes its key as a BSTR, so only a string can be supplied when
    /// inserting.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("666625C9-503A-4828-ABAE-6092E9A55517")]
    public class TabsClass : pvxTabs, Tabs
    {
        
        /// <summary>
        /// Key is an object marshaled as a VARIANT, so a string or a boxed number both cross
        /// unchanged. How the key is interpreted is left to the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(200)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tab Add([In(), MarshalAs(UnmanagedType.Struct)] object Key, [In(), MarshalAs(UnmanagedType.BStr)] string Text, int Image);
        
        /// <summary>
        /// The Item argument travels as a VARIANT, and the result comes back as a Tab interface
        /// wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(201)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tab Item([In(), MarshalAs(UnmanagedType.Struct)] object Item);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(202)))]
        public virtual extern bool Remove([In(), MarshalAs(UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// InsertBefore is a 32-bit int position, while Key, Text and Image match the order used by
        /// Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(203)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tab Insert(int InsertBefore, [In(), MarshalAs(UnmanagedType.BStr)] string Key, [In(), MarshalAs(UnmanagedType.BStr)] string Text, int Image);
    }
    
    /// <summary>
    /// A keyed set of Tabs collections. Add creates one under a string key, and Item fetches one by
    /// a VARIANT key. DispIds 200 and 201 also appear on other classes, which is fine because
    /// dispatch IDs only need to be unique within one interface.
    /// </summary>
    [ComImport()]
    [Guid("B308226D-EB2F-4E58-AFF0-195F4CA4C20A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TabsSetClass : pvxTabsSet, TabsSet
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(200)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tabs Item([In(), MarshalAs(UnmanagedType.Struct)] object Key);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(201)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tabs Add([In(), MarshalAs(UnmanagedType.BStr)] string Key);
    }
    
    /// <summary>
    /// A toolbar wrapper in which buttons are named by a pvxToolBarConstants value rather than by
    /// position. The exception is InsertButton, whose BeforeIndex is a position. AppendButton and
    /// InsertButton return a 16-bit short from the native side.
    /// </summary>
    [ComImport()]
    [Guid("3F2DAF06-70D1-11D2-9BB5-0040054FD3B2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ToolBarClass : pvxToolBar, ToolBar
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(201)))]
        public virtual extern short AppendButton(pvxToolBarConstants Id, [In(), MarshalAs(UnmanagedType.BStr)] string Text, short Image, pvxToolBarStyleConstants Style);
        
        /// <summary>
        /// BeforeIndex is a short position, whereas the Id that follows names the button being
        /// inserted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(202)))]
        public virtual extern short InsertButton(short BeforeIndex, pvxToolBarConstants Id, [In(), MarshalAs(UnmanagedType.BStr)] string Text, short Image, pvxToolBarStyleConstants Style);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(203)))]
        public virtual extern bool DeleteButton(pvxToolBarConstants Id);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(204)))]
        public virtual extern void ButtonImage(pvxToolBarConstants Id, short Image);
        
        /// <summary>
        /// EnableButton, CheckButton, HideButton, IndeterminateButton and PressButton all share one
        /// shape. Each takes a button id and a flag, so a single call either sets or clears that
        /// state for one button.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(205)))]
        public virtual extern bool EnableButton(pvxToolBarConstants ButtonId, bool bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(206)))]
        public virtual extern bool CheckButton(pvxToolBarConstants ButtonId, bool bCheck);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(207)))]
        public virtual extern bool HideButton(pvxToolBarConstants ButtonId, bool bHide);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(208)))]
        public virtual extern bool IndeterminateButton(pvxToolBarConstants ButtonId, bool bIndeterminate);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(209)))]
        public virtual extern bool PressButton(pvxToolBarConstants ButtonId, bool bPress);
        
        /// <summary>
        /// RemoveAll takes no arguments and acts on the whole native toolbar.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(211)))]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// CreateFileExplorerToolBar and CreateIEToolBar take no parameters, and the buttons they
        /// create are defined entirely by the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(212)))]
        public virtual extern bool CreateFileExplorerToolBar();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(213)))]
        public virtual extern bool CreateIEToolBar();
    }
    
    /// <summary>
    /// A tree control wrapper that hands nodes back and forth as Node interface pointers. The
    /// visible-item and label-edit methods take a Node obtained from this same control.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FDAFA6C1-9516-11CF-B8E7-000040400505")]
    public class TreeViewClass : pvxTreeView, TreeView
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(200)))]
        public virtual extern int GetVisibleCount();
        
        /// <summary>
        /// Flags is passed by reference, so its current value is sent to the native method and
        /// whatever the native method writes is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(201)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Node HitTest(int x, int y, ref int Flags);
        
        /// <summary>
        /// Visible items are walked by calling GetFirstVisibleItem once. Each result is then passed
        /// to GetNextVisibleItem to get the one after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(202)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Node GetFirstVisibleItem();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(203)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Node GetNextVisibleItem([In(), MarshalAs(UnmanagedType.Interface)] Node Node);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(204)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Node GetPrevVisibleItem([In(), MarshalAs(UnmanagedType.Interface)] Node Node);
        
        /// <summary>
        /// StartLabelEdit and SortChildren each take a Node marshaled as a COM interface pointer
        /// and report a bool from the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(205)))]
        public virtual extern bool StartLabelEdit([In(), MarshalAs(UnmanagedType.Interface)] Node Node);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(206)))]
        public virtual extern bool SortChildren([In(), MarshalAs(UnmanagedType.Interface)] Node Node);
        
        /// <summary>
        /// Cut, Copy and Paste take no arguments, so they act on whatever state the native control
        /// currently holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(207)))]
        public virtual extern bool Cut();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(208)))]
        public virtual extern bool Copy();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(209)))]
        public virtual extern bool Paste();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(210)))]
        public virtual extern bool ExpandAll(bool bExpand);
        
        /// <summary>
        /// The Go methods take no arguments and each returns the native bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(211)))]
        public virtual extern bool GoFirst();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(212)))]
        public virtual extern bool GoForward();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(213)))]
        public virtual extern bool GoBack();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(214)))]
        public virtual extern bool GoNext();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(215)))]
        public virtual extern bool GoPrev();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(216)))]
        public virtual extern bool GoUp();
    }
    
    /// <summary>
    /// A keyed collection of tree views. Add and Item return a plain object marshaled as IDispatch,
    /// so the result is late bound. Callers cast it to an interface the object implements or use
    /// dynamic.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A41F6988-5B68-425A-89D7-E32F84A823DD")]
    public class TreeViewsClass : pvxTreeViews, TreeViews
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(200)))]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add([In(), MarshalAs(UnmanagedType.BStr)] string Key, [In(), MarshalAs(UnmanagedType.BStr)] string TabText, short Image);
        
        /// <summary>
        /// Item and Remove take VARIANT arguments, so the same call shape accepts either a string
        /// or a boxed number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(201)))]
        public virtual extern bool Remove([In(), MarshalAs(UnmanagedType.Struct)] object Item);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(202)))]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In(), MarshalAs(UnmanagedType.Struct)] object Index);
    }
    
    /// <summary>
    /// A set of ColumnHeaders collections, shaped like TabsSetClass. Add creates one under a BSTR
    /// key, and Item looks one up by a VARIANT key.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5D827B3D-E801-402D-BB96-D011987A955F")]
    public class _ColumnHeadersSetClass : pvxColumnHeadersSet, _ColumnHeadersSet
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(200)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ColumnHeaders Add([In(), MarshalAs(UnmanagedType.BStr)] string Key);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(((int)(201)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ColumnHeaders Item([In(), MarshalAs(UnmanagedType.Struct)] object Key);
    }
    
    /// <summary>
    /// The control's dispatch interface, marked InterfaceIsIDispatch, so every call goes through
    /// IDispatch::Invoke with the member's DispId. Member order here therefore has no effect, but
    /// each DispId must match the native control and the class above. FHidden keeps the interface
    /// out of type-library browsers.
    /// </summary>
    [ComImport()]
    [Guid("1416D7C6-8A28-11CF-9236-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPVExplorer
    {
        
        /// <summary>
        /// Refresh uses DispId -550, the same standard dispatch ID declared for it on
        /// PVExplorerClass.
        /// </summary>
        [DispId(((int)(-550)))]
        void Refresh();
        
        [DispId(((int)(200)))]
        bool Save([In(), MarshalAs(UnmanagedType.BStr)] string szFileName);
        
        [DispId(((int)(201)))]
        bool Load([In(), MarshalAs(UnmanagedType.BStr)] string szFileName);
        
        [DispId(((int)(202)))]
        void Reset();
        
        [DispId(((int)(203)))]
        void RefreshData();
        
        [DispId(((int)(204)))]
        bool DisplayRightPane(short PaneID);
        
        [DispId(((int)(206)))]
        void DropDownTreeView(bool Drop);
        
        [DispId(((int)(207)))]
        void SetWindowScrolling(bool Window1, bool Window2);
        
        [DispId(((int)(208)))]
        bool DisplayRightPanes2(short PaneID, short PaneID2);
        
        [DispId(((int)(209)))]
        void PropWindow();
        
        /// <summary>
        /// AboutBox uses DispId -552, the same standard dispatch ID the class member uses.
        /// </summary>
        [DispId(((int)(-552)))]
        void AboutBox();
    }
}
#pragma warning restore 1591
