namespace PVExplorerLib
{
	
	
	/// <summary>The CoClass ColumnHeadersClass.</summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.GuidAttribute("2040BB43-D255-11CF-B8E7-000040400505")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class ColumnHeadersClass : global::PVExplorerLib.pvxColumnHeaders, global::PVExplorerLib.ColumnHeaders
	{
		
		/// <summary>The Component Object Model method Remove.</summary>
		/// <param name="Column">[in] COM argument of type ColumnHeader.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(200)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Remove([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.ColumnHeader Column) ;
		
		/// <summary>The Component Object Model method RemoveAll.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(201)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll() ;
		
		/// <summary>The Component Object Model method get__Item.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		/// <returns>COM return value of type ColumnHeader.</returns>
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.ColumnHeader get__Item(int Index) ;
		
		/// <summary>The Component Object Model method set__Item.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		/// <param name="p1">[in] COM argument of type ColumnHeader.</param>
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set__Item(int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.ColumnHeader p1) ;
		
		/// <summary>The Component Object Model method Add.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		/// <param name="Text">[in] COM argument of type BStr.</param>
		/// <param name="Width">[in] COM argument of type int.</param>
		/// <param name="Alignment">[in] COM argument of type pvxListColumn.</param>
		/// <returns>COM return value of type ColumnHeader.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(203)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.ColumnHeader Add(int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, int Width, global::PVExplorerLib.pvxListColumn Alignment) ;
		
		/// <summary>The Component Object Model method Append.</summary>
		/// <param name="Text">[in] COM argument of type BStr.</param>
		/// <param name="Width">[in] COM argument of type int.</param>
		/// <param name="Alignment">[in] COM argument of type short.</param>
		/// <returns>COM return value of type ColumnHeader.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(204)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.ColumnHeader Append([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, int Width, short Alignment) ;
	}
	
	/// <summary>Wraps the PVExplorerLib type pvxEditView.</summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.GuidAttribute("3C1E4DC2-9405-11CF-B8E6-000040400505")]
	[global::System.Reflection.DefaultMemberAttribute("_Text")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class EditViewClass : global::PVExplorerLib.pvxEditView, global::PVExplorerLib.EditView
	{
		
		/// <summary>Wraps the method Cut.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(200)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Cut() ;
		
		/// <summary>Wraps the method Copy.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(201)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Copy() ;
		
		/// <summary>Wraps the method Paste.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(202)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Paste() ;
		
		/// <summary>Wraps the method Clear.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(203)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear() ;
		
		/// <summary>Wraps the method Undo.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(204)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Undo() ;
	}
	
	/// <summary>Wraps the PVExplorerLib type pvxListItem.</summary>
	[global::System.Runtime.InteropServices.GuidAttribute("2040BB45-D255-11CF-B8E7-000040400505")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class ListItemClass : global::PVExplorerLib.pvxListItem, global::PVExplorerLib.ListItem
	{
		
		/// <summary>Wraps the method Edit.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(201)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Edit() ;
		
		/// <summary>Wraps the method Index.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(202)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Index() ;
		
		/// <summary>Wraps the method StartLabelEdit.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(203)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StartLabelEdit() ;
	}
	
	/// <summary>The CoClass ListItemsClass.</summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.GuidAttribute("2040BB47-D255-11CF-B8E7-000040400505")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class ListItemsClass : global::PVExplorerLib.pvxListItems, global::PVExplorerLib.ListItems
	{
		
		/// <summary>The Component Object Model method Remove.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(200)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Remove(int Index) ;
		
		/// <summary>The Component Object Model method RemoveAll.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(201)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int RemoveAll() ;
		
		/// <summary>The Component Object Model method EditListItem.</summary>
		/// <param name="Item">[in] COM argument of type ListItem.</param>
		/// <param name="ItemIndex">[in] COM argument of type int.</param>
		/// <returns>COM return value of type bool.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(202)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool EditListItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.ListItem Item, int ItemIndex) ;
		
		/// <summary>The Component Object Model method GetNextItem.</summary>
		/// <param name="Item">[in] COM argument of type int.</param>
		/// <param name="Flags">[in] COM argument of type pvxNextItem.</param>
		/// <returns>COM return value of type int.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(203)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetNextItem(int Item, global::PVExplorerLib.pvxNextItem Flags) ;
		
		/// <summary>The Component Object Model method get__Item.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		/// <returns>COM return value of type ListItem.</returns>
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.ListItem get__Item(int Index) ;
		
		/// <summary>The Component Object Model method set__Item.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		/// <param name="p1">[in] COM argument of type ListItem.</param>
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set__Item(int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.ListItem p1) ;
		
		/// <summary>The Component Object Model method Add.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		/// <param name="Text">[in] COM argument of type BStr.</param>
		/// <param name="Icon">[in] COM argument of type short.</param>
		/// <param name="SmallIcon">[in] COM argument of type short.</param>
		/// <returns>COM return value of type ListItem.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(205)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.ListItem Add(int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Icon, short SmallIcon) ;
		
		/// <summary>The Component Object Model method Formula.</summary>
		/// <param name="FormulaID">[in] COM argument of type pvxFormula.</param>
		/// <param name="Column">[in] COM argument of type short.</param>
		/// <param name="Flags">[in] COM argument of type int.</param>
		/// <returns>COM return value of type double.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(206)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double Formula(global::PVExplorerLib.pvxFormula FormulaID, short Column, int Flags) ;
		
		/// <summary>The Component Object Model method SortItems.</summary>
		/// <param name="Column">[in] COM argument of type short.</param>
		/// <param name="DataType">[in] COM argument of type pvxListSortDataType.</param>
		/// <param name="SortOrder">[in] COM argument of type pvxListSortOrder.</param>
		/// <param name="CaseSensitive">[in] COM argument of type bool.</param>
		/// <returns>COM return value of type bool.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(207)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool SortItems(short Column, global::PVExplorerLib.pvxListSortDataType DataType, global::PVExplorerLib.pvxListSortOrder SortOrder, bool CaseSensitive) ;
		
		/// <summary>The Component Object Model method RemoveSelected.</summary>
		/// <returns>COM return value of type int.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(208)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int RemoveSelected() ;
	}
	
	/// <summary>Wraps the PVExplorerLib type pvxListView.</summary>
	[global::System.Runtime.InteropServices.GuidAttribute("3B54B901-9B54-11CF-B8E7-000040400505")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class ListViewClass : global::PVExplorerLib.pvxListView, global::PVExplorerLib.ListView
	{
		
		/// <summary>Wraps the method EnsureVisible.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(200)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool EnsureVisible([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.ListItem Item, int nItem) ;
		
		/// <summary>Wraps the method GetFirstVisible.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(201)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetFirstVisible() ;
		
		/// <summary>Wraps the method StartLabelEdit.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(202)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StartLabelEdit(int Item) ;
		
		/// <summary>Wraps the method Delete.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(203)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Delete(int Index) ;
		
		/// <summary>Wraps the method Add.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(205)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Add(int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image) ;
		
		/// <summary>Wraps the method DeleteAllItems.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(206)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteAllItems() ;
		
		/// <summary>Wraps the method GetNextItem.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(207)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetNextItem(int nItem, global::PVExplorerLib.pvxNextItem Relationship) ;
		
		/// <summary>Wraps the method Cut.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(208)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Cut() ;
		
		/// <summary>Wraps the method Copy.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(209)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Copy() ;
		
		/// <summary>Wraps the method Paste.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(210)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Paste() ;
		
		/// <summary>Wraps the method ItemFromIndex.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(211)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.ListItem ItemFromIndex(int Index) ;
		
		/// <summary>Wraps the method HitTest.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(212)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int HitTest(int x, int y, ref int Flags) ;
		
		/// <summary>Wraps the method CreateColumnHeaders.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(213)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.ColumnHeaders CreateColumnHeaders() ;
		
		/// <summary>Wraps the method StartSubItemEdit.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(214)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StartSubItemEdit(short Item, short SubItem) ;
		
		/// <summary>Wraps the method EndSubItemEdit.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(215)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EndSubItemEdit(bool SaveChanges) ;
		
		/// <summary>Wraps the method GetNodeFromSubFolderItem.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(216)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.Node GetNodeFromSubFolderItem(int nItem) ;
		
		/// <summary>Wraps the method SetBackgroundImage.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(217)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetBackgroundImage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PictureURL, bool Tile) ;
	}
	
	/// <summary>The CoClass NodeClass.</summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.GuidAttribute("9590B0A1-D037-11CF-B8E7-000040400505")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class NodeClass : global::PVExplorerLib.pvxNode, global::PVExplorerLib.Node
	{
		
		/// <summary>The Component Object Model method EnsureVisible.</summary>
		/// <returns>COM return value of type bool.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(200)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool EnsureVisible() ;
		
		/// <summary>The Component Object Model method StartLabelEdit.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(201)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StartLabelEdit() ;
		
		/// <summary>The Component Object Model method SetWindowScrolling.</summary>
		/// <param name="Window1">[in] COM argument of type bool.</param>
		/// <param name="Window2">[in] COM argument of type bool.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(203)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetWindowScrolling(bool Window1, bool Window2) ;
		
		/// <summary>The Component Object Model method DisplayResults.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(204)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DisplayResults() ;
	}
	
	/// <summary>The CoClass NodesClass.</summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.GuidAttribute("507E9081-D0BA-11CF-B8E7-000040400505")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class NodesClass : global::PVExplorerLib.pvxNodes, global::PVExplorerLib.Nodes
	{
		
		/// <summary>The Component Object Model method Clear.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(200)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear() ;
		
		/// <summary>The Component Object Model method Remove.</summary>
		/// <param name="Node">[in] COM argument of type Node.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(201)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Remove([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.Node Node) ;
		
		/// <summary>The Component Object Model method RemoveAll.</summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(202)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int RemoveAll() ;
		
		/// <summary>The Component Object Model method Add.</summary>
		/// <param name="Relative">[in] COM argument of type Node.</param>
		/// <param name="Relationship">[in] COM argument of type pvxRelationship.</param>
		/// <param name="Text">[in] COM argument of type BStr.</param>
		/// <param name="Image">[in] COM argument of type short.</param>
		/// <param name="SelectedImage">[in] COM argument of type short.</param>
		/// <returns>COM return value of type Node.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(203)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.Node Add([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.Node Relative, global::PVExplorerLib.pvxRelationship Relationship, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image, short SelectedImage) ;
		
		/// <summary>The Component Object Model method AddPath.</summary>
		/// <param name="FullPath">[in] COM argument of type BStr.</param>
		/// <param name="Image">[in] COM argument of type short.</param>
		/// <param name="SelectedImage">[in] COM argument of type short.</param>
		/// <returns>COM return value of type Node.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(204)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.Node AddPath([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FullPath, short Image, short SelectedImage) ;
		
		/// <summary>The Component Object Model method Search.</summary>
		/// <param name="StartingNode">[in] COM argument of type Node.</param>
		/// <param name="Text">[in] COM argument of type BStr.</param>
		/// <param name="NodeData">[in] COM argument of type int.</param>
		/// <returns>COM return value of type Node.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(205)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.Node Search([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.Node StartingNode, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, int NodeData) ;
		
		/// <summary>The Component Object Model method AddRootNode.</summary>
		/// <param name="Text">[in] COM argument of type BStr.</param>
		/// <param name="Image">[in] COM argument of type short.</param>
		/// <param name="SelectedImage">[in] COM argument of type short.</param>
		/// <returns>COM return value of type Node.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(206)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.Node AddRootNode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image, short SelectedImage) ;
		
		/// <summary>The Component Object Model method SortNodes.</summary>
		/// <returns>COM return value of type bool.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(207)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool SortNodes() ;
		
		/// <summary>The Component Object Model method get__Item.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		/// <returns>COM return value of type Node.</returns>
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.Node get__Item(int Index) ;
		
		/// <summary>The Component Object Model method set__Item.</summary>
		/// <param name="Index">[in] COM argument of type int.</param>
		/// <param name="p1">[in] COM argument of type Node.</param>
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set__Item(int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.Node p1) ;
		
		/// <summary>The Component Object Model method SortListItems.</summary>
		/// <param name="Column">[in] COM argument of type short.</param>
		/// <param name="SortDataType">[in] COM argument of type pvxListSortDataType.</param>
		/// <param name="SortOrder">[in] COM argument of type pvxListSortOrder.</param>
		/// <param name="CaseSensitive">[in] COM argument of type bool.</param>
		/// <returns>COM return value of type bool.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(209)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool SortListItems(short Column, global::PVExplorerLib.pvxListSortDataType SortDataType, global::PVExplorerLib.pvxListSortOrder SortOrder, bool CaseSensitive) ;
		
		/// <summary>The Component Object Model method AddChild.</summary>
		/// <param name="Parent">[in] COM argument of type Node.</param>
		/// <param name="Text">[in] COM argument of type BStr.</param>
		/// <param name="Image">[in] COM argument of type short.</param>
		/// <param name="SelectedImage">[in] COM argument of type short.</param>
		/// <returns>COM return value of type Node.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(210)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::PVExplorerLib.Node AddChild([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.Node Parent, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, short Image, short SelectedImage) ;
		
		/// <summary>The Component Object Model method SetLevelImages.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="Image">[in] COM argument of type short.</param>
		/// <param name="SelectedImage">[in] COM argument of type short.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(211)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelImages(short Level, short Image, short SelectedImage) ;
		
		/// <summary>The Component Object Model method SetLevelVariant.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="Variant">[in] COM argument of type VARIANT.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(212)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelVariant(short Level, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Variant) ;
		
		/// <summary>The Component Object Model method SetLevelWindowObject.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="WindowObject">[in] COM argument of type int.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(213)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelWindowObject(short Level, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int WindowObject) ;
		
		/// <summary>The Component Object Model method SetLevelActiveXObject.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="ActiveXObject">[in] COM argument of type Object.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(214)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelActiveXObject(short Level, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ActiveXObject) ;
		
		/// <summary>The Component Object Model method SetLevelData.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="Data">[in] COM argument of type int.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(215)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelData(short Level, int Data) ;
		
		/// <summary>The Component Object Model method SetLevelViewerPane.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="ViewerPane">[in] COM argument of type short.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(216)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelViewerPane(short Level, short ViewerPane) ;
		
		/// <summary>The Component Object Model method SetLevelWindowObject2.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="WindowObject">[in] COM argument of type int.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(217)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelWindowObject2(short Level, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int WindowObject) ;
		
		/// <summary>The Component Object Model method SetLevelActiveXObject2.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="ActiveXObject">[in] COM argument of type Object.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(218)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelActiveXObject2(short Level, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ActiveXObject) ;
		
		/// <summary>The Component Object Model method NodeFromPath.</summary>
		/// <param name="PathString">[in] COM argument of type BStr.</param>
		/// <returns>COM return value of type Object.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(219)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		public virtual extern object NodeFromPath([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PathString) ;
		
		/// <summary>The Component Object Model method NodeFromKey.</summary>
		/// <param name="Key">[in] COM argument of type BStr.</param>
		/// <returns>COM return value of type Object.</returns>
		[global::System.Runtime.InteropServices.DispIdAttribute(220)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		public virtual extern object NodeFromKey([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Key) ;
		
		/// <summary>The Component Object Model method SetLevelTabs.</summary>
		/// <param name="Level">[in] COM argument of type short.</param>
		/// <param name="Tabs">[in] COM argument of type Tabs.</param>
		[global::System.Runtime.InteropServices.DispIdAttribute(221)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelTabs(short Level, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PVExplorerLib.Tabs Tabs) ;
	}
}
