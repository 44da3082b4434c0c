/*
 * Declares the managed COM interop types through which .NET code can create a COM component, set
 * its properties, call its methods and subscribe to its events. The coclass
 * branorenFileDialogDLLClass has no managed bodies: each method and event accessor is extern with
 * InternalCall and Runtime, so the runtime forwards every call to the COM object behind the
 * wrapper. The hidden interface branorenFileDialogDLL___v0 lists the same methods under the same
 * DispIds, plus the component's properties. The three enums give typed values for control
 * identifiers, start position and view. No managed state is kept here; every value read or written
 * lives in the COM object.
 */
namespace alriVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with a Guid makes creating this class create the COM object registered under that
    /// class identifier, so the Guid must stay unchanged. ComSourceInterfaces takes a
    /// null-separated list of event interface names, and the trailing double null ends that list.
    /// ClassInterfaceType.None stops the runtime from generating its own class interface, so
    /// callers reach the object only through the interfaces listed after the colon.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("alriVel.__branorenFileDialogDLL\0\0")]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [Guid("1B1C65A1-6C47-11D3-A42C-0000F80065D0")]
    public class branorenFileDialogDLLClass : _branorenFileDialogDLL, branorenFileDialogDLL, __branorenFileDialogDLL_Event
    {
        /// <summary>
        /// The IDispatch object travels both ways because the parameter is ref with In and Out. If
        /// the COM side replaces the reference, the caller's variable holds the new object after
        /// the call. The argument must expose IDispatch to be marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809376)]
        public virtual extern void AddVBControl([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object VBCtl, [In] int ctlLeft, [In] int ctlTop);
        
        /// <summary>
        /// Every argument is a 32-bit int, window handles included. Height comes before width here,
        /// so a call written as left, top, width, height passes swapped sizes without any error.
        /// Example: AddControl(h, 10, 20, 30, 200, p) asks for height 30 and width 200.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809388)]
        public virtual extern void AddControl([In] int hwndSource, [In] int ctlLeft, [In] int ctlTop, [In] int ctlHeight, [In] int ctlWidth, [In] int PrevParentHwnd);
        
        /// <summary>
        /// It returns void and has no out parameters, so the call itself hands no result back to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809389)]
        public virtual extern void ShowSave();
        
        /// <summary>
        /// The DispId is one above ShowSave's. Late-bound callers find the method by that number,
        /// so the number must match the component's type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809390)]
        public virtual extern void ShowOpen();
        
        /// <summary>
        /// It takes no arguments and returns nothing. Like the other methods, it is dispatched by
        /// its DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809391)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The events of __branorenFileDialogDLL_Event; their add and remove calls reach
        /// __branorenFileDialogDLL_EventProvider.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_FileBrowseEventHandler FileBrowse;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_FileSelectedEventHandler FileSelected;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_PathChangedEventHandler PathChanged;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_CancelDialogEventHandler CancelDialog;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_DialogDestroyEventHandler DialogDestroy;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_TypeChangedEventHandler TypeChanged;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_DialogInitEventHandler DialogInit;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_ShareViolationEventHandler ShareViolation;
        
        /// <summary>
        /// The event accessors are extern with InternalCall and Runtime, like the methods. A
        /// handler attached with += therefore registers with the COM connection point rather than
        /// with a managed delegate field.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event __branorenFileDialogDLL_CommandEventHandler Command;
    }
    
    /// <summary>
    /// The values are not contiguous. They jump from 2 to 1038 and then run up to 1152, so looping
    /// over a numeric range does not visit every member. The default value 0 matches no named
    /// member.
    /// </summary>
    [Guid("1B1C65A4-6C47-11D3-A42C-0000F80065D0")]
    public enum branorenInternalControls
    {
        fdlgIDOK = 1,
        fdlgIDCANCEL = 2,
        fdlgPshHelp = 1038,
        fdlgchkReadOnly = 1040,
        fdlgStcSaveAsType = 1089,
        fdlgStcFileName = 1090,
        fdlgStcSaveInFindIn = 1091,
        /// <summary>
        /// These two members differ by one. Code that maps an int back to this enum has to tell
        /// 1120 and 1121 apart exactly.
        /// </summary>
        fdlgLBLstFiles = 1120,
        fdlgLVLstFiles = 1121,
        fdlgcmbSaveAsType = 1136,
        fdlgCmbSaveInFindIn = 1137,
        fdlgEdtFileName = 1152,
    }
    
    /// <summary>
    /// FHidden hides the interface from type-library browsers, but it stays usable from code.
    /// Without an InterfaceType attribute a ComImport interface is treated as dual. Its members
    /// then bind to vtable slots in declaration order, so reordering, inserting or removing a
    /// member shifts every later slot.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("1B1C65A0-6C47-11D3-A42C-0000F80065D0")]
    public interface branorenFileDialogDLL___v0
    {
        /// <summary>
        /// It carries the same DispId and signature as AddVBControl on branorenFileDialogDLLClass,
        /// so both declarations reach one dispatch member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809376)]
        void AddVBControl([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object VBCtl, [In] int ctlLeft, [In] int ctlTop);
        
        /// <summary>
        /// The property DispIds run down by one, from 1745027102 here to 1745027072 on
        /// CancelButtonCaption. That gives 31 properties, each with its getter and setter tagged
        /// with the property's own number.
        /// </summary>
        [DispId(1745027102)]
        int hInstance
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027102)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027102)]
            [param: In()]
            set;
        }
        
        [DispId(1745027101)]
        int HHandle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027101)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027101)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The getter and setter carry the branorenView enum as its underlying int. Only the listed
        /// values are defined, and any other int passes through without a check.
        /// </summary>
        [DispId(1745027100)]
        branorenView View
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027100)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027100)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Strings cross as BSTR in both directions: the getter's return and the setter's value
        /// both carry MarshalAs BStr. A null managed string is sent as a null BSTR.
        /// </summary>
        [DispId(1745027099)]
        string TypeFileComboText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027099)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027099)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027098)]
        int ToolbarHWND
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027098)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027098)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The getter and setter pass branorenStartPosition. fdlgUserDefined is 0, the default of
        /// the enum.
        /// </summary>
        [DispId(1745027097)]
        branorenStartPosition StartupPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027097)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027097)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Like the other string properties, it is read and written as a BSTR with no check on the
        /// managed side. Any validation of the path happens inside the COM object.
        /// </summary>
        [DispId(1745027096)]
        string Path
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027096)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027096)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027095)]
        string OkButtonCaption
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027095)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027095)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a plain int with no range check in the declaration. Negative or zero values
        /// reach the COM object unchanged.
        /// </summary>
        [DispId(1745027094)]
        int MaxFileSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027094)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027094)]
            [param: In()]
            set;
        }
        
        [DispId(1745027093)]
        string InitDir
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027093)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027093)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027092)]
        int hwndOwner
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027092)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027092)]
            [param: In()]
            set;
        }
        
        [DispId(1745027091)]
        string HelpKey
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027091)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027091)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027090)]
        string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027090)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027090)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027089)]
        int HelpContext
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027089)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027089)]
            [param: In()]
            set;
        }
        
        [DispId(1745027088)]
        int HelpCommand
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027088)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027088)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The bool has no MarshalAs, so it crosses as the COM default for interop booleans,
        /// VARIANT_BOOL. True is sent as -1 and false as 0. The same applies to ExtendedMode and
        /// DialogCanceled.
        /// </summary>
        [DispId(1745027087)]
        bool FlatToolbar
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027087)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027087)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The value is a raw int, not an enum. Any bit combination passes through, and the meaning
        /// of each bit is set by the COM object.
        /// </summary>
        [DispId(1745027086)]
        int Flags
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027086)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027086)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is an int with no bounds check in the declaration. Whether counting starts at 0 or
        /// 1 is decided inside the component.
        /// </summary>
        [DispId(1745027085)]
        int FilterIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027085)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027085)]
            [param: In()]
            set;
        }
        
        [DispId(1745027084)]
        string Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027084)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027084)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Filenames is the only property here with a getter and no setter. It returns a
        /// VBA.Collection marshaled as an interface pointer, so the caller gets a reference to the
        /// COM collection object.
        /// </summary>
        [DispId(1745027083)]
        VBA.Collection Filenames
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027083)]
            get;
        }
        
        [DispId(1745027082)]
        string FileName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027082)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027082)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027081)]
        bool ExtendedMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027081)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027081)]
            [param: In()]
            set;
        }
        
        [DispId(1745027080)]
        int DialogWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027080)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027080)]
            [param: In()]
            set;
        }
        
        [DispId(1745027079)]
        int DialogTop
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027079)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027079)]
            [param: In()]
            set;
        }
        
        [DispId(1745027078)]
        string DialogTitle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027078)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027078)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027077)]
        int DialogLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027077)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027077)]
            [param: In()]
            set;
        }
        
        [DispId(1745027076)]
        int DialogHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027076)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Unlike a typical read-only status, this flag has a setter, so code can write it as well
        /// as read it.
        /// </summary>
        [DispId(1745027075)]
        bool DialogCanceled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027075)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027075)]
            [param: In()]
            set;
        }
        
        [DispId(1745027074)]
        string DefaultExt
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027074)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027074)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027073)]
        int CommDlghWnd
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027073)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This property has the lowest DispId of the property range, 1745027072, and is the last
        /// property in vtable order before the methods that follow.
        /// </summary>
        [DispId(1745027072)]
        string CancelButtonCaption
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1745027072)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// It matches AddControl on the class, including the height-before-width order of its int
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809388)]
        void AddControl([In] int hwndSource, [In] int ctlLeft, [In] int ctlTop, [In] int ctlHeight, [In] int ctlWidth, [In] int PrevParentHwnd);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809389)]
        void ShowSave();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809390)]
        void ShowOpen();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809391)]
        void AboutBox();
    }
    
    /// <summary>
    /// The Guid ties this enum to its type-library entry. Each member is stored and marshaled as
    /// its int value.
    /// </summary>
    [Guid("1B1C65A2-6C47-11D3-A42C-0000F80065D0")]
    public enum branorenStartPosition
    {
        fdlgUserDefined = 0,
        fdlgCenterOwner = 1,
        fdlgCenterScreen = 2,
        fdlgWindowsDefault = 3,
    }
    
    /// <summary>
    /// The members are declared out of numeric order: fdlgDetails, the highest at 28716, comes
    /// first. The values form the run 28713 to 28716 in the order LargeIcon, SmallIcon, List,
    /// Details. default(branorenView) is 0, which matches no member.
    /// </summary>
    [Guid("1B1C65A3-6C47-11D3-A42C-0000F80065D0")]
    public enum branorenView
    {
        /// <summary>
        /// Reordering these lines has no effect on the values, because each member has an explicit
        /// number. Changing a number would change what is sent to the COM object.
        /// </summary>
        fdlgDetails = 28716,
        fdlgSmallIcon = 28714,
        fdlgLargeIcon = 28713,
        fdlgList = 28715,
    }
}
