/*
 * Represents one project as a shell folder under the root. It shows the project's name and owner
 * in two columns, picks an icon by project type, and lists the project's contents as folderItem
 * children fetched through the shared class object. Project fields come in through the
 * constructor, either from the root's listing or from Root.Restore reading the bytes this class's
 * Persist writes. The column set, folder attributes, singleton and class object are static and set
 * in the static constructor, so every project shares them.
 */
namespace SelriLio
{
	using System;
	using System.IO;
	using System.Collections;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using System.Text;
	using WindowsShell.Nspace;
    using System.Resources;


	public class projectItem : DefaultFolderObject
	{
		
		/// <summary>
		/// Full type names compared with projectType in GetIcon to choose the icon file.
		/// </summary>
		private const string PROJECT = "mitezo.bizcomponent.admin.model.Project";
		private const string OUS = "mitezo.bizcomponent.admin.model.OrganizationUnitSpace";
		private const string OPS = "mitezo.bizcomponent.admin.model.OrganizationProjectSpace";
        /// <summary>
		/// The "Owner" account associated
		/// with the Neighborhood command.
		/// </summary>
		private string owner;
		private string projectID;
		private string projectType;
		private string projectName;
		private string permissions;

		private IList items;
		/// <summary>
		/// Shared by every project; the static constructor sets it to Folder plus HasSubFolder.
		/// </summary>
		private static FolderAttributes attrs = FolderAttributes.None;
		/// <summary>
		/// The columns shown in the Neighborhood Explorer.
		/// </summary>
		internal static Column ColTitle = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColTitle"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, true, false);
		internal static Column ColOwner = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColOwner"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, true, false);

		private static NeighborhoodClass implementedClass;
		
		/// <summary>
		/// Also returned by Root.Columns, so the root and its projects show the same columns.
		/// </summary>
		public static ColumnCollection columns = new ColumnCollection();
		private static SingletonClass.Singleton singleInstance;

		/// <summary>
		/// Static field initializers run before this body, so ColTitle and ColOwner already exist
		/// when they are added and made the default display and sort column.
		/// </summary>
		static projectItem()
		{
			createDynamicColumns();
			columns.DefaultDisplayColumn = ColTitle;
			columns.DefaultSortColumn = ColTitle;
			attrs = FolderAttributes.Folder;
			attrs |= FolderAttributes.HasSubFolder;
			singleInstance = SingletonClass.Singleton.getInstance ;
			implementedClass = ClassNeighborhoodClass.GetClass();
		}
		/// <summary>
		/// Creates an Instance of this Neighborhood.
		/// </summary>

		public projectItem(byte[][] pathData, string owner, string projectid, string projecttype, string projectname, string permissions) :
			this(pathData, owner, projectid, projecttype, projectname, permissions, 0)
		{
		}
		/// <summary>
		/// Creates an Instance of this Neighborhood.
		/// </summary>
		protected projectItem(byte[][] pathData, string owner, string projectid, string projecttype, string projectname, string permissions, FolderAttributes attrs)
		{
			this.owner = owner;
			this.projectID = projectid;
			this.projectType = projecttype;
			this.projectName = projectname;
			this.permissions = permissions;

			this.SetPath(pathData);
		}
		#region Required Overrides
		/// <summary>
		/// Specifies whether files and folders can be moved
		/// or copied to the Neighborhood.
		/// </summary>
		public override int DropEffect(int grfKeyState, long pt)
		{
			return DROPEFFECT_NONE;
		}
		/// <summary>
		/// Implements the additional commands
		/// for the Neighborhood context menu.
		/// </summary>
		public override ShellMenuItem[] MenuItems
		{
			get
			{
				// The singleton is fetched again here before menuPaint is cleared; the only extra
				// entry is Search.
				singleInstance = SingletonClass.Singleton.getInstance ;
				singleInstance.menuPaint = false ;

                ResourceManager resMgr = ClassNeighborhoodClass.getResourceManager();
				return new ShellMenuItem[] {
											   CreateExploreMenuItem(),
											   CreateOpenMenuItem(),
											   new ShellMenuItem("", "", false, true),
											   new ShellMenuItem (resMgr.GetString ("Search"),resMgr.GetString ("Search"), true, false, false, new EventHandler(Search))
										   };


			}
		}
		/// <summary>
		/// Determines what occurs when a user
		/// selects the "Search" command.
		/// </summary>
		/// 
		public void Search(object sender, EventArgs args)
		{
			// The handler reads this list by position: the session ID; then ID, type, name and
			// permissions; then ID, type and name again; then the login response and the fixed
			// action name "SearchProject". That makes ten entries in all.
			IList paramList = new ArrayList();
			paramList.Add(SingletonClass.Singleton.getInstance.sessionID );
			paramList.Add( this.projectID  );
			paramList.Add( this.projectType );
			paramList.Add(this.projectName );
			paramList.Add( this.permissions );
			paramList.Add( this.projectID  );
			paramList.Add( this.projectType );
			paramList.Add( this.projectName );
			paramList.Add(SingletonClass.Singleton.getInstance.loginresponse);
			paramList.Add("SearchProject");

			implementedClass.Search (paramList );
		}
        #endregion
		#region Abstract Method Overrides
		/// <summary>
		/// Defines the additional attributes for this object.
		/// </summary>
		public override FolderAttributes Attributes
		{
			get { return attrs; }
		}
		/// <summary>
		/// The available Neighborhood Explorer columns.
		/// </summary>
		public override ColumnCollection Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// Retrieves the icon shown in the Neighborhood Explorer.
		/// </summary>
		public override ShellIcon GetIcon(bool open)
		{
			String AppPath = singleInstance.AppPath;
			String projIconPath;
			// String equality against the constants: a PROJECT type gets project.ico, OUS gets
			// organizational_workspace.ico, and any other value, OPS or unknown, gets
			// private_project_ws.ico. All of these files sit under the Images\AppImages folder of
			// AppPath.
			if( this.projectType == PROJECT )
			{
				projIconPath  = ( AppPath + "\\Images\\AppImages\\project.ico"); 
			}
			else if( this.projectType == OUS )
			{
				projIconPath  = ( AppPath + "\\Images\\AppImages\\organizational_workspace.ico"); 
			}
			else
			{
				projIconPath  = ( AppPath + "\\Images\\AppImages\\private_project_ws.ico"); 
			}


			// The icon index passed is -5 for the open state and -4 otherwise.
			return ShellIcon.CreateFromFile(projIconPath, (open ? -5 : -4), true, false);
		}
		/// <summary>
		/// Retrieves the value to be shown under the specified column.
		/// </summary>
		public override object GetColumnValue(Column column)
		{
			// Matched by reference against the two static columns; any other column has no value.
			if (column == ColTitle)
				return this.projectName;
			else if (column == ColOwner)
				return this.owner;
			else
				return null;
		}
		/// <summary>
		/// Retrieves the display name of the Neighborhood.
		/// </summary>
		public override string GetDisplayName(NameOptions opts)
		{
			return this.projectName;
		}
		/// <summary>
		/// Defines the namespace items under this folder item.
		/// </summary>
		public override IEnumerable GetItems(IWin32Window owner)
		{
			// The list is assigned after the fetch. If getDummyNodes throws, nothing is cached and
			// the next call asks again.
			if (items == null)
			{
				// The lookup takes ID, type, name and permissions in this order.
				IList paramList = new System.Collections.ArrayList();
				paramList.Add(this.projectID);
				paramList.Add(this.projectType);
				paramList.Add(this.projectName);
				paramList.Add(this.permissions);

				IList nodelist = implementedClass.getDummyNodes(paramList);
				items = new ArrayList();
				foreach( projectColl node in nodelist )
				{   
					// Each returned projectColl becomes a folderItem that keeps the project and
					// session fields, with an empty string in the slot after loginResponse.
					items.Add( new folderItem( PathData, node.title,node.lockstatus,node.size,node.date,node.version,node.revision,node.filename,node.creator,node.owner,node.objectid,node.objecttype,node.latestversionid,node.projectid,node.projecttype,node.projectname,node.permissions, node.SessionId, node.loginResponse, "",node.folderTitle));
				}
				return items;
			}
			else
			{
				return items;
			}
		}
		/// <summary>
		/// Specifies the information about this project
		/// that must be persisted in the pidl.
		/// </summary>
		public override byte[] Persist()
		{

			// Strings are written length-prefixed in the system default encoding, followed by the
			// static attrs as an int; Root.Restore reads the first five strings back in this
			// order. A null field makes BinaryWriter throw, and null is then returned.
			try
			{
				MemoryStream stream = new MemoryStream();
				BinaryWriter writer = new BinaryWriter(stream, System.Text.Encoding.Default);
				writer.Write(owner);
				writer.Write(projectID);
				writer.Write(projectType);
				writer.Write(projectName);
				writer.Write(permissions);
				writer.Write((int)attrs);
				return stream.ToArray();
			}
			catch (Exception ex)
			{
				Logger.write(ex);
				return null;
			}
		}
		/// <summary>
		/// Restores from a persisted representation.
		/// </summary>
		public override IFolderObject Restore(byte[] data)
		{
			string owner = "";
			string projectid = "";
			string projecttype = "";
			string projectname = "";
			string permissions = "";
			string title="";
			string lockstatus="";
			string size="";
			string date="";
			string version="";
			string revision="";
			string filename="";
			string creator="";
			string objectid="";
			string objecttype="";
			string latestversionid="";
			string SessionId="";
			string loginResponse="";
			string missing="";
			string folderTitle="";
				// Builds a child folderItem, not a project. The data begins with an int that is
				// skipped, followed by twenty strings in the order listed. When the data ends
				// early, every field not yet read stays an empty string and the item is still
				// built from what was read.
				try
				{
					MemoryStream stream = new MemoryStream(data);
					BinaryReader reader = new BinaryReader(stream, System.Text.Encoding.Default);
					reader.ReadInt32();
					title		=	reader.ReadString();
					lockstatus	=	reader.ReadString();
					size		=	reader.ReadString();
					date		=	reader.ReadString();
					version		=	reader.ReadString();
					revision	=	reader.ReadString();
					filename	=	reader.ReadString();
					creator		=	reader.ReadString();
                    owner		=	reader.ReadString();
					objectid	=	reader.ReadString();
					objecttype	=	reader.ReadString();
					latestversionid	=	reader.ReadString();
					projectid	=	reader.ReadString();
					projecttype	=	reader.ReadString();
					projectname	=	reader.ReadString();
					permissions	=	reader.ReadString();
					SessionId	=	reader.ReadString();
					loginResponse	=	reader.ReadString();
					missing		=	reader.ReadString();
					folderTitle	=	reader.ReadString();
				}
				catch (EndOfStreamException ex)
				{
					Logger.write(ex);
				}
				return (new folderItem( PathData, title, lockstatus, size, date, version,revision, filename, creator, owner, objectid, objecttype,latestversionid,projectid,projecttype,projectname,permissions ,SessionId ,loginResponse, missing, folderTitle));
		}

		/// <summary>
		/// Only the in-memory name changes; from then on, the display name and the title column
		/// read it.
		/// </summary>
		public override void SetName(IWin32Window owner, string name, NameOptions opts)
		{
			this.projectName = name;
		}
		/// <summary>
		/// Errors are logged and not rethrown, so the static constructor goes on; the column set
		/// may then lack an entry.
		/// </summary>
		private static void createDynamicColumns()
		{
			try
			{
				columns.Add(ColTitle);
				columns.Add(ColOwner);
			}
			catch (Exception ex)
			{
				Logger.write(ex);
			}
		}

		public override string ToString()
		{
			// Passes zero options, so ToString yields the project name.
			return GetDisplayName( 0 );
		}
		#endregion

	}
}
