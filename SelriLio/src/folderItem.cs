/*
 * Represents one folder node of a shell namespace extension backed by a remote document store. A
 * node is either a top-level node, recognised by the "Dummy" object type together with a localised
 * title, or an ordinary folder. GetItems fetches children through implementedClass and builds
 * folderItem, Item, BinderItem and process objects from the lists that come back. Persist and
 * Restore turn such objects into id-list bytes and back again. Menus, attributes and drop effects
 * are chosen from the upper-cased permissions string. State shared between calls lives in the
 * Singleton (session id, login response, key state, dragged id lists) and in selectedItems, which
 * the multi-select menu sets before its handlers run.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using WindowsShell;
using WindowsShell.Nspace;
using WindowsShell.Interop;
using System.Text;
using SingletonClass;
using XMLLib;
using errorHelper;

namespace SelriLio
{
    /// <summary>
    /// Each instance holds the fields of one server-side folder as strings. The shell overrides
    /// read these fields, and the menu handlers pack them into positional lists for
    /// implementedClass, whose methods read the values by index.
    /// </summary>
    public class folderItem : DefaultFolderObject
    {
        // get stuff    
        private const string DOCFOLDER = "DOCFOLDER";
        /// <summary>
        /// DOCFOLDER and BINDERFOLDER are the folderType tags that GetItems gives to the children
        /// of the Documents and Binders nodes. Subfolders copy their parent's tag, so the tag
        /// decides the menu and drop handling for the whole subtree below a top-level node.
        /// </summary>
        private const string BINDERFOLDER = "BINDERFOLDER";
        /// <summary>
        /// The permission levels are compared with permissions.ToUpper(), so the stored case does
        /// not matter but spelling and surrounding spaces do. From lowest to highest, the
        /// multi-select reduction ranks them VIEW, TRANSPORTEXPORT, PUBLISH, MODIFY, FULLCONTROL
        /// and ENTERPRISE.
        /// </summary>
        private const string VIEW = "VIEW";
        private const string TRANSPORTEXPORT = "TRANSPORTEXPORT";
        private const string PUBLISH = "PUBLISH";
        private const string MODIFY = "MODIFY";
        private const string FULLCONTROL = "FULLCONTROL";
        private const string ENTERPRISE = "ENTERPRISE";

        /// <summary>
        /// These object type strings are compared exactly, case included, against objecttype in
        /// DropData to choose the object-kind string sent with a drag copy or move. An objecttype
        /// that matches none of them and is not "Dummy" adds no kind string.
        /// </summary>
        private const string FOLDER = "mitezo.bizcomponent.dms.model.Folder";
        private const string DOCUMENT = "mitezo.bizcomponent.dms.model.Document";
        private const string COMPOUND_DOCUMENT = "mitezo.bizcomponent.dms.model.CompoundDocument";
        /// <summary>
        /// These clipboard format names are registered in the constructor, and the ids that come
        /// back are kept in m_PreferredDropEffect and m_CWExtensionData.
        /// </summary>
        private const string CFSTR_PREFERREDDROPEFFECT = "Preferred DropEffect";
        private const string CFSTR_CWEXTENSIONDATA = "CWExtensionFormat";

        // pass in ctor    
        private string title;
        /// <summary>
        /// Only the exact value "false" hides the lock mark in the lock status column. After a
        /// round trip through Persist and Restore, a null status comes back as "", which shows the
        /// mark.
        /// </summary>
        private string lockstatus;
        private string size;
        private string date;
        private string version;
        private string revision;
        private string filename;
        private string creator;
        private string owner;
        /// <summary>
        /// The server id of the folder. DropData compares it with the drag source folder's id to
        /// spot a drop onto the same folder, and Restore checks it against the deleted and renamed
        /// folder lists.
        /// </summary>
        private string objectid;
        /// <summary>
        /// "Dummy" marks the top-level Documents, Binders and process log nodes. Each of those
        /// checks also compares the title with a localised resource string.
        /// </summary>
        private string objecttype;
        private string latestversionid;
        private string projectid;
        private string projecttype;
        private string projectname;
        /// <summary>
        /// The permission level string. getAttributes, DropEffect and the menu builders call
        /// ToUpper on it for every non-Dummy folder, so it must not be null there.
        /// </summary>
        private string permissions;
        /// <summary>
        /// Kept only so that Restore can hand it on to the objects it rebuilds. The handlers read
        /// the session id from the Singleton instead.
        /// </summary>
        private string SessionId;
        /// <summary>
        /// Like SessionId, this is passed through to restored objects. Most handlers send the
        /// Singleton's loginresponse to the server instead.
        /// </summary>
        private string loginResponse;
        /// <summary>
        /// DOCFOLDER, BINDERFOLDER, or whatever the parent folder had. FolderMenusItems and
        /// DropEffect branch on it, and Persist writes it out so that a restored folder keeps its
        /// menu.
        /// </summary>
        private string folderType;
        /// <summary>
        /// Returned for the "FOLDERTITLE" property and stored in the persisted bytes. It comes from
        /// the folderTitle field of the server entry.
        /// </summary>
        private string parentFolderTitle;

        /// <summary>
        /// Holds the reference returned by Singleton.getInstance. Every method that uses it assigns
        /// it again first, so its value is never relied on between calls.
        /// </summary>
        private SingletonClass.Singleton singleInstance1;
        /// <summary>
        /// Null until DummyFolderMenuItemsMultiSelect runs, and replaced by each later multi-select
        /// menu build. The MultiSelect handlers read its Length or pass it on, so they work on the
        /// selection that was current when the menu was built.
        /// </summary>
        private IFolderObject[] selectedItems;

        /// <summary>
        /// The object that carries out every server call in this class, fetched once per instance
        /// in the constructor.
        /// </summary>
        NeighborhoodClass implementedClass;
        // list sof items
        IList items;
        /// <summary>
        /// These lists hold the results of the most recent GetItems call. Each call overwrites
        /// them, and they are only read within that same call.
        /// </summary>
        IList spacefolderlist;
        IList folderslist;
        IList docslist;
        IList binlist;
        IList processLoglist;

        /// <summary>
        /// These hold the ids that RegisterClipboardFormatA returned in the constructor for the two
        /// format names.
        /// </summary>
        private int m_PreferredDropEffect;
        private int m_CWExtensionData;
        /// <summary>
        /// Starts as None. getAttributes overwrites it on each Attributes read, and Persist writes
        /// its current value.
        /// </summary>
        private FolderAttributes attrs = FolderAttributes.None;
        /// <summary>
        /// Compared with the HRESULTs from QueryGetData and GetData in DropData, where 0 means
        /// success.
        /// </summary>
        public int S_OK = 0;

        // columns for ListView    
        internal static WindowsShell.Nspace.Column ColTitle = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColTitle"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, true, false);
        /// <summary>
        /// All the columns share the same format, value type and width arguments. They differ in
        /// the header resource key and in the first boolean, which is true only for ColTitle,
        /// ColLockStatus, ColSize, ColDate and ColCreator.
        /// </summary>
        internal static WindowsShell.Nspace.Column ColLockStatus = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColLockStatus"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, true, false);
        internal static WindowsShell.Nspace.Column ColSize = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColSize"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, true, false);
        internal static WindowsShell.Nspace.Column ColDate = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColDate"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, true, false);
        internal static WindowsShell.Nspace.Column ColVersion = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColVersion"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, false, false);
        internal static WindowsShell.Nspace.Column ColRevision = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColRevision"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, false, false);
        /// <summary>
        /// The header is looked up under the key "ColFileName", while the field is named
        /// ColfileName. GetColumnValue matches by object, so the difference in spelling has no
        /// effect.
        /// </summary>
        internal static WindowsShell.Nspace.Column ColfileName = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColFileName"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, false, false);
        internal static WindowsShell.Nspace.Column ColCreator = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColCreator"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, true, false);
        internal static WindowsShell.Nspace.Column ColOwner = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColOwner"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, false, false);
        /// <summary>
        /// Header texts are read from the resource manager once, when the static fields are
        /// initialised. A culture change later does not rename the columns.
        /// </summary>
        internal static WindowsShell.Nspace.Column ColDocNumber = new Column(ClassNeighborhoodClass.getResourceManager().GetString("ColDocNumber"), ColumnFormat.Left, typeof(string), Guid.Empty, -1, 20, false, false);
        /// <summary>
        /// One collection is shared by every folderItem. The static constructor fills it, and the
        /// Columns property returns this same instance.
        /// </summary>
        internal static WindowsShell.Nspace.ColumnCollection columns = new ColumnCollection();

        /// <summary>
        /// The columns must be added before the defaults are set, because the defaults refer to
        /// columns in the collection.
        /// </summary>
        static folderItem()
        {
            // C# runs static field initialisers before the static constructor body, so every Col
            // field already exists when it is added to the collection here.
            createDynamicColumns();
            // The title column is both the default column shown and the default sort key.
            columns.DefaultDisplayColumn = ColTitle;
            columns.DefaultSortColumn = ColTitle;
        }

        /// <summary>
        /// The public constructor, used by GetItems. It forwards to the protected one with the
        /// literal 0, which converts implicitly to FolderAttributes with no flags set.
        /// </summary>
        public folderItem(Byte[][] pathData,
            string title,
            string lockstatus,
            string size,
            string date,
            string version,
            string revision,
            string filename,
            string creator,
            string owner,
            string objectid,
            string objecttype,
            string latestversionid,
            string projectid,
            string projecttype,
            string projectname,
            string permissions,
            string SessionId,
            string loginResponse,
           string folderType,
            string parentFolderTitle)
            :
            this(pathData,
            title,
            lockstatus,
            size,
            date,
            version,
            revision,
            filename,
            creator,
            owner,
            objectid,
            objecttype,
            latestversionid,
            projectid,
            projecttype,
            projectname,
            permissions,
            SessionId,
            loginResponse,
            folderType,
            parentFolderTitle,
            0)
        {
        }

        /// <summary>
        /// Every constructor path ends here. attrs is accepted but never assigned, so a new object
        /// starts with no attributes until Attributes is read.
        /// </summary>
        protected folderItem(Byte[][] pathData,
            string title,
            string lockstatus,
            string size,
            string date,
            string version,
            string revision,
            string filename,
            string creator,
            string owner,
            string objectid,
            string objecttype,
            string latestversionid,
            string projectid,
            string projecttype,
            string projectname,
            string permissions,
            string SessionId,
            string loginResponse,
           string folderType,
            string parentFolderTitle,
            FolderAttributes attrs)
        {
            // Values are stored as given, with no trimming or null checks. Later code compares
            // them with == or after ToUpper, so case and whitespace in the server data matter.
            this.title = title;
            this.lockstatus = lockstatus;
            this.size = size;
            this.date = date;
            this.version = version;
            this.revision = revision;
            this.filename = filename;
            this.creator = creator;
            this.owner = owner;
            this.objectid = objectid;
            this.objecttype = objecttype;
            this.latestversionid = latestversionid;
            this.projectid = projectid;
            this.projecttype = projecttype;
            this.projectname = projectname;
            this.permissions = permissions;
            this.SessionId = SessionId;
            this.loginResponse = loginResponse;
            this.folderType = folderType;
            this.parentFolderTitle = parentFolderTitle;

            // SetPath must run before implementedClass is fetched. Children built in GetItems take
            // their path from PathData.
            SetPath(pathData);

            // Every instance asks ClassNeighborhoodClass for the implementing object. The GetItems
            // children and the objects built by Restore each fetch it again in their own
            // constructors.
            implementedClass = ClassNeighborhoodClass.GetClass();


            // RegisterClipboardFormatA returns the same id for the same name every time, so
            // calling it on each construction does not create new formats.
            m_CWExtensionData = DllHelper.RegisterClipboardFormatA(CFSTR_CWEXTENSIONDATA);
            // Registering the name again returns the id already assigned to it, so creating many
            // folder objects adds no new formats.
            m_PreferredDropEffect = DllHelper.RegisterClipboardFormatA(CFSTR_PREFERREDDROPEFFECT);
        }

        /// <summary>
        /// Tells the shell which drop effect this folder accepts. The return values follow the
        /// DROPEFFECT numbers: 0 is none, 1 is copy and 2 is move. The key state and the
        /// copy-or-move flag are read from the shared Singleton, not from grfKeyState.
        /// </summary>
        public override int	DropEffect(int grfKeyState, long pt)
        {
            // Starts at 0, which means no drop. Only the refusing paths reach the final return
            // with this value. Every accepting path returns directly from within its case.
            int dropeffect = 0;
            int keyState;
            bool copy2move;
            // The localised node titles are fetched on each call, so the comparison follows the
            // current resource culture.
            ResourceManager rm = ClassNeighborhoodClass.getResourceManager();
            // Top-level nodes are recognised by their localised title combined with the "Dummy"
            // object type. A real folder with the same title but a different type is not treated
            // as a top-level node.
            if (title == rm.GetString("DummyDocuments") && objecttype == "Dummy")
            {
                // The Documents node reads the same Singleton values as ordinary folders, but only
                // after its title and type have matched.
                singleInstance1 = SingletonClass.Singleton.getInstance;
                copy2move = singleInstance1.getCopy2Move2;
                keyState = singleInstance1.getKeyState;
                // The Documents node accepts drops only while the Singleton's getCopy2Move2 flag
                // is set. Otherwise it refuses them.
                if (copy2move == true)
                {
                    // ToUpper makes "Publish" and "PUBLISH" equal. For example, permission
                    // "Modify" with the Singleton's getCopy2Move2 flag set and key state 9 becomes
                    // "MODIFY" and returns 1.
                    switch (permissions.ToUpper())
                    {
                        case ENTERPRISE:
                            {
                                // A key state of 9 is MK_LBUTTON plus MK_CONTROL, that is, a
                                // left-button drag with Ctrl held. This gives a copy. Any other
                                // state with an allowed permission gives a move.
                                if (keyState == 9)
                                {
                                    // Copy. Every accepting case below uses the same key test.
                                    dropeffect = 1;
                                    return dropeffect;
                                }
                                // Move. This applies with the Singleton's getCopy2Move2 flag set
                                // and any key state other than 9, such as 1 for a plain
                                // left-button drag.
                                dropeffect = 2;
                                return dropeffect;
                            }
                        case FULLCONTROL:
                            {
                                if (keyState == 9)
                                {
                                    dropeffect = 1;
                                    return dropeffect;
                                }
                                dropeffect = 2;
                                return dropeffect;
                            }
                        case MODIFY:
                            {
                                if (keyState == 9)
                                {
                                    dropeffect = 1;
                                    return dropeffect;
                                }
                                dropeffect = 2;
                                return dropeffect;
                            }
                        case PUBLISH:
                            {
                                if (keyState == 9)
                                {
                                    dropeffect = 1;
                                    return dropeffect;
                                }
                                dropeffect = 2;
                                return dropeffect;
                            }
                        // VIEW, TRANSPORTEXPORT and unknown permissions refuse drops on the
                        // Documents node.
                        default:
                            {
                                dropeffect = 0;
                                break;
                            }
                    }
                }
                else
                    dropeffect = 0;
            }
            else if (title == rm.GetString("DummyBinders") && objecttype == "Dummy")
            {
                // The Binders node refuses every drop, whatever the permission or the key state.
                dropeffect = 0;
            }
            else if (title == rm.GetString("DummyBusinessProcessLogs") && objecttype == "Dummy")
            {
                // The process log node refuses drops in the same way.
                dropeffect = 0;
            }
            else if (folderType == BINDERFOLDER)
            {
                // Any folder tagged BINDERFOLDER refuses drops, including subfolders that
                // inherited the tag, whatever their permission.
                dropeffect = 0;
            }
            else
            {
                // An ordinary folder reads the Singleton's getCopy2Move2 flag and key state here,
                // before the permission switch. Both values can therefore change between two calls
                // while the pointer moves.
                singleInstance1 = SingletonClass.Singleton.getInstance;
                copy2move = singleInstance1.getCopy2Move2;
                keyState = singleInstance1.getKeyState;

                // On an ordinary folder, permission levels of PUBLISH and above accept a drop.
                // Without the copy-or-move flag the drop is always a copy, whatever keys are held.
                switch (permissions.ToUpper())
                {
                    case ENTERPRISE:
                        {
                            if (copy2move == true)
                            {
                                if (keyState == 9)
                                {
                                    dropeffect = 1;
                                    return dropeffect;
                                }
                                dropeffect = 2;
                                return dropeffect;
                            }
                            // With the copy-or-move flag clear, the key state is not consulted at
                            // all.
                            dropeffect = 1;
                            return dropeffect;
                        }
                    case FULLCONTROL:
                        {
                            if (copy2move == true)
                            {
                                if (keyState == 9)
                                {
                                    dropeffect = 1;
                                    return dropeffect;
                                }
                                dropeffect = 2;
                                return dropeffect;
                            }
                            dropeffect = 1;
                            return dropeffect;
                        }
                    case MODIFY:
                        {
                            if (copy2move == true)
                            {
                                if (keyState == 9)
                                {
                                    dropeffect = 1;
                                    return dropeffect;
                                }
                                dropeffect = 2;
                                return dropeffect;
                            }
                            dropeffect = 1;
                            return dropeffect;
                        }
                    case PUBLISH:
                        {
                            if (copy2move == true)
                            {
                                if (keyState == 9)
                                {
                                    dropeffect = 1;
                                    return dropeffect;
                                }
                                dropeffect = 2;
                                return dropeffect;
                            }
                            dropeffect = 1;
                            return dropeffect;
                        }
                    // VIEW, TRANSPORTEXPORT and unknown permissions refuse the drop.
                    default:
                        {
                            dropeffect = 0;
                            break;
                        }
                }

            }



            // Reached only by refusing paths, so the value returned here is 0.
            return dropeffect;
        }


        /// <summary>
        /// Handles a drop onto this folder. Files dropped from the file system (CF_HDROP) are
        /// uploaded into the folder. Otherwise the drop is treated as items from this namespace,
        /// which the Singleton recorded at drag start, and they are copied or moved. Every
        /// exception is shown to the user in a message box.
        /// </summary>
        public override void DropData(WindowsShell.Interop.IDataObject pDataObj)
        {
            // Both are set to null before the try block so that the finally block can refer to
            // them even when creating them fails.
            ExplorerHelper.ExplorerHelperClass ExpHelperObject = null;
            VBA.Collection fileNames = null;
            try
            {
                // This describes a request for CF_HDROP file-list data held in global memory,
                // covering the whole content (lindex -1) with no target device (ptd 0).
                FORMATETC fmt = new FORMATETC();

                fmt.cfFormat = 15; // CF_HDROP
                fmt.ptd = 0;
                fmt.dwAspect = DVASPECT.DVASPECT_CONTENT;
                fmt.lindex = -1;
                fmt.tymed = TYMED.TYMED_HGLOBAL;

                // Set only when documents are dropped on a top-level node. It stops the copy or
                // move call after the message is shown.
                bool dropRefused = false;
                bool documentDragged = false;

                STGMEDIUM stgmedium;
                stgmedium = new STGMEDIUM();

                // The COM helper is needed only to create the VBA.Collection that Upload expects.
                // Both objects are released in the finally block.
                ExpHelperObject = new ExplorerHelper.ExplorerHelperClassClass();
                fileNames = ExpHelperObject.CreateVBACollection();
                // Both calls must succeed with S_OK (0). If there is no CF_HDROP data, nothing at
                // all happens, including for internal drags.
                if (pDataObj.QueryGetData(ref fmt) == S_OK && pDataObj.GetData(ref fmt, ref stgmedium) == S_OK)
                {
                    // Passing uint.MaxValue (0xFFFFFFFF) as the index makes DragQueryFile return
                    // the number of files instead of copying a name.
                    uint cFiles = DllHelper.DragQueryFile(stgmedium.hGlobal, uint.MaxValue, null, 0);

                    // A buffer of 1024 characters. DragQueryFile writes each name into it,
                    // replacing the previous contents.
                    StringBuilder sb = new StringBuilder(1024);
                    string fn;
                    // VBA's Collection.Add takes the item and then optional key, before and after
                    // arguments by ref. Type.Missing leaves those optional slots empty.
                    object missing = Type.Missing;

                    //Get the file name(s)
                    for (uint i = 0; i < cFiles; i++)
                    {
                        // Each name is copied into the 1024-character buffer. Only paths that
                        // exist as files are queued, so dropped directories are skipped.
                        DllHelper.DragQueryFile(stgmedium.hGlobal, i, sb, sb.Capacity + 1);
                        // ToString takes the text that DragQueryFile placed in the buffer for the
                        // current index.
                        fn = sb.ToString();
                        if (isFileSelected(fn))
                        {
                            // Collection.Add needs a ref object, so the string is boxed into a
                            // local first.
                            object fnstr = fn;
                            fileNames.Add(ref fnstr, ref missing, ref missing, ref missing);
                        }
                    }

                    DllHelper.GlobalLock(new IntPtr(stgmedium.hGlobal));
                    DllHelper.GlobalUnlock(new IntPtr(stgmedium.hGlobal));

                    // An empty list means that none of the dropped paths were existing files. This
                    // is taken to mean the drag came from inside this namespace.
                    if (fileNames.Count() != 0)
                    {

                        // A non-empty list of real files means an upload from outside into this
                        // folder. The folder's own identity fields come first.
                        IList uploadParams = new ArrayList();

                        // The position of each entry is what the receiving Upload reads. The order
                        // and count must match it, and a null owner window is passed in the ninth
                        // slot.
                        uploadParams.Add(SingletonClass.Singleton.getInstance.sessionID);
                        uploadParams.Add(objectid);
                        uploadParams.Add(objecttype);
                        uploadParams.Add(title);
                        uploadParams.Add(permissions);
                        uploadParams.Add(projectid);
                        uploadParams.Add(projecttype);
                        uploadParams.Add(projectname);
                        System.Windows.Forms.IWin32Window owner = null;
                        uploadParams.Add(owner);
                        uploadParams.Add(fileNames);
                        // The collected file paths go to Upload in one call. Any exception it
                        // raises is shown by the catch below.
                        implementedClass.Upload(uploadParams);
                    }
                    else
                    {
                        singleInstance1 = SingletonClass.Singleton.getInstance;
                        IFolderObject sourceFolder;
                        // The folder that the drag started from, as the Singleton recorded it. Its
                        // ObjectId is used to detect a drop back onto the source.
                        sourceFolder = (IFolderObject)singleInstance1.getfolderObject;
                        // The dragged items are read from the id lists that the Singleton kept
                        // from the drag source, not from pDataObj. The key state kept there also
                        // decides copy versus move.
                        IntPtr[] pidlTemp = singleInstance1.getPidlTemp;
                        int keyState = singleInstance1.getKeyState;

                        // Each entry added to this list is itself a list of field values for one
                        // dragged item.
                        IList draggedItems = new ArrayList();

                        for (int i = 0; i < pidlTemp.Length; i++)
                        {
                            // Each stored id list is turned back into a folder object through
                            // Restore, so the item data comes from the persisted bytes and not
                            // from the server.
                            ItemId itemid1 = ItemId.Create(pidlTemp[i]);
                            byte[] idata = itemid1.GetData();
                            // Restore can return null for a folder that was deleted or renamed in
                            // this session. A later GetType call on that null is caught by the
                            // outer handler and shown as a message.
                            IFolderObject fo = Restore(idata);
                            // A copy sends five values per item (id, type, title, filename, file
                            // type). A move sends only id and type.
                            if (keyState == 9)
                            {
                                IList itemData = new ArrayList();

                                // The type is compared by its full name upper-cased, so both the
                                // namespace and the class name have to match.
                                if (fo.GetType().ToString().ToUpper() == "SELRILIO.ITEM")
                                {
                                    // documentDragged is set only for document items. It is used later to
                                    // reject documents dropped on a top-level node.
                                    documentDragged = true;
                                    Item item;
                                    item = (Item)fo;
                                    // The five values are read through GetValueForProperty. The
                                    // order (id, type, title, file name, file type) is what
                                    // ProcessDragDropCopyTo receives for each item.
                                    itemData.Add(item.GetValueForProperty("ObjectId"));
                                    itemData.Add(item.GetValueForProperty("ObjectType"));
                                    itemData.Add(item.GetValueForProperty("Title"));
                                    itemData.Add(item.GetValueForProperty("Filename"));
                                    itemData.Add(item.GetValueForProperty("FileType"));
                                    // Dropping an item onto the folder it already lives in ends
                                    // the whole operation silently, with no partial copy or move.
                                    if (objectid == sourceFolder.GetValueForProperty("ObjectId"))
                                    {
                                        return;
                                    }
                                }
                                else if (fo.GetType().ToString().ToUpper() == "SELRILIO.FOLDERITEM")
                                {
                                    folderItem foi;
                                    // A dragged folder is cast to folderItem, so its FILETYPE
                                    // value is "FO".
                                    foi = (folderItem)fo;
                                    itemData.Add(foi.GetValueForProperty("ObjectId"));
                                    itemData.Add(foi.GetValueForProperty("ObjectType"));
                                    itemData.Add(foi.GetValueForProperty("Title"));
                                    itemData.Add(foi.GetValueForProperty("Filename"));
                                    itemData.Add(foi.GetValueForProperty("FileType"));
                                    // The same source-equals-target test as for documents.
                                    if (objectid == sourceFolder.GetValueForProperty("ObjectId"))
                                    {
                                        return;
                                    }
                                    // Dropping a folder onto itself also ends the operation.
                                    if (title == foi.GetValueForProperty("Title"))
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    // A dragged object of any other type, such as a process log
                                    // entry, ends the whole drop with no server call.
                                    return;
                                }
                                draggedItems.Add(itemData);


                            }
                            else
                            {

                                // A move sends two values per item, id and type.
                                IList itemData = new ArrayList();

                                if (fo.GetType().ToString().ToUpper() == "SELRILIO.ITEM")
                                {
                                    documentDragged = true;
                                    Item item;
                                    item = (Item)fo;
                                    itemData.Add(item.GetValueForProperty("ObjectId"));
                                    itemData.Add(item.GetValueForProperty("ObjectType"));
                                    // Dropping onto the folder the items came from ends the move
                                    // with no server call.
                                    if (objectid == sourceFolder.GetValueForProperty("ObjectId"))
                                    {
                                        return;
                                    }
                                }
                                else if (fo.GetType().ToString().ToUpper() == "SELRILIO.FOLDERITEM")
                                {
                                    folderItem foi;
                                    foi = (folderItem)fo;
                                    itemData.Add(foi.GetValueForProperty("ObjectId"));
                                    itemData.Add(foi.GetValueForProperty("ObjectType"));

                                    if (objectid == sourceFolder.GetValueForProperty("ObjectId"))
                                    {
                                        return;
                                    }
                                    if (title == foi.GetValueForProperty("Title"))
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    // Other types end the move as well.
                                    return;
                                }
                                draggedItems.Add(itemData);
                            }
                        }

                        // The key state here is the same value that DropEffect used, so the effect
                        // reported to the shell and the action taken agree.
                        if (keyState == 9)
                        {
                            // COPY
                            IList ParamList = new ArrayList();

                            // The first fourteen values follow the same order as NewFolder, CopyTo
                            // and MoveTo. The session id and login response are read from the
                            // Singleton, not from this object.
                            ParamList.Add(SingletonClass.Singleton.getInstance.sessionID);
                            ParamList.Add(objectid);
                            ParamList.Add(objecttype);
                            ParamList.Add(title);
                            ParamList.Add(permissions);
                            ParamList.Add(projectid);
                            ParamList.Add(projecttype);
                            ParamList.Add(projectname);
                            ParamList.Add(latestversionid);
                            ParamList.Add(filename);
                            ParamList.Add(SingletonClass.Singleton.getInstance.loginresponse);
                            ParamList.Add(date);
                            ParamList.Add(owner);
                            ParamList.Add(folderType);
                            // The action tag and the object-kind string that follows it are read
                            // by position in ProcessDragDropCopyTo.
                            ParamList.Add("ID_COPYTO_DRAGDROP");
                            // ADded for DDR on Misc
                            if (objecttype == COMPOUND_DOCUMENT)
                            {
                                // The kind string depends on the target's own objecttype, not on
                                // what was dragged. For example, a drop onto a folder whose type
                                // is the folder model string sends "folders".
                                ParamList.Add("compounddocument");
                            }
                            else if (objecttype == FOLDER)
                            {
                                ParamList.Add("folders");
                            }
                            else if (objecttype == DOCUMENT)
                            {
                                ParamList.Add("documents");
                            }
                            else if (objecttype == "Dummy")
                            {
                                // A top-level node also sends "folders", but a drag that includes
                                // at least one document is refused here.
                                ParamList.Add("folders");
                                if (documentDragged == true)
                                {
                                    dropRefused = true;
                                    // The drop is not carried out. No exception is raised, so the
                                    // catch block does not show a second message.
                                    MessageBox.Show("Items of this Type can only be dropped on a folder under the Documents Node");
                                }

                            }
                            // dropRefused is set only by the document-on-top-level case above.
                            if (dropRefused != true)
                            {
                                // The items and the target description go together to the
                                // server-side copy.
                                implementedClass.ProcessDragDropCopyTo(draggedItems, ParamList);
                            }
                        }
                        else
                        {
                            // The move list is built exactly like the copy list, except for the
                            // action tag.
                            IList ParamList = new ArrayList();

                            ParamList.Add(SingletonClass.Singleton.getInstance.sessionID);
                            ParamList.Add(objectid);
                            ParamList.Add(objecttype);
                            ParamList.Add(title);
                            ParamList.Add(permissions);
                            ParamList.Add(projectid);
                            ParamList.Add(projecttype);
                            ParamList.Add(projectname);
                            ParamList.Add(latestversionid);
                            ParamList.Add(filename);
                            ParamList.Add(SingletonClass.Singleton.getInstance.loginresponse);
                            ParamList.Add(date);
                            ParamList.Add(owner);
                            ParamList.Add(folderType);
                            // "ID_MOVETO_DRAGDROP" is the move counterpart of the copy tag above.
                            ParamList.Add("ID_MOVETO_DRAGDROP");
                            // ADded for DDR on Misc
                            if (objecttype == COMPOUND_DOCUMENT)
                            {
                                ParamList.Add("compounddocument");
                            }
                            else if (objecttype == FOLDER)
                            {
                                ParamList.Add("folders");
                            }
                            else if (objecttype == DOCUMENT)
                            {
                                ParamList.Add("documents");
                            }
                            else if (objecttype == "Dummy")
                            {
                                ParamList.Add("folders");
                                // As for a copy, documents may not be moved onto a top-level node,
                                // while folders may.
                                if (documentDragged == true)
                                {
                                    dropRefused = true;
                                    MessageBox.Show("Items of this Type can only be dropped on a folder under the Documents Node");
                                }

                            }

                            if (dropRefused != true)
                            {
                                // Reached only when no document was dropped on a top-level node.
                                implementedClass.ProcessDragDropMoveTo(draggedItems, ParamList);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure in the drop, including a null object returned by Restore, ends
                // here as a message box with the exception text.
                MessageBox.Show(e.Message);
            }
            finally
            {
                // The helper and the collection are released in every case. This includes the
                // early returns for same-folder drops, because finally runs on return.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(ExpHelperObject); ExpHelperObject = null;
                System.Runtime.InteropServices.Marshal.ReleaseComObject(fileNames); fileNames = null;

            }

            return;

        }

        // tells if file object was selected    
        private bool isFileSelected(string FileName)
        {
            // File.Exists returns false for directories, for missing paths and for empty or
            // malformed names, without throwing.
            bool retval = false;
            if (System.IO.File.Exists(FileName))
            {
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// Resets the Singleton's menuPaint flag before each menu is built. The top-level Documents
        /// and Binders nodes use the reduced top-level menu, and the process log node offers only
        /// Explore and Open.
        /// </summary>
        public override ShellMenuItem[] MenuItems
        {
            get
            {
                singleInstance1 = SingletonClass.Singleton.getInstance;
                // menuPaint is cleared before the menu is chosen, on every request, whichever node
                // asked.
                singleInstance1.menuPaint = false;

                ResourceManager rm = ClassNeighborhoodClass.getResourceManager();
                if (title == rm.GetString("DummyDocuments") && objecttype == "Dummy")
                {
                    // The Documents node's menu comes from DummyFolderMenuItems. Its items act on
                    // this node's own fields.
                    return DummyFolderMenuItems();
                }
                if (title == rm.GetString("DummyBinders") && objecttype == "Dummy")
                {
                    return DummyFolderMenuItems();
                }
                // The process log node gets no permission-dependent entries, so its permissions
                // string is never upper-cased here.
                if (title == rm.GetString("DummyBusinessProcessLogs") && objecttype == "Dummy")
                {
                    return new ShellMenuItem[] { 
						CreateExploreMenuItem(),
						CreateOpenMenuItem()
					};
                }
                // Every other folder gets the per-permission menu, which branches on folderType.
                return FolderMenusItems();

            }
        }

        public override FolderAttributes Attributes
        {
            get
            {
                // The attributes are recomputed on every read, so a change to the permission or
                // title is reflected at once. The result is also left in attrs for Persist.
                attrs = getAttributes();
                return attrs;
            }
        }

        /// <summary>
        /// Top-level nodes always show as plain folders with subfolders. Real folders also get copy
        /// and move flags when their permission is TRANSPORTEXPORT or higher. VIEW and unknown
        /// permissions get neither. The result is also cached in attrs, which Persist writes out.
        /// </summary>
        private FolderAttributes getAttributes()
        {


            // Assigning here discards anything attrs held before. Only the flags set in this
            // method survive.
            attrs = FolderAttributes.Folder;

            // Every node claims subfolders, even one that turns out to be empty, so the shell
            // offers to expand it.
            attrs |= FolderAttributes.HasSubFolder;
            ResourceManager rm = ClassNeighborhoodClass.getResourceManager();
            // The top-level nodes return before the permission switch, so a null or unusual
            // permission on them causes no error.
            if (title == rm.GetString("DummyDocuments") && objecttype == "Dummy")
            {
                return attrs;
            }
            if (title == rm.GetString("DummyBinders") && objecttype == "Dummy")
            {
                return attrs;
            }
            if (title == rm.GetString("DummyBusinessProcessLogs") && objecttype == "Dummy")
            {
                return attrs;
            }
            // ToUpper throws if permissions is null, so every folder needs a non-null permission
            // string.
            switch (permissions.ToUpper())
            {
                // For example, "publish" is upper-cased to "PUBLISH" and gives Folder |
                // HasSubFolder | CanCopy | CanMove, while "view" gives only Folder | HasSubFolder.
                case VIEW:
                    break;
                case TRANSPORTEXPORT:
                    attrs |= FolderAttributes.CanCopy | FolderAttributes.CanMove;
                    break;
                case PUBLISH:
                    attrs |= FolderAttributes.CanCopy | FolderAttributes.CanMove;
                    break;
                case MODIFY:
                    attrs |= FolderAttributes.CanCopy | FolderAttributes.CanMove;
                    break;
                case FULLCONTROL:
                    attrs |= FolderAttributes.CanCopy | FolderAttributes.CanMove;
                    break;
                case ENTERPRISE:
                    attrs |= FolderAttributes.CanCopy | FolderAttributes.CanMove;
                    break;
                default:
                    break;
            }
            return attrs;
        }

        public override ColumnCollection Columns
        {
            get
            {
                // Every instance returns the one static collection, so any change to it affects
                // all folders.
                return columns;
            }
        }

        /// <summary>
        /// A negative index asks for the icon with that resource id from Shell32.dll, not the icon
        /// at that position. Open and closed folders use different ids.
        /// </summary>
        public override ShellIcon GetIcon(bool open)
        {
            // SystemDirectory gives the Windows system folder, so the icon comes from the
            // installed Shell32.dll. The last two arguments are passed to CreateFromFile
            // unchanged.
            return ShellIcon.CreateFromFile(System.Environment.SystemDirectory + "\\Shell32.dll", open ? -5 : -4, true, false);
        }

        /// <summary>
        /// Lock status shows "X" for any value other than the exact string "false", including an
        /// empty or null status. ColDocNumber has no case here and is always blank for folders.
        /// </summary>
        public override object GetColumnValue(Column column)
        {
            // Columns are matched by object identity against the static fields, which works
            // because the shell receives these same instances from the Columns property.
            if (column == ColTitle)
            {
                return title;
            }
            if (column == ColLockStatus)
            {
                // The comparison is case-sensitive, so "False" or "FALSE" shows the lock mark.
                if (lockstatus == "false")
                {
                    return null;
                }
                return "X";
            }
            if (column == ColSize)
            {
                return size;
            }
            if (column == ColDate)
            {
                return date;
            }
            if (column == ColVersion)
            {
                return version;
            }
            if (column == ColRevision)
            {
                return revision;
            }
            if (column == ColfileName)
            {
                return filename;
            }
            if (column == ColCreator)
            {
                return creator;
            }
            if (column == ColOwner)
            {
                return owner;
            }
            // Any column not matched above, ColDocNumber included, gives null.
            return null;
        }

        /// <summary>
        /// Lookup is case-insensitive. An unknown name, including "Title", returns the title.
        /// FILETYPE is always "FO" for folders. The "FO" code is also what PropertiesMultiSelect
        /// sends for folders.
        /// </summary>
        public override string GetValueForProperty(string PropertyName)
        {
            // ToUpper on the name means a null PropertyName throws here. "permissions",
            // "Permissions" and "PERMISSIONS" all give the same result.
            switch (PropertyName.ToUpper())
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
                case "LATESTVERSIONID":
                    return latestversionid;
                case "FILENAME":
                    return filename;
                case "FILETYPE":
                    // "FO" is returned whatever objecttype holds, top-level nodes included.
                    return "FO";
                case "FOLDERTITLE":
                    return parentFolderTitle;
                default:
                    break;

            }
            // Reached for "TITLE" and for any unrecognised name alike.
            return title;
        }

        // called when asked for the display name of the item    
        public override string GetDisplayName(NameOptions opts)
        {
            // The options are ignored, so every kind of display name is the bare title.
            return title;
        }

        /// <summary>
        /// Collects a download request for every selected item. Folders and binders send seven
        /// fields, and documents add the latest version id and the file name. Items of other types,
        /// such as process logs, are skipped.
        /// </summary>
        public override int DoDownload(IntPtr[] apidl, string destinationFolder)
        {
            // The session id and the destination folder take the first two positions.
            IList outData = new ArrayList();
            outData.Add(SingletonClass.Singleton.getInstance.sessionID);
            outData.Add(destinationFolder);

            // apidl holds one id list per selected item. Each is restored from its persisted
            // bytes, not fetched again from the server.
            for (int j = 0; j < apidl.Length; j++)
            {
                ItemId itemid1 = ItemId.Create(apidl[j]);
                byte[] idata = itemid1.GetData();
                // The object comes from this folder's Restore, so the byte tag decides its class.
                IFolderObject fo = Restore(idata);
                IList itemParams = new ArrayList();
                // This placeholder is replaced by the result of createDownloadObjects in every
                // recognised branch, and is unused for unrecognised ones.
                System.Object downloadObject = new System.Object();
                if (fo.GetType().ToString().ToUpper() == "SELRILIO.ITEM")
                {
                    Item item;
                    item = (Item)fo;
                    // A document adds nine values: the seven shared fields plus the latest version
                    // id and the file name, in that order.
                    itemParams.Add(item.GetValueForProperty("ObjectId"));
                    itemParams.Add(item.GetValueForProperty("ObjectType"));
                    itemParams.Add(item.GetValueForProperty("Title"));
                    itemParams.Add(item.GetValueForProperty("Permissions"));
                    itemParams.Add(item.GetValueForProperty("ProjectId"));
                    itemParams.Add(item.GetValueForProperty("ProjectType"));
                    itemParams.Add(item.GetValueForProperty("ProjectName"));
                    itemParams.Add(item.GetValueForProperty("LatestVersionId"));
                    itemParams.Add(item.GetValueForProperty("FileName"));
                    // Each item becomes one download object, and the objects are added to outData
                    // in selection order.
                    downloadObject = implementedClass.createDownloadObjects(itemParams);
                    outData.Add(downloadObject);
                }
                else if (fo.GetType().ToString().ToUpper() == "SELRILIO.FOLDERITEM")
                {
                    folderItem foi;
                    foi = (folderItem)fo;

                    // A folder sends the seven shared fields and no version or file name.
                    itemParams.Add(foi.GetValueForProperty("ObjectId"));
                    itemParams.Add(foi.GetValueForProperty("ObjectType"));
                    itemParams.Add(foi.GetValueForProperty("Title"));
                    itemParams.Add(foi.GetValueForProperty("Permissions"));
                    itemParams.Add(foi.GetValueForProperty("ProjectId"));
                    itemParams.Add(foi.GetValueForProperty("ProjectType"));
                    itemParams.Add(foi.GetValueForProperty("ProjectName"));


                    downloadObject = implementedClass.createDownloadObjects(itemParams);
                    outData.Add(downloadObject);
                }
                else if (fo.GetType().ToString().ToUpper() == "SELRILIO.BINDERITEM")
                {
                    BinderItem bi;
                    bi = (BinderItem)fo;

                    // A binder sends the same seven fields as a folder.
                    itemParams.Add(bi.GetValueForProperty("ObjectId"));
                    itemParams.Add(bi.GetValueForProperty("ObjectType"));
                    itemParams.Add(bi.GetValueForProperty("Title"));
                    itemParams.Add(bi.GetValueForProperty("Permissions"));
                    itemParams.Add(bi.GetValueForProperty("ProjectId"));
                    itemParams.Add(bi.GetValueForProperty("ProjectType"));
                    itemParams.Add(bi.GetValueForProperty("ProjectName"));
                    downloadObject = implementedClass.createDownloadObjects(itemParams);
                    outData.Add(downloadObject);
                }
            }
            // The session id and the destination come first, followed by one entry per recognised
            // item.
            implementedClass.DoDownload(outData);
            // Returns 0 however many items were recognised and whatever
            // implementedClass.DoDownload does.
            return 0;
        }

        /// <summary>
        /// Rebuilds the children from the server on every call. items is cleared first, so the null
        /// check always passes and nothing is cached between calls.
        /// </summary>
        public override System.Collections.IEnumerable GetItems(IWin32Window owner)
        {

            // Because items is cleared first, every call returns a freshly built list.
            items = null;
            if (items == null)
            {
                items = new ArrayList();

                // psl is the positional request list. Its first five values are the same in all
                // four branches.
                IList psl = new ArrayList();
                ResourceManager rm = ClassNeighborhoodClass.getResourceManager();

                // The Documents node lists space folders of the "Documents" kind, and each child
                // is tagged DOCFOLDER. That tag later selects the document-folder menu.
                if (title == rm.GetString("DummyDocuments") && objecttype == "Dummy")
                {
                    // The project id, type and name come from this node. The session id and login
                    // response come from the Singleton.
                    psl.Add(projectid);
                    psl.Add(projecttype);
                    psl.Add(projectname);
                    psl.Add(SingletonClass.Singleton.getInstance.sessionID);
                    psl.Add(SingletonClass.Singleton.getInstance.loginresponse);
                    // The last string picks which kind of space folders the server call returns.
                    psl.Add("Documents");
                    // The returned list must hold projectColl objects, because the foreach below
                    // casts each element to projectColl.
                    spacefolderlist = implementedClass.getSpaceFolders(psl);

                    foreach (projectColl pro in spacefolderlist)
                    {
                        // Each child shares this node's PathData. Its login response comes from
                        // the Singleton, not from the server entry.
                        items.Add(
                            new folderItem(this.PathData,
                            pro.title,
                            pro.lockstatus,
                            pro.size,
                            pro.date,
                            pro.version,
                            pro.revision,
                            pro.filename,
                            pro.creator,
                            pro.owner,
                            pro.objectid,
                            pro.objecttype,
                            pro.latestversionid,
                            pro.projectid,
                            pro.projecttype,
                            pro.projectname,
                            pro.permissions,
                            pro.SessionId,
                            SingletonClass.Singleton.getInstance.loginresponse,
                            DOCFOLDER,
                            pro.folderTitle)
                            );
                    }
                }
                else if (title == rm.GetString("DummyBinders") && objecttype == "Dummy")
                {
                    psl.Add(projectid);
                    psl.Add(projecttype);
                    psl.Add(projectname);
                    psl.Add(SingletonClass.Singleton.getInstance.sessionID);
                    psl.Add(SingletonClass.Singleton.getInstance.loginresponse);
                    // "Binders" asks for the binder space folders in place of the document ones.
                    psl.Add("Binders");
                    spacefolderlist = implementedClass.getSpaceFolders(psl);

                    foreach (projectColl pro in spacefolderlist)
                    {
                        // Children of the Binders node are tagged BINDERFOLDER, which later
                        // refuses drops and selects the binder menu.
                        items.Add(
                            new folderItem(this.PathData,
                            pro.title,
                            pro.lockstatus,
                            pro.size,
                            pro.date,
                            pro.version,
                            pro.revision,
                            pro.filename,
                            pro.creator,
                            pro.owner,
                            pro.objectid,
                            pro.objecttype,
                            pro.latestversionid,
                            pro.projectid,
                            pro.projecttype,
                            pro.projectname,
                            pro.permissions,
                            pro.SessionId,
                            SingletonClass.Singleton.getInstance.loginresponse,
                            BINDERFOLDER,
                            pro.folderTitle)
                            );
                    }
                }
                else if (title == rm.GetString("DummyBusinessProcessLogs") && objecttype == "Dummy")
                {
                    psl.Add(projectid);
                    psl.Add(projecttype);
                    psl.Add(projectname);
                    psl.Add(SingletonClass.Singleton.getInstance.sessionID);
                    psl.Add(SingletonClass.Singleton.getInstance.loginresponse);
                    // The process log node lists process entries instead of folders, and sends no
                    // kind string.
                    processLoglist = implementedClass.getDisplayProcessLogsinSpace(psl);

                    // Each element is cast to processLogColl. A different element type throws
                    // InvalidCastException out of GetItems.
                    foreach (processLogColl p in processLoglist)
                    {
                        // process children receive PathData and the session id from the entry, but
                        // no login response or permissions.
                        items.Add(new process(this.PathData,
                            p.title,
                            p.objectid,
                            p.objecttype,
                            p.contenttype,
                            p.status,
                            p.projectid,
                            p.projecttype,
                            p.projectname,
                            p.SessionId));
                    }
                }
                else
                {
                    // An ordinary folder uses the same five leading values as the top-level
                    // branches.
                    psl.Add(projectid);
                    psl.Add(projecttype);
                    psl.Add(projectname);
                    psl.Add(SingletonClass.Singleton.getInstance.sessionID);
                    psl.Add(SingletonClass.Singleton.getInstance.loginresponse);
                    // For an ordinary folder, the folder's own id, title and type are sent after
                    // the five project and session values.
                    psl.Add(objectid);
                    psl.Add(title);
                    psl.Add(objecttype);
                    IList folderElements = new System.Collections.ArrayList();
                    // getFolderElements returns three lists in fixed positions: subfolders at 0,
                    // documents at 1, binders at 2.
                    folderElements = implementedClass.getFolderElements(psl);
                    // The casts assume that all three positions exist. A list with fewer than
                    // three entries throws here.
                    folderslist = (IList)folderElements[0];
                    docslist = (IList)folderElements[1];
                    binlist = (IList)folderElements[2];

                    foreach (projectColl pro in folderslist)
                    {
                        // Subfolders copy this folder's folderType, so the tag set at the top
                        // level carries down. The login response here comes from the entry, unlike
                        // in the top-level branches.
                        items.Add(
                                new folderItem(this.PathData,
                                pro.title,
                                pro.lockstatus,
                                pro.size,
                                pro.date,
                                pro.version,
                                pro.revision,
                                pro.filename,
                                pro.creator,
                                pro.owner,
                                pro.objectid,
                                pro.objecttype,
                                pro.latestversionid,
                                pro.projectid,
                                pro.projecttype,
                                pro.projectname,
                                pro.permissions,
                                pro.SessionId,
                                pro.loginResponse,
                                this.folderType,
                                pro.folderTitle)
                            );
                    }


                    // Documents are listed after all subfolders, and binders after all documents.
                    // The shell's default sort on the title column may reorder them.
                    foreach (projectColl pro in docslist)
                    {
                        // Item children receive no PathData, unlike folderItem and process
                        // children. They get the parent folder fields, the empty-document flag and
                        // the document number.
                        items.Add(new Item(pro.title,
                            pro.lockstatus,
                            pro.size,
                            pro.date,
                            pro.version,
                            pro.revision,
                            pro.filename,
                            pro.creator,
                            pro.owner,
                            pro.objectid,
                            pro.objecttype,
                            pro.latestversionid,
                            pro.projectid,
                            pro.projecttype,
                            pro.projectname,
                            pro.permissions,
                            pro.SessionId,
                            pro.loginResponse,
                            pro.folderobjectId,
                            pro.folderTitle,
                            pro.folderobjectType,
                            pro.isEmptyDoc,
                            pro.documentNumber));
                    }

                    foreach (projectColl pro in binlist)
                    {
                        // BinderItem takes the date, revision and binder status but no size,
                        // version or file name.
                        items.Add(new BinderItem(
                            pro.title,
                            pro.lockstatus,
                            pro.date,
                            pro.revision,
                            pro.creator,
                            pro.owner,
                            pro.objectid,
                            pro.objecttype,
                            pro.latestversionid,
                            pro.binderstatus,
                            pro.projectid,
                            pro.projecttype,
                            pro.projectname,
                            pro.permissions,
                            pro.SessionId,
                            pro.loginResponse,
                            pro.folderobjectId,
                            pro.folderTitle,
                            pro.folderobjectType
                            ));
                    }
                }
            }
            // The same list object is also kept in the items field until the next call.
            return items;
        }

        /// <summary>
        /// The list order is read by position in CreateEmptyDoc. The sender must be an
        /// IWin32Window, or the cast throws and the exception is shown as a message.
        /// </summary>
        public void NewEmptyDoc(object sender, System.EventArgs args)
        {
            try
            {
                // The values go in this order: session id, folder id, type, title, permissions,
                // project id, type and name, login response, and finally the owner window.
                IList ParamList1 = new ArrayList();
                ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
                ParamList1.Add(objectid);
                ParamList1.Add(objecttype);
                ParamList1.Add(title);
                ParamList1.Add(permissions);
                ParamList1.Add(projectid);
                ParamList1.Add(projecttype);
                ParamList1.Add(projectname);
                ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
                System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
                ParamList1.Add(window1);
                // Only this handler and its siblings with a try block turn failures into a message
                // box. Handlers without one let exceptions reach the menu caller.
                implementedClass.CreateEmptyDoc(ParamList1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Acts on selectedItems, the selection saved when the multi-select menu was built. This folder's
        /// own id and type follow the window in the parameter list.
        /// </summary>
        public void MoveToMultiSelect(object sender, System.EventArgs args)
        {
            // The window comes first here, the reverse of the single-item handlers. The project
            // fields also run name, type, id, which is the opposite of their usual order.
            IList ParamList1 = new ArrayList();
            System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
            ParamList1.Add(window1);
            ParamList1.Add(objectid);
            ParamList1.Add(objecttype);
            ParamList1.Add(permissions);
            ParamList1.Add(projectname);
            ParamList1.Add(projecttype);
            ParamList1.Add(projectid);
            // The same tag that the single-item MoveTo uses.
            ParamList1.Add("ID_MOVETO");
            // The stored selection, not a fresh one, is passed along with this folder as the
            // target description.
            implementedClass.MultiSelectProcessMoveTo(selectedItems, ParamList1);
        }
        // delete the selected folders and documents ...  covers for single and multiple selection 
        public void DeleteMultiSelect(object sender, System.EventArgs args)
        {
            // Delete needs only the owner window. Everything else comes from the selected items
            // themselves.
            IList ParamList1 = new ArrayList();
            System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
            ParamList1.Add(window1);

            implementedClass.MultiSelectProcessDelete(selectedItems, ParamList1);
        }
        public void SecurityMultiSelect(object sender, System.EventArgs args)
        {

            // No parameter list is built, and the sender is not used.
            implementedClass.MultiSelectSecurity(selectedItems);

        }
        /// <summary>
        /// The same fourteen fields in the same order are sent by CopyTo and MoveTo, which then add
        /// an action tag and "folders".
        /// </summary>
        public void NewFolder(object sender, System.EventArgs args)
        {

            try
            {
                // These fourteen values, in this order, also open the CopyTo, MoveTo and
                // drag-and-drop lists.
                IList ParamList1 = new ArrayList();
                ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
                ParamList1.Add(objectid);
                ParamList1.Add(objecttype);
                ParamList1.Add(title);
                ParamList1.Add(permissions);
                ParamList1.Add(projectid);
                ParamList1.Add(projecttype);
                ParamList1.Add(projectname);
                ParamList1.Add(latestversionid);
                ParamList1.Add(filename);
                ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
                ParamList1.Add(date);
                ParamList1.Add(owner);
                ParamList1.Add(folderType);
                // The window goes last, after folderType, where ProcessCreateFolders reads it.
                System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
                ParamList1.Add(window1);
                // The call is made with this folder as the parent.
                implementedClass.ProcessCreateFolders(ParamList1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// "Create" and an empty string tell OpenBinder to start a new binder instead of opening an
        /// existing one.
        /// </summary>
        public void NewBinder(object sender, System.EventArgs args)
        {
            // The nine leading values match NewEmptyDoc's list up to the login response.
            IList ParamList1 = new ArrayList();
            ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
            ParamList1.Add(objectid);
            ParamList1.Add(objecttype);
            ParamList1.Add(title);
            ParamList1.Add(permissions);
            ParamList1.Add(projectid);
            ParamList1.Add(projecttype);
            ParamList1.Add(projectname);
            ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
            ParamList1.Add("Create");
            ParamList1.Add("");
            System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
            ParamList1.Add(window1);
            // OpenBinder also opens existing binders. The two values added before the window
            // choose creation here.
            implementedClass.OpenBinder(ParamList1);
        }
        public void CopyTo(object sender, System.EventArgs args)
        {
            try
            {


                // The list is built the same way as in MoveTo. Only the action tag differs.
                IList ParamList1 = new ArrayList();
                ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
                ParamList1.Add(objectid);
                ParamList1.Add(objecttype);
                ParamList1.Add(title);
                ParamList1.Add(permissions);
                ParamList1.Add(projectid);
                ParamList1.Add(projecttype);
                ParamList1.Add(projectname);
                ParamList1.Add(latestversionid);
                ParamList1.Add(filename);
                ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
                ParamList1.Add(date);
                ParamList1.Add(owner);
                ParamList1.Add(folderType);
                // The menu path uses "ID_COPYTO", while a drag copy uses "ID_COPYTO_DRAGDROP".
                ParamList1.Add("ID_COPYTO");
                // "folders" is always sent here, because the object being copied is this folder
                // itself.
                ParamList1.Add("folders");
                System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
                ParamList1.Add(window1);
                // The window, added last, is the seventeenth value.
                implementedClass.ProcessCopyTo(ParamList1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        public void MoveTo(object sender, System.EventArgs args)
        {
            try
            {
                // Identical to CopyTo up to the action tag.
                IList ParamList1 = new ArrayList();
                ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
                ParamList1.Add(objectid);
                ParamList1.Add(objecttype);
                ParamList1.Add(title);
                ParamList1.Add(permissions);
                ParamList1.Add(projectid);
                ParamList1.Add(projecttype);
                ParamList1.Add(projectname);
                ParamList1.Add(latestversionid);
                ParamList1.Add(filename);
                ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
                ParamList1.Add(date);
                ParamList1.Add(owner);
                ParamList1.Add(folderType);
                // "ID_MOVETO" is also the tag that MoveToMultiSelect uses.
                ParamList1.Add("ID_MOVETO");
                ParamList1.Add("folders");
                System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
                ParamList1.Add(window1);
                // Any exception here is shown as a message box by the catch below.
                implementedClass.ProcessMoveTo(ParamList1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Delete sends only ten fields and does not include the login response.
        /// </summary>
        public void Delete(object sender, System.EventArgs args)
        {
            try
            {
                // The list stops after the file name, with no login response, date, owner or
                // folderType, and then takes the window.
                IList ParamList1 = new ArrayList();
                ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
                ParamList1.Add(objectid);
                ParamList1.Add(objecttype);
                ParamList1.Add(title);
                ParamList1.Add(permissions);
                ParamList1.Add(projectid);
                ParamList1.Add(projecttype);
                ParamList1.Add(projectname);
                ParamList1.Add(latestversionid);
                ParamList1.Add(filename);
                System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
                ParamList1.Add(window1);
                // Deletes this folder, the one whose menu was used.
                implementedClass.ProcessDelete(ParamList1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Locking is refused unless every selected item has the same type, and folders cannot be
        /// locked. DistinctList gains one entry per new type, and the loop stops as soon as a
        /// second type appears.
        /// </summary>
        public void LockMultiSelect(object sender, System.EventArgs args)
        {
            // One flag per recognised type ensures that each type adds at most one entry to
            // DistinctList.
            bool hasItem = false;
            bool hasBinder = false;
            bool hasFolder = false;
            IList DistinctList = new ArrayList();
            IList outP = new ArrayList();
            // The sender is cast before the loop, so a sender that is not an IWin32Window throws
            // before any check.
            System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
            outP.Add(window1);

            // Items of other types add nothing. A selection made up only of those ends with a
            // count of 0 and gets the "same Type" message.
            for (uint i = 0; i < selectedItems.Length; i++)
            {
                // For example, two documents and one binder: the first Item adds an entry, the
                // second adds nothing, and the BinderItem makes the count 2. The loop then stops
                // and the "same Type" message appears.
                switch (selectedItems[i].GetType().ToString())
                {
                    case "SelriLio.folderItem":
                        {
                            if (hasFolder != true)
                            {
                                hasFolder = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    case "SelriLio.Item":
                        {
                            if (hasItem != true)
                            {
                                hasItem = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    case "SelriLio.BinderItem":
                        {
                            if (hasBinder != true)
                            {
                                hasBinder = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                // Stopping at two types skips the rest of the selection, because the outcome can
                // no longer change.
                if (DistinctList.Count > 1)
                {
                    break;
                }
            }

            // A count of exactly one means one type. The folder check then decides between the
            // message and the lock call.
            if (DistinctList.Count == 1)
            {
                if (hasFolder == true)
                {
                    MessageBox.Show("Lock is available only for Document and Binder Items");
                }
                else
                {
                    // The lock call receives the stored selection and a list holding only the
                    // window.
                    implementedClass.MultiSelectLock(selectedItems, outP);
                }
            }
            else
            {
                MessageBox.Show("Please Select items of the same Type to Lock Items");
            }
        }
        /// <summary>
        /// Follows the same single-type rule as LockMultiSelect.
        /// </summary>
        public void UnLockMultiSelect(object sender, System.EventArgs args)
        {
            // Uses the same three flags and the same count, for the unlock case.
            bool hasItem = false;
            bool hasBinder = false;
            bool hasFolder = false;
            IList DistinctList = new ArrayList();
            IList outP = new ArrayList();
            System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
            outP.Add(window1);

            // The loop is the same as in LockMultiSelect, and it also stops once a second type is
            // seen.
            for (uint i = 0; i < selectedItems.Length; i++)
            {
                switch (selectedItems[i].GetType().ToString())
                {
                    case "SelriLio.folderItem":
                        {
                            if (hasFolder != true)
                            {
                                hasFolder = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    case "SelriLio.Item":
                        {
                            if (hasItem != true)
                            {
                                hasItem = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    case "SelriLio.BinderItem":
                        {
                            if (hasBinder != true)
                            {
                                hasBinder = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                if (DistinctList.Count > 1)
                {
                    break;
                }
            }
            // Folders are refused for unlocking with the same text as for locking.
            if (DistinctList.Count == 1)
            {
                if (hasFolder == true)
                {
                    MessageBox.Show("Lock is available only for Document and Binder Items");
                }
                else
                {
                    // The stored selection and the window are passed to the unlock call.
                    implementedClass.MultiSelectUnLock(selectedItems, outP);
                }
            }
            else
            {
                MessageBox.Show("Please Select items of the same Type to UnLock Items");
            }

        }
        /// <summary>
        /// Properties need a single item type. The type code added last ("FO", "BI" or "FI") tells
        /// the receiver how to read the items.
        /// </summary>
        public void PropertiesMultiSelect(object sender, System.EventArgs args)
        {
            // The same type-counting approach as LockMultiSelect, but folders are accepted here.
            bool hasItem = false;
            bool hasBinder = false;
            bool hasFolder = false;
            IList DistinctList = new ArrayList();
            IList outP = new ArrayList();
            System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
            outP.Add(window1);
            // After the window come this folder's id and type, followed by project name, type and
            // id, in that order.
            outP.Add(objectid);
            outP.Add(objecttype);
            outP.Add(projectname);
            outP.Add(projecttype);
            outP.Add(projectid);
            // The loop stops early once two types have been seen.
            for (uint i = 0; i < selectedItems.Length; i++)
            {
                switch (selectedItems[i].GetType().ToString())
                {
                    case "SelriLio.folderItem":
                        {
                            if (hasFolder != true)
                            {
                                hasFolder = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    case "SelriLio.Item":
                        {
                            if (hasItem != true)
                            {
                                hasItem = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    case "SelriLio.BinderItem":
                        {
                            if (hasBinder != true)
                            {
                                hasBinder = true;
                                DistinctList.Add("1");
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                if (DistinctList.Count > 1)
                {
                    break;
                }
            }
            // With exactly one type present, exactly one of these codes is appended.
            if (DistinctList.Count == 1)
            {
                if (hasFolder == true)
                {
                    // "FO" matches the FILETYPE value that folderItem itself returns.
                    outP.Add("FO");
                }
                if (hasBinder == true)
                {
                    outP.Add("BI");
                }

                if (hasItem == true)
                {
                    outP.Add("FI");
                }
                // Only a single-type selection reaches the properties call. The type code is the
                // final value of outP.
                implementedClass.MultiSelectProcessProperties(selectedItems, outP);
            }
            else
            {
                MessageBox.Show("Please Select items of the same Type to view Properties");
            }
        }
        public void CopyToMultiSelect(object sender, System.EventArgs args)
        {
            // The list is built like MoveToMultiSelect, with the copy tag in place of the move
            // tag.
            IList ParamList1 = new ArrayList();
            System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
            ParamList1.Add(window1);
            ParamList1.Add(objectid);
            ParamList1.Add(objecttype);
            ParamList1.Add(permissions);
            ParamList1.Add(projectname);
            ParamList1.Add(projecttype);
            ParamList1.Add(projectid);
            ParamList1.Add("ID_COPYTO");
            // This folder is the target. The items come from the stored selection.
            implementedClass.MultiSelectProcessCopyTo(selectedItems, ParamList1);
        }
        /// <summary>
        /// Top-level nodes search the whole project. Ordinary folders search only their own
        /// contents.
        /// </summary>
        public void Search(object sender, System.EventArgs args)
        {
            // Nine leading values, up to the login response, and then a scope string as the tenth.
            IList ParamList1 = new ArrayList();
            ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
            ParamList1.Add(objectid);
            ParamList1.Add(objecttype);
            ParamList1.Add(title);
            ParamList1.Add(permissions);
            ParamList1.Add(projectid);
            ParamList1.Add(projecttype);
            ParamList1.Add(projectname);
            ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
            ResourceManager rm = ClassNeighborhoodClass.getResourceManager();
            if (title == rm.GetString("DummyDocuments") && objecttype == "Dummy")
            {
                // All three top-level nodes send "SearchProject", so their own object id does not
                // limit the search.
                ParamList1.Add("SearchProject");
            }
            else if (title == rm.GetString("DummyBinders") && objecttype == "Dummy")
            {
                ParamList1.Add("SearchProject");
            }
            else if (title == rm.GetString("DummyBusinessProcessLogs") && objecttype == "Dummy")
            {
                ParamList1.Add("SearchProject");
            }
            else
            {
                // Any non-Dummy folder sends "SearchFolder" to limit the search to its contents.
                ParamList1.Add("SearchFolder");
            }
            // The call has no try block, so an exception from Search is not turned into a message
            // box here.
            implementedClass.Search(ParamList1);
        }
        public void Security(object sender, System.EventArgs args)
        {
            // The layout is the same as NewEmptyDoc's: nine values and then the window.
            IList ParamList1 = new ArrayList();
            ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
            ParamList1.Add(objectid);
            ParamList1.Add(objecttype);
            ParamList1.Add(title);
            ParamList1.Add(permissions);
            ParamList1.Add(projectid);
            ParamList1.Add(projecttype);
            ParamList1.Add(projectname);
            ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
            System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
            ParamList1.Add(window1);
            // Opens the security settings for this folder.
            implementedClass.Security(ParamList1);
        }
        public void Properties(object sender, System.EventArgs args)
        {
            try
            {
                // Thirteen values run from the session id to the owner, with no folderType, and
                // the window follows as the fourteenth.
                IList ParamList1 = new ArrayList();
                ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
                ParamList1.Add(objectid);
                ParamList1.Add(objecttype);
                ParamList1.Add(title);
                ParamList1.Add(permissions);
                ParamList1.Add(projectid);
                ParamList1.Add(projecttype);
                ParamList1.Add(projectname);
                ParamList1.Add(latestversionid);
                ParamList1.Add(filename);
                ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
                ParamList1.Add(date);
                ParamList1.Add(owner);
                System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
                ParamList1.Add(window1);
                // The folder's properties call receives the list built above.
                implementedClass.ProcessFolderProperties(ParamList1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        public void History(object sender, System.EventArgs args)
        {
            try
            {
                // The list has the same layout as in Properties.
                IList ParamList1 = new ArrayList();
                ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
                ParamList1.Add(objectid);
                ParamList1.Add(objecttype);
                ParamList1.Add(title);
                ParamList1.Add(permissions);
                ParamList1.Add(projectid);
                ParamList1.Add(projecttype);
                ParamList1.Add(projectname);
                ParamList1.Add(latestversionid);
                ParamList1.Add(filename);
                ParamList1.Add(SingletonClass.Singleton.getInstance.loginresponse);
                ParamList1.Add(date);
                ParamList1.Add(owner);
                System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
                ParamList1.Add(window1);
                // The history call receives the list built above.
                implementedClass.ProcessFolderHistory(ParamList1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Opens the upload flow with an empty file collection. Choosing the files is left to the
        /// receiver. Exceptions are shown in a message box, as in the other handlers.
        /// </summary>
        public void Upload(object sender, System.EventArgs args)
        {
            // The list is created outside the try block. Nothing in it can fail before the try is
            // entered.
            IList uploadParams = new ArrayList();
            ExplorerHelper.ExplorerHelperClass ExpHelperObject = null;
            VBA.Collection fileNames = null;
            try
            {
                uploadParams.Add(SingletonClass.Singleton.getInstance.sessionID);
                uploadParams.Add(objectid);
                uploadParams.Add(objecttype);
                uploadParams.Add(title);
                uploadParams.Add(permissions);
                uploadParams.Add(projectid);
                uploadParams.Add(projecttype);
                uploadParams.Add(projectname);

                System.Windows.Forms.IWin32Window window1 = (IWin32Window)sender;
                // The window comes ninth here, in the slot where DropData passes null.
                uploadParams.Add(window1);
                ExpHelperObject = new ExplorerHelper.ExplorerHelperClassClass();
                fileNames = ExpHelperObject.CreateVBACollection();
                // The collection is empty, in the tenth position where DropData puts the dropped
                // paths.
                uploadParams.Add(fileNames);
                implementedClass.Upload(uploadParams);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                // The helper and the collection are released after Upload returns or throws, so
                // Upload must not keep them for later use.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(ExpHelperObject); ExpHelperObject = null;
                System.Runtime.InteropServices.Marshal.ReleaseComObject(fileNames); fileNames = null;

            }
        }
        public void DownloadMultiSelect(object sender, System.EventArgs args)
        {

            // Eight values from the session id to the project name. No window is sent.
            IList ParamList1 = new ArrayList();
            ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
            ParamList1.Add(objectid);
            ParamList1.Add(objecttype);
            ParamList1.Add(title);
            ParamList1.Add(permissions);
            ParamList1.Add(projectid);
            ParamList1.Add(projecttype);
            ParamList1.Add(projectname);
            // The stored selection goes with this folder's description to the multi-download call.
            implementedClass.MultiSelectDownload(selectedItems, ParamList1);
        }
        public void Download(object sender, System.EventArgs args)
        {
            // The same eight values as DownloadMultiSelect, for this folder alone.
            IList ParamList1 = new ArrayList();
            ParamList1.Add(SingletonClass.Singleton.getInstance.sessionID);
            ParamList1.Add(objectid);
            ParamList1.Add(objecttype);
            ParamList1.Add(title);
            ParamList1.Add(permissions);
            ParamList1.Add(projectid);
            ParamList1.Add(projecttype);
            ParamList1.Add(projectname);
            // Downloads this folder, without the destination prompt and item restore used by
            // DoDownload.
            implementedClass.Download(ParamList1);
        }

        // serialize our data    
        public override byte[] Persist()
        {

            try
            {
                // The whole record is built in memory and returned as a byte array for the shell
                // id list.
                MemoryStream cmem = new MemoryStream();
                // BinaryWriter writes each string with a length prefix in the system's default
                // ANSI code page. Restore must read with the same encoding, and characters outside
                // that code page do not survive.
                BinaryWriter bw = new BinaryWriter(cmem, System.Text.Encoding.Default);
                // The tag 1 marks the bytes as a folderItem for Restore.
                bw.Write(1);
                // BinaryWriter.Write(string) throws on null, so null fields are written as "". A
                // restored folder therefore has "" where the original had null.
                bw.Write(title ?? "");
                bw.Write(lockstatus ?? "");
                bw.Write(size ?? "");
                bw.Write(date ?? "");
                bw.Write(version ?? "");
                bw.Write(revision ?? "");
                bw.Write(filename ?? "");
                bw.Write(creator ?? "");
                bw.Write(owner ?? "");
                bw.Write(objectid ?? "");
                bw.Write(objecttype ?? "");
                bw.Write(latestversionid ?? "");
                bw.Write(projectid ?? "");
                bw.Write(projecttype ?? "");
                bw.Write(projectname ?? "");
                bw.Write(permissions ?? "");
                bw.Write(folderType ?? "");
                bw.Write(parentFolderTitle ?? "");
                // The attributes are written last and cached from the most recent Attributes call.
                // A folder created through the public constructor writes 0 until Attributes has
                // been read.
                bw.Write((int)attrs);

                // The layout is a 4-byte tag, eighteen strings and a 4-byte attribute value.
                return cmem.ToArray();
            }
            catch (Exception)
            {
                // Any failure while writing gives null instead of a partial array.
                return null;
            }
        }

        // deserialize our data    
        public override IFolderObject Restore(Byte[] data)
        {
            // Records which layout is being read. If the stream ends early, the catch block uses
            // this to build the same kind of object from whatever fields were read so far.
            int recordKind = 0;
            // All string fields start as "", so a stream that ends early leaves the unread fields
            // empty and not null.
            string ftitle = "";
            string flockstatus = "";
            string fsize = "";
            string fdate = "";
            string fversion = "";
            string frevision = "";
            string ffilename = "";
            string fcreator = "";
            string fowner = "";
            string fobjectid = "";
            string fobjecttype = "";
            string flatestversionid = "";
            string fprojectid = "";
            string fprojecttype = "";
            string fprojectname = "";
            string fpermissions = "";
            string ffolderType = "";
            string fparentFolderTitle = "";
            // This is assigned only in the folder branch or in the catch block for folder records.
            FolderAttributes fattrs;

            string fstatus = "";
            string fcontenttype = "";

            string ftitle1 = "";
            string fobjectid1 = "";
            string fobjecttype1 = "";

            string fprojectid1 = "";
            string fprojecttype1 = "";
            string fprojectname1 = "";

            string foldid = "";
            string foldtitle = "";
            string foldobjtype = "";

            // Defaults used if a document record ends before its flag and number.
            bool femptydoci = false;
            string fdocnumi = "";




            try
            {

                // The MemoryStream reads the given array directly, so a null data array throws
                // ArgumentNullException, which the catch below does not handle.
                MemoryStream cmem = new MemoryStream(data);
                // The encoding must match the one used by Persist, or lengths and characters will
                // be misread.
                BinaryReader br1 = new BinaryReader(cmem, System.Text.Encoding.Default);
                //This data is read to distinguish between the folder, process log, item and binder.
                int tag = br1.ReadInt32();
                if (tag == 1)
                {//folderitem
                    // The field order below mirrors Persist: title, lockstatus, size, date,
                    // version, revision, filename, creator, owner, objectid, objecttype,
                    // latestversionid, projectid, projecttype, projectname, permissions,
                    // folderType, parentFolderTitle, then the attributes as an Int32.
                    recordKind = 0;
                    ftitle = br1.ReadString();
                    flockstatus = br1.ReadString();
                    fsize = br1.ReadString();
                    fdate = br1.ReadString();
                    fversion = br1.ReadString();
                    frevision = br1.ReadString();
                    ffilename = br1.ReadString();
                    fcreator = br1.ReadString();
                    fowner = br1.ReadString();
                    fobjectid = br1.ReadString();
                    fobjecttype = br1.ReadString();
                    flatestversionid = br1.ReadString();
                    fprojectid = br1.ReadString();
                    fprojecttype = br1.ReadString();
                    fprojectname = br1.ReadString();
                    fpermissions = br1.ReadString();
                    ffolderType = br1.ReadString();
                    fparentFolderTitle = br1.ReadString();
                    // The attributes are read, but the constructor called below does not store
                    // them.
                    fattrs = (FolderAttributes)br1.ReadInt32();

                    //avoid deleted object frm showing up when FO is just deleted
                    if ((GlobalVars.DeletedFolders != null) && (GlobalVars.DeletedFolders.Count > 0) &&
                        (GlobalVars.DeletedFolders.Contains(fobjectid)))
                    {
                        data = null;
                        return null;
                    }

                    //avoid renamed objects from showing up
                    if ((GlobalVars.RenamedFolders != null) && (GlobalVars.RenamedFolders.Count > 0) &&
                        (GlobalVars.RenamedFolders.Contains(ftitle)) &&
                        (fobjectid == (String)GlobalVars.RenamedFolders[ftitle]))
                    {
                        data = null;
                        return null;
                    }


                    // SessionId and loginResponse are not part of the byte layout. They are taken
                    // from the folder doing the restore.
                    return new folderItem(PathData, ftitle, flockstatus, fsize, fdate, fversion, frevision,
                        ffilename, fcreator, fowner, fobjectid, fobjecttype, flatestversionid, fprojectid, fprojecttype,
                        fprojectname, fpermissions, this.SessionId, this.loginResponse, ffolderType, fparentFolderTitle, fattrs);

                }
                else if (tag == 3)
                {//process log item
                    // A process record holds eight strings: title, id, type, content type, status,
                    // and project id, type and name.
                    recordKind = 1;
                    ftitle1 = br1.ReadString();
                    fobjectid1 = br1.ReadString();
                    fobjecttype1 = br1.ReadString();
                    fcontenttype = br1.ReadString();
                    fstatus = br1.ReadString();
                    fprojectid1 = br1.ReadString();
                    fprojecttype1 = br1.ReadString();
                    fprojectname1 = br1.ReadString();
                    // The restored process gets this folder's PathData and session id.
                    return new process(PathData, ftitle1, fobjectid1, fobjecttype1, fcontenttype, fstatus, fprojectid1,
                        fprojecttype1, fprojectname1, this.SessionId);
                }
                else if (tag == 5)
                {//binder item
                    // A binder record holds seventeen strings. Status comes between the latest
                    // version id and the project id, and the parent folder title comes before its
                    // id.
                    recordKind = 2;
                    ftitle = br1.ReadString();
                    flockstatus = br1.ReadString();
                    fdate = br1.ReadString();
                    frevision = br1.ReadString();
                    fcreator = br1.ReadString();
                    fowner = br1.ReadString();
                    fobjectid = br1.ReadString();
                    fobjecttype = br1.ReadString();
                    flatestversionid = br1.ReadString();
                    fstatus = br1.ReadString();
                    fprojectid = br1.ReadString();
                    fprojecttype = br1.ReadString();
                    fprojectname = br1.ReadString();
                    fpermissions = br1.ReadString();
                    foldtitle = br1.ReadString();
                    foldid = br1.ReadString();
                    foldobjtype = br1.ReadString();
                    // The values are passed in the order they were read, with this folder's
                    // session id and login response inserted before the parent folder fields.
                    return new BinderItem(
                        ftitle,
                        flockstatus,
                        fdate,
                        frevision,
                        fcreator,
                        fowner,
                        fobjectid,
                        fobjecttype,
                        flatestversionid,
                        fstatus,
                        fprojectid,
                        fprojecttype,
                        fprojectname,
                        fpermissions,
                        this.SessionId,
                        this.loginResponse,
                        foldtitle,
                        foldid,
                        foldobjtype
                        );
                }
                else
                {//document item
                    // A document record starts with the same sixteen strings as a folder. The
                    // parent folder id then comes before its title, the opposite order to a
                    // binder.
                    recordKind = 3;
                    ftitle = br1.ReadString();
                    flockstatus = br1.ReadString();
                    fsize = br1.ReadString();
                    fdate = br1.ReadString();
                    fversion = br1.ReadString();
                    frevision = br1.ReadString();
                    ffilename = br1.ReadString();
                    fcreator = br1.ReadString();
                    fowner = br1.ReadString();
                    fobjectid = br1.ReadString();
                    fobjecttype = br1.ReadString();
                    flatestversionid = br1.ReadString();
                    fprojectid = br1.ReadString();
                    fprojecttype = br1.ReadString();
                    fprojectname = br1.ReadString();
                    fpermissions = br1.ReadString();
                    // The three parent-folder strings replace the folder record's folderType and
                    // parentFolderTitle.
                    foldid = br1.ReadString();
                    foldtitle = br1.ReadString();
                    foldobjtype = br1.ReadString();

                    // The document layout ends with a Boolean for the empty-document flag and a
                    // string for the document number. These come after the three parent-folder
                    // strings.
                    femptydoci = br1.ReadBoolean();
                    fdocnumi = br1.ReadString();
                    // The restored document takes its session id and login response from this
                    // folder.
                    return new Item(ftitle, flockstatus, fsize, fdate, fversion, frevision,
                        ffilename, fcreator, fowner, fobjectid, fobjecttype, flatestversionid, fprojectid, fprojecttype,
                        fprojectname, fpermissions, this.SessionId, this.loginResponse, foldid, foldtitle, foldobjtype, femptydoci, fdocnumi);
                }
            }
            catch (System.IO.EndOfStreamException)
            {
                // A stream too short to hold the tag also lands here with recordKind 0, so it
                // becomes a folderItem with every field empty.
                if (recordKind == 0)
                {
                    // A folder whose stream ended before the attributes Int32 is restored with no
                    // attribute flags set.
                    fattrs = FolderAttributes.None;
                    return new folderItem(PathData, ftitle, flockstatus, fsize, fdate, fversion, frevision,
                        ffilename, fcreator, fowner, fobjectid, fobjecttype, flatestversionid, fprojectid, fprojecttype,
                        fprojectname, fpermissions, this.SessionId, this.loginResponse, ffolderType, fparentFolderTitle, fattrs);

                }
                else if (recordKind == 1)
                {
                    // The process is rebuilt from whatever fields were read, with "" for the rest.
                    return new process(PathData, ftitle1, fobjectid1, fobjecttype1, fcontenttype, fstatus, fprojectid1, fprojecttype1, fprojectname1, this.SessionId);
                }
                else if (recordKind == 2)
                {
                    // The partial binder gets the same argument order as a complete one.
                    return new BinderItem(ftitle, flockstatus, fdate,
                        frevision, fcreator, fowner, fobjectid, fobjecttype,
                        flatestversionid, fstatus, fprojectid, fprojecttype,
                        fprojectname, fpermissions, this.SessionId,loginResponse, foldtitle, foldid, foldobjtype);
                }

                else
                {
                    // A partial document keeps femptydoci false and an empty document number
                    // unless those were read.
                    return new Item(ftitle, flockstatus, fsize, fdate, fversion, frevision, ffilename, fcreator, fowner,
                        fobjectid, fobjecttype, flatestversionid, fprojectid, fprojecttype, fprojectname, fpermissions,
                        this.SessionId,loginResponse, foldid, foldtitle, foldobjtype, femptydoci, fdocnumi);

                }
            }
        }
        /// <summary>
        /// Only the in-memory title changes here. The new name reaches the id list only when the
        /// item is next persisted.
        /// </summary>
        public override void SetName(System.Windows.Forms.IWin32Window owner, string name, NameOptions opts)
        {
            // owner and opts are not used and no server call is made. GetDisplayName,
            // GetColumnValue and GetValueForProperty return the new title from the next call on.
            title = name;
        }

        // method to create dynamic columns    
        private static void createDynamicColumns()
        {
            // The order of the Add calls is the order of the columns in the collection.
            try
            {

                // create columns   

                columns.Add(ColTitle);
                // The lock status column is added right after the title column.
                columns.Add(ColLockStatus);
                columns.Add(ColSize);
                columns.Add(ColDate);
                columns.Add(ColVersion);
                columns.Add(ColRevision);
                columns.Add(ColfileName);
                columns.Add(ColCreator);
                columns.Add(ColOwner);
                // The document number column is added last.
                columns.Add(ColDocNumber);

            }
            catch (Exception e)
            {
                // A failure is shown as a message box, so the static constructor still goes on to
                // set the defaults.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Document folders (DOCFOLDER) get New Empty Document, Copy To, Move To and Upload. Every
        /// other folder, binder folders included, gets New Binder and loses copy, move and upload.
        /// Within each group, the entries differ by permission only in their third flag.
        /// </summary>
        public ShellMenuItem[] FolderMenusItems()
        {
            // Separators are the entries with empty text and the second boolean set. Explore and
            // Open come first in every variant.
            ResourceManager rm = ClassNeighborhoodClass.getResourceManager();
            // Only DOCFOLDER reaches the document menu, so a folder whose folderType is "" or null
            // gets the binder menu further down.
            if (folderType == DOCFOLDER)
            {
                // For example, "Publish" picks the PUBLISH array. There New Folder, Move To and
                // Delete have the first boolean false, and all other entries have it true.
                switch (permissions.ToUpper())
                {
                    // TRANSPORTEXPORT leaves the first boolean false for New Empty Document, New
                    // Folder, Move To, Upload and Delete. Copy To, Download and the lower four
                    // entries have it true.
                    case TRANSPORTEXPORT:
                        return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewEmptyDocument"), rm.GetString("NewEmptyDocument"), false, false, false, new EventHandler(NewEmptyDoc)),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyTo)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), false, false, false, new EventHandler(MoveTo)),
						new ShellMenuItem("", "", false, true, false, null),
					    new ShellMenuItem(rm.GetString("Upload"), rm.GetString("Upload"), false, false, false, new EventHandler(Upload)),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(Delete)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
						new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

					};
                    // PUBLISH differs from TRANSPORTEXPORT only by setting the first boolean for
                    // New Empty Document and Upload.
                    case PUBLISH:
                        return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewEmptyDocument"), rm.GetString("NewEmptyDocument"), true, false, false, new EventHandler(NewEmptyDoc)),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyTo)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), false, false, false, new EventHandler(MoveTo)),
						new ShellMenuItem("", "", false, true, false, null),
					    new ShellMenuItem(rm.GetString("Upload"), rm.GetString("Upload"), true, false, false, new EventHandler(Upload)),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(Delete)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
						new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

					};
                    // MODIFY also sets it for New Folder. Move To and Delete stay false.
                    case MODIFY:
                        return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewEmptyDocument"), rm.GetString("NewEmptyDocument"), true, false, false, new EventHandler(NewEmptyDoc)),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyTo)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), false, false, false, new EventHandler(MoveTo)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Upload"), rm.GetString("Upload"), true, false, false, new EventHandler(Upload)),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
					    new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(Delete)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
						new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

					};
                    // FULLCONTROL sets the first boolean on every entry except the separators.
                    case FULLCONTROL:
                        return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewEmptyDocument"), rm.GetString("NewEmptyDocument"), true, false, false, new EventHandler(NewEmptyDoc)),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyTo)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), true, false, false, new EventHandler(MoveTo)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Upload"), rm.GetString("Upload"), true, false, false, new EventHandler(Upload)),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), true, false, false, new EventHandler(Delete)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
						new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

					};
                    // ENTERPRISE is identical to FULLCONTROL.
                    case ENTERPRISE:
                        return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewEmptyDocument"), rm.GetString("NewEmptyDocument"), true, false, false, new EventHandler(NewEmptyDoc)),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyTo)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), true, false, false, new EventHandler(MoveTo)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Upload"), rm.GetString("Upload"), true, false, false, new EventHandler(Upload)),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), true, false, false, new EventHandler(Delete)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
						new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))
					};

                    // VIEW and unrecognised levels keep the full entry list, with the first
                    // boolean set only on Search, Security, Properties and History.
                    default:
                        return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewEmptyDocument"), rm.GetString("NewEmptyDocument"), false, false, false, new EventHandler(NewEmptyDoc)),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), false, false, false, new EventHandler(CopyTo)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), false, false, false, new EventHandler(MoveTo)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Upload"), rm.GetString("Upload"), false, false, false, new EventHandler(Upload)),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), false, false, false, new EventHandler(Download)),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(Delete)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
						new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

					};
                }

            }
            // Any folderType other than DOCFOLDER reaches this binder-style menu.
            switch (permissions.ToUpper())
            {
                // The binder-style menu has New Binder in place of New Empty Document and no Copy
                // To, Move To or Upload. TRANSPORTEXPORT sets the first boolean on Download and
                // the lower four entries.
                case TRANSPORTEXPORT:
                    return new ShellMenuItem[] { 
					CreateExploreMenuItem(), 
					CreateOpenMenuItem(),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("NewBinder"), rm.GetString("NewBinder"), false, false, false, new EventHandler(NewBinder)),
					new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
				    new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(Delete)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
					new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

				};
                // PUBLISH adds New Binder to the entries with the first boolean set.
                case PUBLISH:
                    return new ShellMenuItem[] { 
					CreateExploreMenuItem(), 
					CreateOpenMenuItem(),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("NewBinder"), rm.GetString("NewBinder"), true, false, false, new EventHandler(NewBinder)),
					new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
				    new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(Delete)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
					new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

				};
                // MODIFY also sets it for New Folder. Delete stays false.
                case MODIFY:
                    return new ShellMenuItem[] { 
					CreateExploreMenuItem(), 
					CreateOpenMenuItem(),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("NewBinder"), rm.GetString("NewBinder"), true, false, false, new EventHandler(NewBinder)),
					new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
				    new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(Delete)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
					new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

				};
                // FULLCONTROL sets it on every entry.
                case FULLCONTROL:
                    return new ShellMenuItem[] { 
					CreateExploreMenuItem(), 
					CreateOpenMenuItem(),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("NewBinder"), rm.GetString("NewBinder"), true, false, false, new EventHandler(NewBinder)),
					new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
					new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), true, false, false, new EventHandler(Delete)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
					new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

				};
                // ENTERPRISE matches FULLCONTROL.
                case ENTERPRISE:
                    return new ShellMenuItem[] { 
					CreateExploreMenuItem(), 
					CreateOpenMenuItem(),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("NewBinder"), rm.GetString("NewBinder"), true, false, false, new EventHandler(NewBinder)),
					new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(Download)),
					new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), true, false, false, new EventHandler(Delete)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
					new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

				};

                // VIEW and unrecognised levels set the first boolean only on Search, Security,
                // Properties and History.
                default:
                    return new ShellMenuItem[] { 
					CreateExploreMenuItem(), 
					CreateOpenMenuItem(),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("NewBinder"), rm.GetString("NewBinder"), false, false, false, new EventHandler(NewBinder)),
					new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), false, false, false, new EventHandler(Download)),
					new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(Delete)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(Security)),
					new ShellMenuItem("", "", false, true, false, null),
					new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(Properties)),
					new ShellMenuItem(rm.GetString("History"), rm.GetString("History"), true, false, false, new EventHandler(History))

				};
            }
        }
        /// <summary>
        /// Multi-selection menus always go through the permission reduction below, whatever types
        /// are selected.
        /// </summary>
        public override ShellMenuItem[] GetMenuItems(IFolderObject[] fos)
        {

            // The Singleton flag is reset in the same way as in the single-item MenuItems
            // property.
            singleInstance1 = SingletonClass.Singleton.getInstance;
            singleInstance1.menuPaint = false;

            // The selection array is passed through unchanged. The method called here stores it
            // and reduces the permissions.
            return DummyFolderMenuItemsMultiSelect(fos);
        }

        /// <summary>
        /// Works out one effective permission for a multi-selection, taking the lowest level held
        /// by any selected item, and builds the matching menu. It also stores the selection in
        /// selectedItems, which the MultiSelect handlers later act on. This is why those handlers depend on
        /// this menu having been built first.
        /// </summary>
        public ShellMenuItem[] DummyFolderMenuItemsMultiSelect(IFolderObject[] fos)
        {
            // itemPermission is declared outside the loop, so it keeps its value from one item to
            // the next.
            string itemPermission;
            // folderCount counts every item. Each other counter counts the items whose level is at
            // least the one it is named after.
            int folderCount = 0;
            int folderEnterPrise = 0;
            int folderFC = 0;
            int folderM = 0;
            int folderP = 0;
            int folderTE = 0;
            string newPermission = "";
            itemPermission = "";
            // Set when any selected item is a binder. A selection that contains a binder gets a
            // menu without Copy To and Move To.
            bool hasBinder = false;
            // The selection is stored before any checks, so even an empty selection replaces the
            // previous one.
            selectedItems = fos;
            // With an empty selection every counter stays 0. The checks below then run ENTERPRISE,
            // FULLCONTROL, MODIFY, PUBLISH, TRANSPORTEXPORT and VIEW in turn, and VIEW wins.
            for (uint i = 0; i < fos.Length; i++)
            {
                // Type names are compared exactly, including namespace and case. Renaming a class
                // or moving it to another namespace silently drops it from the permission count.
                switch (fos[i].GetType().ToString())
                {
                    case "SelriLio.folderItem":
                        {
                            // A folder's permission is read straight from its private field, which
                            // is allowed because it is the same class.
                            folderItem foi = (folderItem)fos[i];
                            itemPermission = foi.permissions;
                            break;
                        }
                    case "SelriLio.Item":
                        {

                            Item it = (Item)fos[i];
                            // The lower-case property name is passed as is. folderItem would
                            // upper-case it, and Item handles it in its own code.
                            itemPermission = it.GetValueForProperty("permissions");
                            break;
                        }
                    case "SelriLio.BinderItem":
                        {
                            hasBinder = true;
                            BinderItem bi = (BinderItem)fos[i];
                            // A binder also sets hasBinder, so any binder in the selection removes
                            // Copy To and Move To.
                            itemPermission = bi.GetValueForProperty("permissions");
                            break;
                        }
                    // For an item of another type, itemPermission keeps the previous item's permission.
                    // For the first item it stays empty, which counts as the lowest level.
                    default:
                        {
                            break;
                        }
                }
                // Each level also increments the counters of every level below it. So folderTE
                // counts the items holding at least TRANSPORTEXPORT, folderP those holding at
                // least PUBLISH, and so on. folderCount is the total number of items.
                switch (itemPermission.ToUpper())
                {
                    // For example, one ENTERPRISE item raises all six counters, so a selection of
                    // only ENTERPRISE items keeps them equal.
                    case ENTERPRISE:
                        folderCount++;
                        folderEnterPrise++;
                        folderFC++;
                        folderM++;
                        folderP++;
                        folderTE++;
                        break;
                    case FULLCONTROL:

                        folderCount++;
                        folderFC++;
                        folderM++;
                        folderP++;
                        folderTE++;
                        break;
                    case MODIFY:
                        folderCount++;
                        folderM++;
                        folderP++;
                        folderTE++;
                        break;
                    case PUBLISH:
                        folderCount++;
                        folderP++;
                        folderTE++;
                        break;
                    case TRANSPORTEXPORT:
                        folderCount++;
                        folderTE++;
                        break;
                    // VIEW, empty and unrecognised permissions raise only folderCount. That makes
                    // folderTE smaller than folderCount and forces VIEW.
                    default:
                        {
                            folderCount++;

                            break;
                        }
                }
            }
            // The checks run from highest to lowest level, and each later match overwrites
            // newPermission. The result is therefore the lowest level held by every item. Example:
            // for ENTERPRISE, MODIFY and VIEW the counts are count 3, E 1, FC 1, M 2, P 2, TE 2.
            // FC < M selects MODIFY, then TE < count selects VIEW, so VIEW is the result.
            if (folderCount == folderEnterPrise && folderEnterPrise == folderFC && folderFC == folderM && folderM == folderP && folderP == folderTE)
            {
                // Reached only when all six counters are equal, which means every item is
                // ENTERPRISE or the selection is empty.
                newPermission = ENTERPRISE;
            }
            // A counter smaller than the one below it means some item stops at the lower level.
            // That forces at least the lower level.
            if (folderEnterPrise == 0 || folderEnterPrise < folderFC)
            {
                // For example, FULLCONTROL and MODIFY give count 2, E 0, FC 1, M 2, P 2, TE 2. E
                // equal to 0 selects FULLCONTROL, FC < M then selects MODIFY, and no later test
                // matches, so MODIFY is the result.
                newPermission = FULLCONTROL;
            }
            if ((folderFC == 0 && folderEnterPrise == 0) || folderFC < folderM)
            {
                newPermission = MODIFY;
            }
            if ((folderM == 0 && folderEnterPrise == 0 && folderFC == 0) || folderM < folderP)
            {
                newPermission = PUBLISH;
            }
            if ((folderP == 0 && folderEnterPrise == 0 && folderFC == 0 && folderM == 0) || folderP < folderTE)
            {
                newPermission = TRANSPORTEXPORT;
            }
            // Any item below TRANSPORTEXPORT, including one with an unrecognised or empty
            // permission, drops the whole selection to VIEW.
            if ((folderTE == 0 && folderEnterPrise == 0 && folderFC == 0 && folderM == 0 && folderP == 0) || folderTE < folderCount)
            {
                newPermission = VIEW;
            }

            ResourceManager rm = ClassNeighborhoodClass.getResourceManager();
            // VIEW has no case of its own and falls to the default menu, in which Security and
            // Properties are the only entries with the third flag set.
            switch (newPermission.ToUpper())
            {
                case TRANSPORTEXPORT:
                    // The binder variants drop Copy To and Move To but keep the same flags on the
                    // remaining entries.
                    if (hasBinder == true)
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), false, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), false, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                    else
                    {
                        // TRANSPORTEXPORT sets the first boolean on Copy To, Security, Properties
                        // and Download. Move To, Delete, Lock and UnLock stay false.
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyToMultiSelect)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), false, false, false, new EventHandler(MoveToMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), false, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), false, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                // PUBLISH also sets it on Lock and UnLock.
                case PUBLISH:
                    if (hasBinder == true)
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), true, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), true, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                    else
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyToMultiSelect)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), false, false, false, new EventHandler(MoveToMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), true, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), true, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                // MODIFY uses the same flags as PUBLISH.
                case MODIFY:
                    if (hasBinder == true)
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), true, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), true, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                    else
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyToMultiSelect)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), false, false, false, new EventHandler(MoveToMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), true, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), true, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                // FULLCONTROL sets the first boolean on every entry except the separators.
                case FULLCONTROL:
                    if (hasBinder == true)
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), true, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), true, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), true, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                    else
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyToMultiSelect)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), true, false, false, new EventHandler(MoveToMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), true, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), true, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), true, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                // ENTERPRISE matches FULLCONTROL.
                case ENTERPRISE:
                    if (hasBinder == true)
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), true, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), true, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), true, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                    else
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), true, false, false, new EventHandler(CopyToMultiSelect)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), true, false, false, new EventHandler(MoveToMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), true, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), true, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), true, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), true, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                // VIEW, and any value not matched above, sets the first boolean only on Security
                // and Properties.
                default:
                    if (hasBinder == true)
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), false, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), false, false, false, new EventHandler(UnLockMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), false, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
                    else
                    {
                        return new ShellMenuItem[] {
						new ShellMenuItem(rm.GetString("CopyTo"), rm.GetString("CopyTo"), false, false, false, new EventHandler(CopyToMultiSelect)),
						new ShellMenuItem(rm.GetString("MoveTo"), rm.GetString("MoveTo"), false, false, false, new EventHandler(MoveToMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Delete"), rm.GetString("Delete"), false, false, false, new EventHandler(DeleteMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Security"), rm.GetString("Security"), true, false, false, new EventHandler(SecurityMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Properties"), rm.GetString("Properties"), true, false, false, new EventHandler(PropertiesMultiSelect)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Lock"), rm.GetString("Lock"), false, false, false, new EventHandler(LockMultiSelect)),
						new ShellMenuItem(rm.GetString("UnLock"), rm.GetString("UnLock"), false, false, false, new EventHandler(UnLockMultiSelect)),
                        new ShellMenuItem(rm.GetString("Download"), rm.GetString("Download"), false, false, false, new EventHandler(DownloadMultiSelect)),   
					};
                    }
            }
        }
        /// <summary>
        /// Menu for the Documents and Binders top-level nodes. Only New Folder depends on
        /// permission, and its third flag is set from MODIFY upward.
        /// </summary>
        public ShellMenuItem[] DummyFolderMenuItems()
        {
            // Both the Documents and Binders nodes use this menu, so their permissions string must
            // not be null.
            ResourceManager rm = ClassNeighborhoodClass.getResourceManager();
            // For example, "modify" becomes "MODIFY" and gives New Folder with its first boolean
            // set. Search has it set in every variant.
            switch (permissions.ToUpper())
            {
                // TRANSPORTEXPORT leaves New Folder without the first boolean.
                case TRANSPORTEXPORT:
                    return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					};
                // PUBLISH also leaves New Folder without it.
                case PUBLISH:
                    return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					};
                // From MODIFY upward, New Folder has the first boolean set.
                case MODIFY:
                    return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					};
                // FULLCONTROL gives the same menu as MODIFY.
                case FULLCONTROL:
                    return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					};
                // ENTERPRISE gives the same menu as MODIFY.
                case ENTERPRISE:
                    return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), true, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					};

                // VIEW and unrecognised levels get the same menu as TRANSPORTEXPORT.
                default:
                    return new ShellMenuItem[] { 
						CreateExploreMenuItem(), 
						CreateOpenMenuItem(),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("NewFolder"), rm.GetString("NewFolder"), false, false, false, new EventHandler(NewFolder)),
						new ShellMenuItem("", "", false, true, false, null),
						new ShellMenuItem(rm.GetString("Search"), rm.GetString("Search"), true, false, false, new EventHandler(Search)),
					};
            }
        }
    }
}
