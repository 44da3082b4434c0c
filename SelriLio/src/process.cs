/*
 * Represents one process node in the shell namespace. It holds the identifiers of a server object,
 * shows its title and lists the object's instances as child nodes. GetItems asks the neighborhood
 * class obtained at construction for instance records and wraps each processLogColl in an
 * Instances node. Persist and Restore turn a node into bytes and back, and Restore uses a leading
 * Int32 to decide whether to rebuild a process or an Instances record. The column set is static,
 * shared by every process object and filled once when the type is first used.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using WindowsShell.Nspace;
using VBA;
using SingletonClass;
using Microsoft.Win32;
using XMLLib;


namespace SelriLio
{
	public class process : DefaultFolderObject
	{
		/// <summary>
		/// The constructor sets these strings, and they are passed on unchanged to
		/// getInstancesforProcess and to Persist. Only title changes later, through SetName.
		/// </summary>
		private string status;
		private string title;
		private string contenttype;
		private string objectid;
		private string objecttype;
		private string projectid;
		private string projecttype;
		private string projectname;
		private string SessionId;
		/// <summary>
		/// Obtained once in the constructor and used for every server request this node makes.
		/// </summary>
		NeighborhoodClass implementedClass; 
		/// <summary>
		/// Cached child nodes; null until GetItems gets a non-null result.
		/// </summary>
		private IList items;
		IList processLoglist = null;

		// Define the columns that we'll show:
		internal static Column ColTitle = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColTitle"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 20, true, false);

		internal static Column ColState = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColState"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 2, true, false);

		internal static Column ColStatus = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColStatus"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 2, true, false);

		internal static Column ColImportance = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColImportanceLevel"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 2, true, false);

		internal static Column ColNumber = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColNumber"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 20, true, false);
		
		internal static Column ColRevision = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColRevision"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 20, true, false);
		
		internal static Column ColDueDate = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColDueDate"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 20, true, false);

		internal static Column ColCreator = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColBPICreator"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 20, true, false);
			 
		internal static Column ColCreatorOrg = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColCreator'sOrganization"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 20, true, false);

		internal static Column ColOwner = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColOwner"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 20, true, false);

		internal static Column ColCreationDate = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColCreationDate"),
			ColumnFormat.Left, 
			typeof(string), //data type 
			Guid.Empty, -1, 20, true, false);


		/// <summary>
		/// Static field initializers run in text order before the static constructor body, so every
		/// Column above already exists when createDynamicColumns adds it here.
		/// </summary>
		internal static ColumnCollection columns = new ColumnCollection();

		/// <summary>
		/// Runs once for the type. The order in which columns are added becomes their order in the
		/// collection, and ColTitle serves as both the default display column and the default sort
		/// column.
		/// </summary>
		static process()
		{
			createDynamicColumns();
			columns.DefaultDisplayColumn = ColTitle;
			columns.DefaultSortColumn = ColTitle;
		}

		/// <summary>
		/// Passes the literal 0 for the attributes; zero converts implicitly to FolderAttributes.
		/// </summary>
		public process(byte[][] pathData, string title, string objectid, string objecttype, string contenttype,
			string status, string projectid, string projecttype, string projectname, string SessionId)
			: this(pathData, title, objectid, objecttype, contenttype, status, projectid, projecttype, projectname,SessionId, 0) 
		{
		}

		/// <summary>
		/// Starts as None, and the Attributes getter sets it to Folder. Persist writes whatever
		/// value it holds at that moment, so a node persisted before Attributes is read stores
		/// None.
		/// </summary>
		FolderAttributes attrs = FolderAttributes.None;
		protected process(byte[][] pathData, string title, string objectid, string objecttype, string contenttype,
			string status, string projectid, string projecttype, string projectname, string SessionId, FolderAttributes attrs)
		{
			this.title = title;
			this.objectid = objectid;
			this.objecttype = objecttype;
			this.contenttype = contenttype;
			this.status = status;
			this.projectid = projectid;
			this.projecttype = projecttype;
			this.projectname = projectname;
			this.SessionId = SessionId;
			// Restore later passes this node's PathData to the process it rebuilds.
			SetPath(pathData);
			implementedClass = ClassNeighborhoodClass.GetClass();
		}

		/// <summary>
		/// No drop effect is offered, so nothing can be dropped on a process node.
		/// </summary>
		public override int DropEffect(int grfKeyState, long pt)
		{
			return DROPEFFECT_NONE;
		}

		public override ShellMenuItem[] MenuItems
		{
			get
			{
				// Builds a new two-entry array on each call, with Explore first and Open second.
				ShellMenuItem[] menu = new ShellMenuItem[2];
				menu[0] = CreateExploreMenuItem();
				menu[1] = CreateOpenMenuItem();
				return menu;
			}
		}


		public override FolderAttributes Attributes
		{
			get
			{
				attrs = FolderAttributes.Folder;
				return attrs;
			}
		}

		public override ColumnCollection Columns
		{
			get
			{
				return columns;
			}
		}

		public override ShellIcon GetIcon(bool open)
		{
			Singleton singleInstance = Singleton.getInstance;
			string appPath = singleInstance.AppPath;
			string iconPath = appPath + @"\Images\AppImages\business_process_Item.ico";
			// The same icon file is used with a different index for the open and closed states.
			return ShellIcon.CreateFromFile(iconPath, open ? -5 : -4, true, false);

		}

		public override object GetColumnValue(Column column)
		{
			// Only the title column has a value for a process node; every other column reads as
			// null.
			if(column == ColTitle)
			{
				return title;
			}
			else
			{
				return null;
			}
		}

		public override string GetDisplayName(NameOptions opts)
		{
			// Reflects any name set through SetName, since both use the same field.
			return title;
		}

		/// <summary>
		/// The instance list is fetched once and cached. Later calls return the same list until the
		/// object is rebuilt; a fetch that fails is tried again on the next call.
		/// </summary>
		public override System.Collections.IEnumerable GetItems(System.Windows.Forms.IWin32Window owner)
		{
			if(items == null)
			{
				// Parameters are added in this fixed order: session, object id, object type,
				// content type, project id, project type, project name.
				IList instanceParams = new ArrayList();
				instanceParams.Add(SessionId);
				instanceParams.Add(objectid);
				instanceParams.Add(objecttype);
				instanceParams.Add(contenttype);
				instanceParams.Add(projectid);
				instanceParams.Add(projecttype);
				instanceParams.Add(projectname);
                
				processLoglist = implementedClass.getInstancesforProcess(instanceParams);
				if(processLoglist == null)
					return new ArrayList();
				items = new ArrayList();
				// Every element must be a processLogColl, or the foreach cast throws
				// InvalidCastException. The arguments follow processLogColl's constructor order.
				foreach(processLogColl plc in processLoglist)
				{
					items.Add(new Instances(plc.state, plc.status, plc.ImportanceLevel, plc.number, plc.Revision, plc.title, plc.duedate,
						plc.creator, plc.creatororg, plc.owner, plc.creationdate, plc.objectid, plc.objecttype, plc.contenttype, plc.projectid, plc.projecttype,
						plc.projectname, plc.SessionId));
				}
			}
			return items;
		}

		public override byte[] Persist()
		{
			try{
				MemoryStream stream = new MemoryStream();			
				// Encoding.Default must match the encoding Restore reads with, or the strings will
				// not round-trip.
				BinaryWriter writer = new BinaryWriter(stream, System.Text.Encoding.Default);

				// The leading 3 marks a process record, and the first branch of Restore checks for
				// it.
				writer.Write(3);
				writer.Write(title);
				writer.Write(objectid);
				writer.Write(objecttype);
				writer.Write(contenttype);
				writer.Write(status);
				writer.Write(projectid);
				writer.Write(projecttype);
				writer.Write(projectname);
				writer.Write(SessionId);
				// The attributes go last as an Int32; Restore still builds a process when this
				// value is missing.
				writer.Write((Int32)(attrs));

				return stream.ToArray();
			}
			catch(Exception e)
			{
				// Any exception yields null bytes. For example, BinaryWriter.Write throws
				// ArgumentNullException when one of the string fields is null.
				return null;
			}
		}

		public override IFolderObject Restore(byte[] data)
		{
			// Records which branch was taken, so the EndOfStreamException handler rebuilds the
			// same kind of object.
			int recordKind = 0;
			// Empty defaults let a truncated record still build an object, with each field that
			// was not read left empty.
			string title="";
			string objectid="";			
			string objecttype="";
			string contenttype="";			
			string status="";			
			string projectid = "";
			string projecttype = "";
			string projectname = "";
			string sessionId = "";
			FolderAttributes attrs;

			string state="";
			string ImportanceLevel="";
			string number="";
			string Revision="";			
			string duedate="";
			string creator="";
			string creatororg ="";
			string owner="";
			string creationdate="";
			try{
				MemoryStream stream = new MemoryStream(data);
				BinaryReader reader = new BinaryReader(stream, System.Text.Encoding.Default);

				// ReadInt32 consumes four bytes in both cases, so in the second layout the strings
				// start right after that integer.
				if(reader.ReadInt32() == 3)
				{
					recordKind = 0;					
					title = reader.ReadString();
					objectid = reader.ReadString();
					objecttype = reader.ReadString();
					contenttype = reader.ReadString();
					status = reader.ReadString();
					projectid = reader.ReadString();
					projecttype = reader.ReadString();
					projectname = reader.ReadString();
					sessionId = reader.ReadString();
					attrs = (FolderAttributes) reader.ReadInt32();

					return new process(PathData, title, objectid, objecttype,
						contenttype, status, projectid, projecttype, projectname, sessionId, attrs);
				}
				else
				{
					// These fields are read in the same order as the Instances constructor
					// arguments.
					recordKind = 1;					 					
					state = reader.ReadString();
					status = reader.ReadString();
					ImportanceLevel = reader.ReadString();					
					number = reader.ReadString();							
					Revision = reader.ReadString();						
					title= reader.ReadString();					
					duedate = reader.ReadString();										
					creator = reader.ReadString();										
					creatororg = reader.ReadString();						
					owner = reader.ReadString();					
					creationdate = reader.ReadString();
					objectid = reader.ReadString();					
					objecttype = reader.ReadString();
					contenttype = reader.ReadString();						
					projectid = reader.ReadString();
					projecttype = reader.ReadString();					
					projectname= reader.ReadString();						
					sessionId = reader.ReadString();				

					return new Instances(state, status, ImportanceLevel, number, Revision, title, duedate, creator, creatororg,
						owner, creationdate, objectid, objecttype, contenttype, projectid, projecttype, projectname, sessionId);
				}
			}
			catch(EndOfStreamException e)
			{
				// Example: a process record that ends right after sessionId gives a process with
				// attributes None. Data shorter than four bytes also lands here with recordKind 0
				// and gives a process with every string empty. Exceptions other than
				// EndOfStreamException propagate to the caller.
				if(recordKind == 0)
				{
					attrs = FolderAttributes.None;
					return new process(PathData, title, objectid, objecttype,
						contenttype, status, projectid, projecttype, projectname, sessionId, attrs);
				}
				else
				{
					return new Instances(state, status, ImportanceLevel, number, Revision, title, duedate, creator, creatororg,
						owner, creationdate, objectid, objecttype, contenttype, projectid, projecttype, projectname, sessionId);
				}
			}
		}

		public override void SetName(System.Windows.Forms.IWin32Window owner, string name, NameOptions opts)
		{
		   // Changes only the in-memory title; the new name reaches storage through the next
		   // Persist.
		   title = name;
		}

		private static void createDynamicColumns()
		{
			// If an Add throws, a message box shows the error and the columns after it are not
			// added.
			try
			{
				columns.Add(ColTitle);
				columns.Add(ColState);
				columns.Add(ColStatus);
				columns.Add(ColImportance);
				columns.Add(ColNumber);
				columns.Add(ColRevision);
				columns.Add(ColDueDate);
				columns.Add(ColCreator);
				columns.Add(ColCreatorOrg);
				columns.Add(ColOwner);
				columns.Add(ColCreationDate);
			 }	 
			 catch(Exception e) 
			 {
					MessageBox.Show(e.Message);
			 }
		}
	}

	/// <summary>
	/// Carries one instance record from getInstancesforProcess into GetItems, which copies its
	/// fields into an Instances node.
	/// </summary>
	public class processLogColl
	{
		public string	state;
		public string	status;
		public string	ImportanceLevel;
		public string	number;
		public string	Revision;
		public string	title;	
		public string	duedate;
		public string	creator;
		public string	creatororg;
		public string	owner;
		public string	creationdate;
		public string	contenttype;
		public string	objectid;
		public string	objecttype;
		public string	projectid;
		public string	projecttype;
		public string	projectname;
		public string	SessionId;

		/// <summary>
		/// Parameter order differs from field order: objectid and objecttype come before
		/// contenttype, and the last parameter is named sessionid but fills SessionId.
		/// </summary>
		public processLogColl(string state, string status, string ImportanceLevel, string number,string Revision,string title, string duedate, 
			string creator, string creatororg, string owner, string creationdate, string objectid , string objecttype, string contenttype, 
			string projectid, string projecttype, string projectname, string sessionid)
		{
			this.state = state;
			this.status = status;
			this.ImportanceLevel = ImportanceLevel;
			this.number = number;
			this.Revision = Revision;
			this.title = title;
			this.duedate = duedate;
			this.creator = creator;
			this.creatororg = creatororg;
			this.owner = owner;
			this.creationdate = creationdate;
			this.contenttype = contenttype;
			this.objectid = objectid;
			this.objecttype = objecttype;
			this.projectid = projectid;
			this.projecttype = projecttype;
			this.projectname = projectname;
			this.SessionId = sessionid;
		}
	}
}
