/*
 * Represents one binder as an item in a shell namespace folder. It holds the binder's metadata as
 * strings and gives the shell its column values, display name, icon and attribute flags, and it
 * serialises itself with Persist. The permissions string decides both the Attributes flags and
 * which of the thirteen context-menu entries BinderMenusItems builds with their first flag set.
 * Each menu handler packs fields into a positional ArrayList, adds the session id and often the
 * login response from the shared singleton, and hands the list to the NeighborhoodClass captured
 * at construction. ClassNeighborhoodClass.SetClass must therefore have run before an item is
 * created or its menu is built.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Threading;
using System.Reflection;
using WindowsShell.Nspace;
using System.Resources;

namespace SelriLio
{
	/// <summary>
	/// BinderItem represents a single objectfolder
	/// It is of type DefaultFolderObject and hence
	/// overrides properties and methods of its SuperClass
	/// FolderObject 
	/// </summary>


	
	public class BinderItem : DefaultFolderObject 
	{
		/// <summary>
		/// Holds the flags last returned by Attributes; the getter reassigns it on every read from
		/// the current permissions string.
		/// </summary>
		private FolderAttributes attrs = FolderAttributes.None;

		/// <summary>
		/// Copies each argument into its field unchanged and without checks, so null values are
		/// kept as null. implementedClass is read once here from ClassNeighborhoodClass.GetClass,
		/// so SetClass must run before any item is constructed, and a later SetClass does not reach
		/// items that already exist.
		/// </summary>
		public BinderItem(string title, string lockstatus,  string date, string revision,
						string creator, string owner, string objectid, string objecttype,
						string latestversionid, string binderstatus, string projectid, 
						string projecttype, string projectname, string permissions,
						string SessionId, string loginResponse,string folderobjectId,
						string folderTitle,string folderobjectType)
		{
			this.title = title;
			this.lockstatus = lockstatus;
			this.date = date;
			this.revision = revision;
			this.creator = creator;
			this.owner = owner;
			this.objectid = objectid;
			this.objecttype = objecttype;
			this.latestversionid = latestversionid;
			this.binderstatus = binderstatus;
			this.projectid = projectid;
			this.projecttype = projecttype;
			this.projectname = projectname;
			this.permissions = permissions;
			this.folderobjectId = folderobjectId;
			this.folderTitle = folderTitle;
			this.folderobjectType = folderobjectType;
			this.implementedClass = ClassNeighborhoodClass.GetClass();             
		}
		
		#region privates
		/// <summary>
		/// Permissions are upper-cased before they are compared with these names, so "Modify" or
		/// "modify" both match MODIFY; any value other than the four handled names, "VIEW"
		/// included, takes the default branches.
		/// </summary>
		private const string VIEW = "VIEW";
		private const string TRANSPORTEXPORT = "TRANSPORTEXPORT";
		private const string PUBLISH = "PUBLISH";
		private const string MODIFY = "MODIFY";
		private const string FULLCONTROL = "FULLCONTROL";
		private string title;
		private string lockstatus;
		private string date;
		private string revision;
		private string creator;
		private string owner;
		private string objectid;
		private string objecttype;
		private string latestversionid;
		private string projectid;
		private string projecttype;
		private string projectname;
		private string permissions;
		private string SessionId;
		private string binderstatus;
		private string loginResponse;
		private string folderobjectId;
		private string folderTitle;
		private string folderobjectType;
		/// <summary>
		/// Backend that every forwarding handler calls: the one instance stored by
		/// ClassNeighborhoodClass.SetClass and shared by all items built after it.
		/// </summary>
		private NeighborhoodClass implementedClass;
		private SingletonClass.Singleton singleInstance1=null;
		#endregion
		  
		public override FolderAttributes Attributes
		{
			get
			{
				// The flags are recomputed from permissions on every read rather than fixed when
				// the item is built.
				attrs = getAttributes();
				return attrs;
			}
		}
		private FolderAttributes getAttributes()
		{
			// permissions must not be null, since ToUpper is called on it directly. For example,
			// "Publish" becomes "PUBLISH" and yields DeleteAllowed | menuAllowed, while "View" or
			// any unknown text falls through to default.
			switch(this.permissions.ToUpper())
			{
				case FULLCONTROL :
					this.attrs = FolderAttributes.DeleteAllowed | FolderAttributes.menuAllowed;
					return this.attrs;
				case MODIFY :
					this.attrs = FolderAttributes.DeleteAllowed | FolderAttributes.menuAllowed;
					return this.attrs;
				case PUBLISH :
					this.attrs = FolderAttributes.DeleteAllowed | FolderAttributes.menuAllowed;
					return this.attrs;
				case TRANSPORTEXPORT :
					this.attrs = FolderAttributes.DeleteAllowed | FolderAttributes.menuAllowed;
					return this.attrs;			
				default :
					// This branch does not write the field, but the Attributes getter assigns the
					// returned value to attrs anyway.
					return FolderAttributes.DefaultAttributes;

			}
		}
		/// <summary>
		/// A folder That has created expand is opened to be stored (persisted) to a stream.
		/// Provider uses Persist to store the information required to re-create this folder in a Restore function.
		/// Typically, this method returns one or two strings placed in a signal concatenated byte array, but any information may be placed there.
		/// The Provider should not attempt to interpret this data, but only provide persistence services to the provider.
		/// </summary>
		public override byte[] Persist()
		{
			/* Define a memory stream object to persist the data */
			MemoryStream MS = new MemoryStream();
		
			/* define a binary writer to write the stream to the memory locatin */
			BinaryWriter BW = new BinaryWriter(MS, Encoding.Default);
			
			/* Try and write the content */
			try 
			{
				/* Create signature to identify folder type and version */
				BW.Write(5);	// Folder type is 5
				// Field order after the type marker is the restore contract: seventeen strings in
				// exactly this sequence. Adding, removing or reordering a field breaks reading of
				// folders persisted earlier. BinaryWriter.Write(string) throws on null, so a null
				// field is written as an empty string.
				BW.Write(title ?? "");
				// Each string goes out with BinaryWriter's length prefix and then its bytes in
				// Encoding.Default, after the four-byte int marker, so a reader must use
				// BinaryReader.ReadString with the same encoding.
				BW.Write(lockstatus ?? "");
				BW.Write(date ?? "");
				BW.Write(revision ?? "");
				BW.Write(creator ?? "");
				BW.Write(owner ?? "");
				BW.Write(objectid ?? "");
				BW.Write(objecttype ?? "");
				BW.Write(latestversionid ?? "");
				BW.Write(binderstatus ?? "");
				BW.Write(projectid ?? "");
				BW.Write(projecttype ?? "");
				BW.Write(projectname ?? "");
				BW.Write(permissions ?? "");
     			BW.Write(folderobjectId ?? "");
				BW.Write(folderTitle ?? "");
				BW.Write(folderobjectType ?? "");

			}
			catch(Exception e) 
			{
			  // A write failure is shown in a message box and not rethrown, so the caller still
			  // gets a byte array back.
			  System.Windows.Forms.MessageBox.Show(e.Message);
			}
			// ToArray copies whatever reached the stream, so after a failed write the array holds
			// the marker and only the strings written before the failure.
			return MS.ToArray();
		}
		/// <summary>		
		/// Provider gives direction which operations are allowed to occur on data items that are dragged onto the folder.
		/// </summary>

		public override int DropEffect(int grfKeyState, long pt)
		{
			// Returns DROPEFFECT_NONE for every key state and point, so no drop onto a binder item
			// is accepted.
			return DROPEFFECT_NONE;
		}
		/// <summary>
		/// Provider provides the value for each column requested.
		/// </summary>
		public override object GetColumnValue(Column column) 
		{
			
			            
			// The requested column is compared with == against six folderItem columns in turn; any
			// other column gets null.
			if (column == folderItem.ColTitle) 
			{  /* The Title column */
				return title;
			}
			else if(column == folderItem.ColLockStatus) 
			{   /* The LockStatus column */   
				// Only the exact lowercase string "false" gives null; "False", "", null or "true"
				// all give the "X" marker.
				if(this.lockstatus == "false")
				{
					return null;
				}
				else
				{
					return "X";
				}
            }	
			else if(column == folderItem.ColDate) 
			{   /* The Date column */   
				return this.date;
			}
			else if(column == folderItem.ColRevision) 
			{   /* The Revision column */   
				return this.revision;
			}
			else if(column == folderItem.ColCreator) 
			{   /* The Creator column */   
				return this.creator;
			}
			else if(column == folderItem.ColOwner) 
			{   /* The Owner column */   
				return this.owner;
			}
			else 
			{  
				/* Unknown column */   
				return null;
			}
		}

		/// <summary>
		/// Provider provides a value for a particular Property.
		/// This is to support workspaces, libraries, user locator and so on.
		/// </summary>
		public override string GetValueForProperty(string PropertyName)
		{
			// PropertyName must not be null. Matching ignores case, so "ObjectId" returns
			// objectid; date, revision, creator, owner, binderstatus and the three folder fields
			// have no case here.
			switch(PropertyName.ToUpper())
			{
				
                case "OBJECTID":
					return objectid;					
				case "OBJECTTYPE":
					return objecttype;					
				case "PERMISSIONS":
					return permissions;					
				case "PROJECTID":
					return projectid;					
				case "PROJECTTYPE":
					return projecttype;					
				case "PROJECTNAME":
					return projectname;					
				case "LOCKSTATUS":
					return lockstatus;
				case "LATESTVERSIONID":
					return latestversionid;					
				default:
					// Any name not listed above, such as "OWNER" or an empty string, returns the
					// title instead of null or an error.
					return title;					
			}			
		}

		/// <summary>
		/// To specify what part of displayname is displayed when shownormal option is specified.
		/// </summary>
		public override string GetDisplayName (NameOptions opts) 
		{
             // opts is ignored, so every name option gives the same title, and that title is
             // whatever SetName last stored.
             return title;

		}

		/// <summary>
		/// Specify the popup menu items. Later on these menu items, when popup will be shown, can be initialized to null or text and event handler specified to 
		/// call that has to be executed.
		/// </summary>
		public override ShellMenuItem[] MenuItems 
		{
			get 
			{
                // Each read of MenuItems sets menuPaint to false on the shared singleton before
                // the array is built, and it keeps the singleton in singleInstance1; the flag
                // change is seen by every other user of that singleton.
                singleInstance1 = SingletonClass.Singleton.getInstance;
                singleInstance1.menuPaint = false;
				return BinderMenusItems ();
			}
		}

		/// <summary>
		/// Specify large and small icon for the folderObject
		/// </summary>
		public override ShellIcon GetIcon (bool open) 
		{
            SingletonClass.Singleton singleInstance = SingletonClass.Singleton.getInstance;
            string appPath = singleInstance.AppPath;
            string iconname;
            // Only the exact lowercase "published" picks binder.ico; any other status, including
            // null or "Published", picks binder_draft.ico. Both files are looked up under
            // AppPath\Images\AppImages.
            if(binderstatus=="published")
            {
                iconname = appPath + "\\Images\\AppImages\\binder.ico";
            }
            else
            {
                iconname = appPath + "\\Images\\AppImages\\binder_draft.ico";
            }
            return ShellIcon.CreateFromFile(iconname, 0, true, false);
		}
		
		/// <summary>
		/// Actual function that gets executed on New BPI click of folderObject
		/// </summary>
		public void NewBPI(Object sender, EventArgs args)
		{

		}

		public void NewMatridoxOR(Object sender, EventArgs args)
		{

		}

		/// <summary>
		/// Actual function that gets executed on Properties click of FileObject
		/// </summary>
		public void Properties(Object sender, EventArgs args)
		{
			try
			{
				// Layout: 0 session id, 1 objectid, 2 objecttype, 3 permissions, 4 projectid, 5
				// projecttype, 6 projectname, 7 latestversionid, 8 folderobjectId, 9 login
				// response, 10 owner window. The receiver reads entries by position, so inserting
				// or reordering an Add shifts every later index.
				IList inparams = new ArrayList();
				inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
				inparams.Add(this.objectid);
				inparams.Add(this.objecttype);
				inparams.Add(this.permissions);
				inparams.Add(this.projectid);
				inparams.Add(this.projecttype);
				inparams.Add(this.projectname);
				inparams.Add(this.latestversionid);
				inparams.Add(this.folderobjectId);
				inparams.Add(SingletonClass.Singleton.getInstance.loginresponse);

				// sender is cast to IWin32Window, so the handler needs the menu to pass an owner
				// window as sender; any other sender raises InvalidCastException, which the catch
				// below reports.
				System.Windows.Forms.IWin32Window ownerWindow = (System.Windows.Forms.IWin32Window)sender;
				inparams.Add(ownerWindow);

				this.implementedClass.ProcessBinderProperties(inparams);
			}
			catch(Exception e)
			{
				// Failures from the cast or from the backend call are shown in a message box and
				// not rethrown to the menu.
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Actual function that gets executed on Modify Binder click of FileObject
		/// </summary>
		public void ModifyBinder(Object sender, EventArgs args)
		{
			// Twelve entries: 0 session id, 1 objectid, 2 objecttype, 3 title, 4 permissions, 5
			// projectid, 6 projecttype, 7 projectname, 8 login response, 9 mode string, 10
			// binderstatus, 11 owner window. Open builds the same list.
			IList inparams = new ArrayList();
			inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
			inparams.Add(this.objectid);
			inparams.Add(this.objecttype);
			inparams.Add(this.title);
			inparams.Add(this.permissions);
			inparams.Add(this.projectid);
			inparams.Add(this.projecttype);
			inparams.Add(this.projectname);
			inparams.Add(SingletonClass.Singleton.getInstance.loginresponse);
			// The mode string at index 9 is the only entry that differs from Open's list, and both
			// handlers call OpenBinder, so it is what tells the two requests apart.
			inparams.Add("Modify");
			inparams.Add(this.binderstatus);

			// There is no try block here, so an exception from this cast or from OpenBinder passes
			// straight to the caller.
			System.Windows.Forms.IWin32Window ownerWindow = (System.Windows.Forms.IWin32Window)sender;
			inparams.Add(ownerWindow);

			this.implementedClass.OpenBinder(inparams);
		}

		/// <summary>
		/// Actual function that gets executed on Copy To click of FileObject
		/// </summary>
		public void CopyTo(Object sender, EventArgs args)
		{
		
		}

		/// <summary>
		/// Actual function that gets executed on Move To click of FileObject
		/// </summary>
		public void MoveTo(Object sender, EventArgs args)
		{

		}

		/// <summary>
		/// This is the function that gets executed when Lock is clicked from the right click popup menu 
		/// of a FileObject
		/// </summary>
		public void Lock(Object sender, EventArgs args)
		{
			try
			{
				// Eleven entries: 0 session id, 1 objectid, 2 objecttype, 3 title, 4 permissions,
				// 5 projectid, 6 projecttype, 7 projectname, 8 latestversionid, 9 title again, 10
				// owner window. UnLock and Delete build the same list.
				IList inparams = new ArrayList();
				inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
				inparams.Add(this.objectid);
				inparams.Add(this.objecttype);
				inparams.Add(this.title);
				inparams.Add(this.permissions);
				inparams.Add(this.projectid);
				inparams.Add(this.projecttype);
				inparams.Add(this.projectname);
				inparams.Add(this.latestversionid);
				// The title appears twice, at index 3 and at index 9, and the owner window
				// therefore lands at index 10.
				inparams.Add(this.title);

				System.Windows.Forms.IWin32Window ownerWindow = (System.Windows.Forms.IWin32Window)sender;
				inparams.Add(ownerWindow);

				this.implementedClass.ProcessLock(inparams);
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// This is the function that gets executed when UnLock is clicked from the right click popup menu 
		/// of a FileObject
		/// </summary>
		public void UnLock(Object sender, EventArgs args)
		{	
			try
			{
				// Same eleven-entry layout as Lock, with the title at indices 3 and 9; only the
				// backend method differs.
				IList inparams = new ArrayList();
				inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
				inparams.Add(this.objectid);
				inparams.Add(this.objecttype);
				inparams.Add(this.title);
				inparams.Add(this.permissions);
				inparams.Add(this.projectid);
				inparams.Add(this.projecttype);
				inparams.Add(this.projectname);
				inparams.Add(this.latestversionid);
				inparams.Add(this.title);

				System.Windows.Forms.IWin32Window ownerWindow = (System.Windows.Forms.IWin32Window)sender;
				inparams.Add(ownerWindow);

				this.implementedClass.ProcessUnLock(inparams);
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// This is the function that gets executed when Delete from the right click popup menu 
		/// of a FileObject
		/// </summary>
		public void Delete(Object sender, EventArgs args)
		{
			try
			{
				// Same eleven-entry layout as Lock; the backend receives it through ProcessDelete.
				IList inparams = new ArrayList();
				inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
				inparams.Add(this.objectid);
				inparams.Add(this.objecttype);
				inparams.Add(this.title);
				inparams.Add(this.permissions);
				inparams.Add(this.projectid);
				inparams.Add(this.projecttype);
				inparams.Add(this.projectname);
				inparams.Add(this.latestversionid);
				inparams.Add(this.title);

				System.Windows.Forms.IWin32Window ownerWindow = (System.Windows.Forms.IWin32Window)sender;
				inparams.Add(ownerWindow);

				this.implementedClass.ProcessDelete(inparams);
				
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
			
		}
			
		/// <summary>
		/// This is the function that gets executed when Show Previous Revisions is clicked from the right click popup menu 
		/// of a FileObject
		/// </summary>
		public void ShowPrevRev(Object sender, EventArgs args)
		{
			try
			{
				// Fourteen entries and no owner window: the Lock layout up to index 9, then 10
				// folderobjectId, 11 folderTitle, 12 folderobjectType, 13 login response. sender
				// is not used.
				IList inparams = new ArrayList();
				inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
				inparams.Add(this.objectid);
				inparams.Add(this.objecttype);
				inparams.Add(this.title);
				inparams.Add(this.permissions);
				inparams.Add(this.projectid);
				inparams.Add(this.projecttype);
				inparams.Add(this.projectname);
				inparams.Add(this.latestversionid);
				inparams.Add(this.title);
				inparams.Add(this.folderobjectId);
				inparams.Add(this.folderTitle);
				inparams.Add(this.folderobjectType);
				inparams.Add(SingletonClass.Singleton.getInstance.loginresponse);
																					
				this.implementedClass.ShowPreviousRevisions(inparams);
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// This is the function that gets executed when Security is clicked from the right click popup menu 
		/// of a FileObject
		/// </summary>
		public void Security(Object sender, EventArgs args)
		{
			// Ten entries: 0 session id, 1 objectid, 2 objecttype, 3 title, 4 permissions, 5
			// projectid, 6 projecttype, 7 projectname, 8 login response, 9 owner window.
			IList inparams = new ArrayList();
			inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
			inparams.Add(this.objectid);
			inparams.Add(this.objecttype);
			inparams.Add(this.title);
			inparams.Add(this.permissions);
			inparams.Add(this.projectid);
			inparams.Add(this.projecttype);
			inparams.Add(this.projectname);
			inparams.Add(SingletonClass.Singleton.getInstance.loginresponse);

			// There is no try block, so a bad sender or a failure inside Security reaches the
			// caller.
			System.Windows.Forms.IWin32Window ownerWindow = (System.Windows.Forms.IWin32Window)sender;
			inparams.Add(ownerWindow);

			this.implementedClass.Security(inparams);

		}

		/// <summary>
		/// Actual function that gets executed on History click of FileObject
		/// </summary>
		public void History(Object sender, EventArgs args)
		{
			try
			{
				IList inparams = new ArrayList();
				inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
				inparams.Add(this.objectid);
				inparams.Add(this.objecttype);
				inparams.Add(this.permissions);
				inparams.Add(this.projectid);
				inparams.Add(this.projecttype);
				inparams.Add(this.projectname);
				inparams.Add(this.latestversionid);
				inparams.Add(this.folderobjectId);
				inparams.Add(SingletonClass.Singleton.getInstance.loginresponse);

				System.Windows.Forms.IWin32Window ownerWindow = (System.Windows.Forms.IWin32Window)sender;
				inparams.Add(ownerWindow);

				this.implementedClass.ProcessBinderHistory(inparams);
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}	

		/// <summary>
		/// This is the function that gets executed when Download is clicked from the right click popup menu 
		/// of a FileObject
		/// </summary>
		public void Download(Object sender, EventArgs args)
		{
			// Eight entries, indices 0 to 7 as in Security, with no login response and no owner
			// window, and there is no try block.
			IList inparams = new ArrayList();
			inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
			inparams.Add(this.objectid);
			inparams.Add(this.objecttype);
			inparams.Add(this.title);
			inparams.Add(this.permissions);
			inparams.Add(this.projectid);
			inparams.Add(this.projecttype);
			inparams.Add(this.projectname);

			this.implementedClass.Download(inparams);
		}
		public void Open(Object sender, EventArgs args)
		{
			// Same twelve-entry layout as ModifyBinder, with "Open" as the mode string at index 9.
			IList inparams = new ArrayList();
			inparams.Add(SingletonClass.Singleton.getInstance.sessionID);
			inparams.Add(this.objectid);
			inparams.Add(this.objecttype);
			inparams.Add(this.title);
			inparams.Add(this.permissions);
			inparams.Add(this.projectid);
			inparams.Add(this.projecttype);
			inparams.Add(this.projectname);
			inparams.Add(SingletonClass.Singleton.getInstance.loginresponse);
			inparams.Add("Open");
			inparams.Add(this.binderstatus);

			System.Windows.Forms.IWin32Window ownerWindow = (System.Windows.Forms.IWin32Window)sender;
			inparams.Add(ownerWindow);

			this.implementedClass.OpenBinder(inparams);
		}
		public void NewBusinessProcessInstance(Object sender, EventArgs args)
		{

		}
		public override void SetName (System.Windows.Forms.IWin32Window owner, string name, NameOptions opts)
		{
			// Changes only the title held in memory and makes no backend call; owner and opts are
			// ignored. The new title shows through GetDisplayName and the title column and is
			// written by the next Persist.
			this.title = name;
		}

		/// <summary>
		/// Specifies the menu items and calls the methods to perform operations
		/// </summary>
		public ShellMenuItem[] BinderMenusItems()
		{
			// The ResourceManager is static state set by ClassNeighborhoodClass.SetClass; before
			// that it is null and the first GetString call throws. GetString returns null for a
			// missing key.
			ResourceManager rm = ClassNeighborhoodClass.getResourceManager();

			// Same case-insensitive permission match as getAttributes, with the same precondition
			// that permissions is not null.
			switch(this.permissions.ToUpper())
			{
				case TRANSPORTEXPORT :
				{
						// Every branch builds thirteen entries at fixed positions: Open,
						// separator, ModifyBinder, Download, Lock, UnLock, Delete, separator,
						// ShowPreviousRevisions, Security, separator, Properties, History. The
						// branches differ only in the first boolean argument of some entries.
						ShellMenuItem[] MyMenu = new ShellMenuItem[13];
						// Open is the only entry in every branch whose fifth boolean argument is
						// true.
						MyMenu[0] = new ShellMenuItem(rm.GetString("Open"), 
													rm.GetString("Open"), 
													true, 
													false, 
													true, 
													new EventHandler(Open));
						// Separators use empty strings, a null handler and a true second boolean,
						// at indices 1, 7 and 10.
						MyMenu[1] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);
		
						// Here the first boolean is false for ModifyBinder, Lock, UnLock and
						// Delete; Download and the later entries have it true.
						MyMenu[2] = new ShellMenuItem(rm.GetString("ModifyBinder"),
													 rm.GetString("ModifyBinder"),								
													 false,
													 false,														
													 false, 
													 new EventHandler(ModifyBinder));		
						
						MyMenu[3] = new ShellMenuItem(rm.GetString("Download"),
													 rm.GetString("Download"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(Download));

						MyMenu[4] = new ShellMenuItem(rm.GetString("Lock"),
													 rm.GetString("Lock"),
													 false,
													 false,														
													 false, 
													 new EventHandler(Lock));

						MyMenu[5] = new ShellMenuItem(rm.GetString("UnLock"),
													 rm.GetString("UnLock"),
													 false,
													 false,														
													 false, 
													 new EventHandler(UnLock));

						MyMenu[6] = new ShellMenuItem(rm.GetString("Delete"),
													 rm.GetString("Delete"),	
													 false,
													 false,														
													 false, 
													 new EventHandler(Delete));

						MyMenu[7] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);							

						MyMenu[8] = new ShellMenuItem(rm.GetString("ShowPreviousRevisions"),
													 rm.GetString("ShowPreviousRevisions"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(ShowPrevRev));

						MyMenu[9] = new ShellMenuItem(rm.GetString("Security"),
													 rm.GetString("Security"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Security));

						MyMenu[10] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);

						MyMenu[11] = new ShellMenuItem(rm.GetString("Properties"),
													 rm.GetString("Properties"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Properties));


						MyMenu[12] = new ShellMenuItem(rm.GetString("History"),
													  rm.GetString("History"),	
												 	  true,
													  false,														
													  false, 
													  new EventHandler(History));
						return MyMenu;
		 
				}
				// Here ModifyBinder, Download, Lock and UnLock have the first boolean true; Delete
				// has it false.
				case PUBLISH :
				{
						ShellMenuItem[] MyMenu = new ShellMenuItem[13];
						MyMenu[0] = new ShellMenuItem(rm.GetString("Open"), 
													rm.GetString("Open"), 
													true, 
													false, 
													true, 
													new EventHandler(Open));
						MyMenu[1] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);
		
						MyMenu[2] = new ShellMenuItem(rm.GetString("ModifyBinder"),
													 rm.GetString("ModifyBinder"),
													 true,
													 false,														
													 false, 
													 new EventHandler(ModifyBinder));
						
						MyMenu[3] = new ShellMenuItem(rm.GetString("Download"),
													 rm.GetString("Download"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(Download));

						MyMenu[4] = new ShellMenuItem(rm.GetString("Lock"),
													 rm.GetString("Lock"),
													 true,
													 false,														
													 false, 
													 new EventHandler(Lock));

						MyMenu[5] = new ShellMenuItem(rm.GetString("UnLock"),
													 rm.GetString("UnLock"),
													 true,
													 false,														
													 false, 
													 new EventHandler(UnLock));

						MyMenu[6] = new ShellMenuItem(rm.GetString("Delete"),
													 rm.GetString("Delete"),	
													 false,
													 false,														
													 false, 
													 new EventHandler(Delete));

						MyMenu[7] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);							

						MyMenu[8] = new ShellMenuItem(rm.GetString("ShowPreviousRevisions"),
													 rm.GetString("ShowPreviousRevisions"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(ShowPrevRev));

						MyMenu[9] = new ShellMenuItem(rm.GetString("Security"),
													 rm.GetString("Security"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Security));

						MyMenu[10] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);

						MyMenu[11] = new ShellMenuItem(rm.GetString("Properties"),
													 rm.GetString("Properties"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Properties));


						MyMenu[12] = new ShellMenuItem(rm.GetString("History"),
													  rm.GetString("History"),	
												 	  true,
													  false,														
													  false, 
													  new EventHandler(History));
						return MyMenu;
		 
				}
				// The flags match the PUBLISH branch entry for entry.
				case MODIFY :
				{
						ShellMenuItem[] MyMenu = new ShellMenuItem[13];
						MyMenu[0] = new ShellMenuItem(rm.GetString("Open"), 
													rm.GetString("Open"), 
													true, 
													false, 
													true, 
													new EventHandler(Open));
						MyMenu[1] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);
		
						MyMenu[2] = new ShellMenuItem(rm.GetString("ModifyBinder"),
													 rm.GetString("ModifyBinder"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(ModifyBinder));
						
						MyMenu[3] = new ShellMenuItem(rm.GetString("Download"),
													 rm.GetString("Download"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(Download));

						MyMenu[4] = new ShellMenuItem(rm.GetString("Lock"),
													 rm.GetString("Lock"),
													 true,
													 false,														
													 false, 
													 new EventHandler(Lock));

						MyMenu[5] = new ShellMenuItem(rm.GetString("UnLock"),
													 rm.GetString("UnLock"),
													 true,
													 false,														
													 false, 
													 new EventHandler(UnLock));

						MyMenu[6] = new ShellMenuItem(rm.GetString("Delete"),
													 rm.GetString("Delete"),	
													 false,
													 false,														
													 false, 
													 new EventHandler(Delete));

						MyMenu[7] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);							

						MyMenu[8] = new ShellMenuItem(rm.GetString("ShowPreviousRevisions"),
													 rm.GetString("ShowPreviousRevisions"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(ShowPrevRev));

						MyMenu[9] = new ShellMenuItem(rm.GetString("Security"),
													 rm.GetString("Security"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Security));

						MyMenu[10] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);

						MyMenu[11] = new ShellMenuItem(rm.GetString("Properties"),
													 rm.GetString("Properties"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Properties));


						MyMenu[12] = new ShellMenuItem(rm.GetString("History"),
													  rm.GetString("History"),	
												 	  true,
													  false,														
													  false, 
													  new EventHandler(History));
						return MyMenu;
		 
				}
				// This is the only branch where Delete's first boolean is true; every
				// non-separator entry has it true.
				case FULLCONTROL :
				{
						ShellMenuItem[] MyMenu = new ShellMenuItem[13];
						MyMenu[0] = new ShellMenuItem(rm.GetString("Open"), 
													rm.GetString("Open"), 
													true, 
													false, 
													true, 
													new EventHandler(Open));
						MyMenu[1] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);
		
						MyMenu[2] = new ShellMenuItem(rm.GetString("ModifyBinder"),
													 rm.GetString("ModifyBinder"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(ModifyBinder));
						
						MyMenu[3] = new ShellMenuItem(rm.GetString("Download"),
													 rm.GetString("Download"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(Download));

						MyMenu[4] = new ShellMenuItem(rm.GetString("Lock"),
													 rm.GetString("Lock"),
													 true,
													 false,														
													 false, 
													 new EventHandler(Lock));

						MyMenu[5] = new ShellMenuItem(rm.GetString("UnLock"),
													 rm.GetString("UnLock"),
													 true,
													 false,														
													 false, 
													 new EventHandler(UnLock));

						MyMenu[6] = new ShellMenuItem(rm.GetString("Delete"),
													 rm.GetString("Delete"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Delete));

						MyMenu[7] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);							

						MyMenu[8] = new ShellMenuItem(rm.GetString("ShowPreviousRevisions"),
													 rm.GetString("ShowPreviousRevisions"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(ShowPrevRev));

						MyMenu[9] = new ShellMenuItem(rm.GetString("Security"),
													 rm.GetString("Security"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Security));

						MyMenu[10] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);

						MyMenu[11] = new ShellMenuItem(rm.GetString("Properties"),
													 rm.GetString("Properties"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Properties));


						MyMenu[12] = new ShellMenuItem(rm.GetString("History"),
													  rm.GetString("History"),	
												 	  true,
													  false,														
													  false, 
													  new EventHandler(History));
						return MyMenu;
		 
				}
				// Reached for VIEW and for any other value. ModifyBinder, Download, Lock, UnLock
				// and Delete have the first boolean false, and only Open, ShowPreviousRevisions,
				// Security, Properties and History keep it true.
				default :
				{
						ShellMenuItem[] MyMenu = new ShellMenuItem[13];
						MyMenu[0] = new ShellMenuItem(rm.GetString("Open"), 
													rm.GetString("Open"), 
													true, 
													false, 
													true, 
													new EventHandler(Open));
						MyMenu[1] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);
		
						MyMenu[2] = new ShellMenuItem(rm.GetString("ModifyBinder"),
													 rm.GetString("ModifyBinder"),	
													 false,
													 false,														
													 false, 
													 new EventHandler(ModifyBinder));
						
						MyMenu[3] = new ShellMenuItem(rm.GetString("Download"),
													 rm.GetString("Download"),		
													 false,						
													 false,												
													 false, 
													 new EventHandler(Download));

						MyMenu[4] = new ShellMenuItem(rm.GetString("Lock"),
													 rm.GetString("Lock"),
													 false,
													 false,														
													 false, 
													 new EventHandler(Lock));

						MyMenu[5] = new ShellMenuItem(rm.GetString("UnLock"),
													 rm.GetString("UnLock"),
													 false,
													 false,														
													 false, 
													 new EventHandler(UnLock));

						MyMenu[6] = new ShellMenuItem(rm.GetString("Delete"),
													 rm.GetString("Delete"),	
													 false,
													 false,														
													 false, 
													 new EventHandler(Delete));

						MyMenu[7] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);							

						MyMenu[8] = new ShellMenuItem(rm.GetString("ShowPreviousRevisions"),
													 rm.GetString("ShowPreviousRevisions"),		
													 true,						
													 false,												
													 false, 
													 new EventHandler(ShowPrevRev));

						MyMenu[9] = new ShellMenuItem(rm.GetString("Security"),
													 rm.GetString("Security"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Security));

						MyMenu[10] = new ShellMenuItem("",
													 "",															
													 false,
													 true,
													 false,
													 null);

						MyMenu[11] = new ShellMenuItem(rm.GetString("Properties"),
													 rm.GetString("Properties"),	
													 true,
													 false,														
													 false, 
													 new EventHandler(Properties));


						MyMenu[12] = new ShellMenuItem(rm.GetString("History"),
													  rm.GetString("History"),	
												 	  true,
													  false,														
													  false, 
													  new EventHandler(History));
						return MyMenu;
		 
				}
			}
		}
	}
}
