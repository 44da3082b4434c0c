/*
 * Represents one document in a shell namespace: the shell reads its display name, grid columns,
 * icon, attributes and context menu from it, and the menu's handlers pass the document's data on
 * to a command object. All document data arrives as strings, plus one empty flag, through the
 * constructor. Only the title is replaced later, by SetName. The permission level and the empty
 * flag decide both the attributes and which menu verbs are enabled. The exact object type name
 * decides the compound-document icon, the compound menu and the copy/move category string. Each
 * handler bound into DocumentMenusItems builds an untyped, position-ordered list from the item's
 * fields and values read from the shared singleton, then calls one method on the NeighborhoodClass
 * instance fetched at construction; Persist writes the same data into a binary layout where
 * position alone identifies each value.
 */
using System;
using System.IO;
using System.Text;
using System.Resources;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using WindowsShell. Nspace;



namespace SelriLio
{
    /// <summary>
    /// A document shown in the shell namespace, with its columns, icon and menu verbs.
    /// </summary>
    public class Item : DefaultFolderObject
    {
        /// <summary>
        /// Compared exactly against the object type to pick the compound-document icon, menu and
        /// category.
        /// </summary>
        private const string COMPOUND_DOCUMENT = "mitezo.bizcomponent.dms.model.CompoundDocument";
        /// <summary>
        /// These five names are compared with permissions.ToUpper(), so they must stay upper case.
        /// A stored value such as "Modify" or "modify" matches MODIFY, while any other text falls
        /// through to the no-access results at the end of getAttributes and of each permission
        /// switch in DocumentMenusItems.
        /// </summary>
        private const string VIEW = "VIEW";
        private const string TRANSPORTEXPORT = "TRANSPORTEXPORT";
        private const string PUBLISH = "PUBLISH";
        private const string MODIFY = "MODIFY";
        private const string FULLCONTROL = "FULLCONTROL";

        /// <summary>
        /// Document data, held as the strings the constructor received. Of these, only title is
        /// ever reassigned, by SetName, so every column, property lookup, command list and Persist
        /// call sees the values from construction.
        /// </summary>
        private string title;
        private string lockstatus;
        private string size;
        private string date;
        private string version;
        private string revision;
        private string filename;
        private string creator;
        private string owner;
        private string objectid;
        private string objecttype;
        private string latestversionid;
        private string projectid;
        private string projecttype;
        private string projectname;
        /// <summary>
        /// Read by getAttributes and by every permission switch in DocumentMenusItems, and each of
        /// them calls ToUpper on it. A null value therefore throws there rather than falling back
        /// to the no-access results.
        /// </summary>
        private string permissions;
        private string SessionId;
        private string loginResponse;
        private string folderobjectId;
        private string folderTitle;
        private string folderobjectType;
        /// <summary>
        /// getAttributes consults this for every object type. DocumentMenusItems consults it only
        /// for documents whose type is not the compound one.
        /// </summary>
        private bool isEmptyDoc;
        private string documentNumber;
        /// <summary>
        /// Assigned from the singleton each time MenuItems is read; no other member of the class
        /// reads it.
        /// </summary>
        private SingletonClass.Singleton singleInstance1;

        /// <summary>
        /// Starts with no attributes until the Attributes property is first read.
        /// </summary>
        FolderAttributes attrs = FolderAttributes.None;
        /// <summary>
        /// Every command handler sends its list to this one instance, one method per command, for
        /// example ProcessLock for Lock, ShowPreviousRevisions for ShowPrevRev and View for View.
        /// </summary>
        NeighborhoodClass implementedClass;

        /// <summary>
        /// Stores the values as given, with no checks, so a null string is accepted here. It only
        /// shows up later: when Persist writes it, when getIconFileName takes a substring of
        /// filename, or when permissions is upper-cased for the attributes or the menu.
        /// </summary>
        public Item(string title, string lockstatus, string size, string date, string version, string revision, string filename, string creator, string owner, string objectid, string objecttype, string latestversionid, string projectid, string projecttype, string projectname, string permissions, string SessionId, string loginResponse, string folderobjectId, string folderTitle, string folderobjectType, bool isEmptyDoc, string documentNumber)
        {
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
            this.folderobjectId = folderobjectId;
            this.folderTitle = folderTitle;
            this.folderobjectType = folderobjectType;
            this.isEmptyDoc = isEmptyDoc;
            this.documentNumber = documentNumber;           
            // The handler object is fetched once per item and used by every menu command.
            this.implementedClass = ClassNeighborhoodClass.GetClass();
        }

        /// <summary>
        /// Returns true for anything Convert.ToInt64 accepts, such as integral text, and for null.
        /// Only a FormatException is turned into false.
        /// </summary>
        public static bool IsNumeric(object value)
        {
            // Example: "2048" converts, so the result is true; "12.5" and "abc" raise
            // FormatException, so the result is false. The converted number is discarded, and
            // setFileSize converts the same text again.
            try
            {
                // Convert.ToInt64 returns 0 for a null object, so a null size counts as numeric
                // here and shows as "0 KB".
                Convert.ToInt64(value);
                // Reaching this line only means the conversion succeeded; its value is not kept.
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Turns the raw byte count into the text shown in the Size column.
        /// </summary>
        public string setFileSize(string size)
        {
            // Starts empty, so a size that fails IsNumeric skips every branch below and returns
            // this empty text unchanged.
            string fileSize = "";
            if (Item.IsNumeric(size))
            {
                // This is the same conversion that IsNumeric has just carried out on the same
                // value, so it runs again here to get the number.
                long byteCount = Convert.ToInt64(size);
                // Zero is tested first so that it shows as "0 KB", not "1 KB" as the next branch
                // would give.
                if (byteCount == 0)
                {
                    fileSize = "0 KB";
                }
                else if (((byteCount / 1024) < 1))
                {
                    // Any count from 1 to 1023 bytes divides to 0 KB and is shown as "1 KB", so a
                    // non-empty file never reads as zero. A negative count also divides to a value
                    // below 1 and takes this branch.
                    fileSize = "1 KB";
                }
                else if ((byteCount / 1024) >= 1000)
                {
                    // Integer division truncates at each step, so the MB figure is whole megabytes
                    // reached through 1000 KB, not 1024. For example, 2,048,000 bytes is 2000 KB,
                    // which shows as "2 MB", and 1,536,000 bytes is 1500 KB, which shows as "1
                    // MB".
                    fileSize = (byteCount / 1024 / 1000) + " MB";
                }
                else
                {
                    // Covers 1024 to 1,023,999 bytes. The division truncates, so 1,500 bytes shows
                    // as "1 KB", and 1,023,999 bytes shows as "999 KB", the largest KB figure
                    // before the MB branch takes over at 1,024,000 bytes.
                    fileSize = (byteCount / 1024) + " KB";
                }
            }
            // A size that does not parse as a whole number gives an empty string, and the Size
            // column is left blank.
            return fileSize;
        }
        /// <summary>
        /// Only a getter is defined, so the value is always derived from the permissions and the
        /// empty flag. Nothing outside the class can set it.
        /// </summary>
        public override FolderAttributes Attributes
        {
            get 
            {
                // Attributes are recomputed on every read, so they follow the current permissions
                // and empty flag rather than a stored value.
                attrs = getAttributes();
                return attrs; 
            }
        }

        #region GetColumnsAndVerbs

        /// <summary>
        /// Worked case: permissions "Modify" with isEmptyDoc false becomes "MODIFY" and returns
        /// AllFolders | Filter. The same item with isEmptyDoc true returns None. A value such as
        /// "Read" matches no case and returns None at the end. A null permissions value throws on
        /// ToUpper before any case is tried.
        /// </summary>
        private FolderAttributes getAttributes()
        {
            // Permission names are matched case-insensitively. Any value other than the four known
            // levels gives no attributes.
            switch (permissions.ToUpper())
            {
                case FULLCONTROL:
                    // An empty document gets no attributes under every permission level, and so do
                    // unknown levels. All four known levels give the same attributes to a
                    // non-empty document.
                    if (isEmptyDoc == true)
                    {
                        return FolderAttributes.None;
                    }
                    else
                    {
                        // The non-empty branches store the result in attrs before returning it,
                        // while the empty branches return None without touching the field. The
                        // Attributes getter assigns attrs from the return value in either case.
                        attrs = FolderAttributes.AllFolders | FolderAttributes.Filter;
                        return attrs;
                    }
                // The MODIFY, PUBLISH and TRANSPORTEXPORT branches repeat the FULLCONTROL logic
                // line for line. Changing one level's attributes alone would make the levels
                // differ.
                case MODIFY:
                    if (isEmptyDoc == true)
                    {
                        return FolderAttributes.None;
                    }
                    else
                    {
                        attrs = FolderAttributes.AllFolders | FolderAttributes.Filter;
                        return attrs;
                    }
                case PUBLISH:
                    if (isEmptyDoc == true)
                    {
                        return FolderAttributes.None;
                    }
                    else
                    {
                        attrs = FolderAttributes.AllFolders | FolderAttributes.Filter;
                        return attrs;
                    }
                case TRANSPORTEXPORT:
                    if (isEmptyDoc == true)
                    {
                        return FolderAttributes.None;
                    }
                    else
                    {
                        attrs = FolderAttributes.AllFolders | FolderAttributes.Filter;
                        return attrs;
                    }
            }
            // Reached only when the upper-cased permission matches none of the four cases, for
            // example "READ" or an empty string.
            return FolderAttributes.None; 
        }
        #endregion
        #region Storage Methods
        /// <summary>
        /// Serializes the document's fields into a byte array. The session and login values held by
        /// the item are not part of the stream.
        /// </summary>
        public override byte[] Persist()
        {
            // Any exception raised while the fields are written is handled by the catch below.
            // That includes the one BinaryWriter throws when a string field is null.
            try
            {
                // Reading the bytes back means reading, in this order, an Int32, then nineteen
                // strings, a Boolean and one last string, with the same code page used to decode
                // the text.
                MemoryStream memoryStreamObject = new MemoryStream();
                // BinaryWriter writes each string with a length prefix, using the machine's
                // default ANSI code page. Text that code page cannot represent is altered when it
                // is stored.
                BinaryWriter binaryWriter = new BinaryWriter(memoryStreamObject, Encoding.Default);
                // The leading 2 is written before any field. After it, the order of the writes is
                // the stored layout, because each value is placed by position only, so reordering
                // or inserting fields changes what every later position holds.
                binaryWriter.Write(2);
                // Each string goes out as a 7-bit-encoded byte length followed by its bytes. A
                // title "Plan" in a single-byte code page becomes the byte 4 followed by four
                // bytes, and an empty string becomes a single zero byte.
                binaryWriter.Write(this.title);
                binaryWriter.Write(this.lockstatus);
                // The raw size text is stored, not the "KB" or "MB" text that setFileSize makes
                // for the grid.
                binaryWriter.Write(this.size);
                binaryWriter.Write(this.date);
                binaryWriter.Write(this.version);
                binaryWriter.Write(this.revision);
                binaryWriter.Write(this.filename);
                binaryWriter.Write(this.creator);
                binaryWriter.Write(this.owner);
                binaryWriter.Write(this.objectid);
                binaryWriter.Write(this.objecttype);
                binaryWriter.Write(this.latestversionid);
                binaryWriter.Write(this.projectid);
                binaryWriter.Write(this.projecttype);
                binaryWriter.Write(this.projectname);
                // Stored in its original case. The upper-casing done in getAttributes and
                // DocumentMenusItems is never written back to the field.
                binaryWriter.Write(this.permissions);
                binaryWriter.Write(this.folderobjectId);
                binaryWriter.Write(this.folderTitle);
                binaryWriter.Write(this.folderobjectType);
                // The flag is written as a single byte between two strings; whatever reads the
                // stream must read a bool at this position.
                binaryWriter.Write(this.isEmptyDoc);
                // Because the flag comes just before it, documentNumber is the last value in the
                // stream and follows the only non-string entry after the leading number.
                binaryWriter.Write(this.documentNumber);
                // BinaryWriter passes each write straight to the MemoryStream, so ToArray returns
                // every field written above without a Flush call.
                return memoryStreamObject.ToArray();
            }
            catch (Exception ex)
            {
                // On failure the user sees the message and the caller receives null instead of a
                // byte array.
                MessageBox.Show(ex.Message);
                return null;
            }
            
        }
        /// <summary>
        /// Handles drag-and-drop effect. (not implemented)
        /// </summary>
        public override int DropEffect(int grfKeyState, long pt)
        {
            // Always reports no drop effect, so nothing can be dropped onto a document.
            return DROPEFFECT_NONE;
        }
        #endregion
        #region IFolderObject Members
        /// <summary>
        /// Returns the actual data to fill grid columns.
        /// </summary>
        public override object GetColumnValue(Column column)
        {
            // The checks run top to bottom, and the first column that compares equal returns. All
            // columns except lock status and size hand back the stored string unchanged, null
            // included.
            if (column == folderItem.ColTitle)
            {
                return this.title;
            }
            if (column == folderItem.ColLockStatus)
            {
                // Only the exact lower-case text "false" leaves the column blank. Any other value,
                // including "False", an empty string or null, shows "X".
                if (this.lockstatus == "false")
                {
                    return null;
                }
                else
                {
                    return "X";
                }
            }
            if (column == folderItem.ColSize)
            {
                // Formatted afresh on every request from the raw byte count, so the grid shows
                // text such as "2 MB" while Persist keeps the raw number text.
                return this.setFileSize(size);
            }
            if (column == folderItem.ColDate)
            {
                // The date is passed through as stored text, so the column shows whatever format
                // the constructor received.
                return this.date;
            }
            if (column == folderItem.ColVersion)
            {
                return this.version;
            }
            if (column == folderItem.ColRevision)
            {
                return this.revision;
            }
            if (column == folderItem.ColfileName)
            {
                return this.filename;
            }
            if (column == folderItem.ColCreator)
            {
                return this.creator;
            }
            if (column == folderItem.ColOwner)
            {
                return this.owner;
            }
            if (column == folderItem.ColDocNumber)
            {
                // The document number is shown here but has no case in GetValueForProperty.
                return this.documentNumber;
            }
            // Columns not listed here get no value.
            return null;
        }
        /// <summary>
        /// Returns the Selected item name.
        /// </summary>
        public override string GetDisplayName(NameOptions opts)
        {

            // The display name is the title whatever name options are asked for.
            return title;
        }
        /// <summary>
        /// Called by the shell for the item's context menu. Reading it also changes shared state on
        /// the singleton, so it is not a pure lookup.
        /// </summary>
        public override ShellMenuItem[] MenuItems
        {
            get
            {
                // The singleton is fetched again on each read rather than at construction, and the
                // reference is kept in singleInstance1.
                this.singleInstance1 = SingletonClass.Singleton.getInstance;
                // The menu paint flag on the shared singleton is cleared every time the menu is
                // requested, before the items are built.
                this.singleInstance1.menuPaint = false;
                // A new array with new delegates bound to this item is built on each read. The
                // enabled flags therefore follow the current permissions and empty flag, and the
                // resource strings are looked up again every time.
                return DocumentMenusItems();
            }
        }
        /// <summary>
        /// Returns the value for individual property tests in search UI and ISearchResult.
        /// </summary>
        public override string GetValueForProperty(string PropertyName)
        {
            // Property names match case-insensitively. Any name not listed, including null-free
            // unknown names, returns the title.
            switch (PropertyName.ToUpper())
            {
                // Keys are compared after ToUpper, so "ObjectId" and "objectid" both return the
                // object id. A null property name throws on ToUpper before any case is tried.
                case "OBJECTID":
                    return this.objectid;
                case "OBJECTTYPE":
                    return this.objecttype;
                case "PERMISSIONS":
                    return this.permissions;
                case "PROJECTID":
                    return this.projectid;
                case "PROJECTTYPE":
                    return this.projecttype;
                case "PROJECTNAME":
                    return this.projectname;
                case "LATESTVERSIONID":
                    return this.latestversionid;
                case "FILENAME":
                    return this.filename;
                // FILETYPE returns the object type, the same value as OBJECTTYPE, not the file
                // extension.
                case "FILETYPE":
                    return this.objecttype;
                case "FOLDERTITLE":
                    // FOLDERTITLE is the only parent-folder value reachable through this method;
                    // the folder id and folder type have no case here.
                    return this.folderTitle;
                case "LOCKSTATUS":
                    return this.lockstatus;
                // Fields without a case, such as owner, date, size or document number, cannot be
                // read through this method. Asking for "OWNER" returns the title.
                default:
                    return title;
            } 
        }
        /// <summary>
        /// Uses the first icon in the file, and the open flag does not change the result.
        /// </summary>
        public override ShellIcon GetIcon(bool open)
        {
            //Returns the icon for the selected item
            string IconFile = getIconFileName();
            // The icon depends only on the extension of filename and, for DWG and DGN, on the
            // object type. Renaming the title through SetName does not change it.
            return ShellIcon.CreateFromFile(IconFile, 0, true, false);
        }
        /// <summary>
        /// Builds an icon path under the install folder held by the singleton; the path is returned
        /// whether or not the file exists.
        /// </summary>
        public string getIconFileName()
        {
            // AppPath is read from the shared singleton on every call and joined to the image path
            // by plain string concatenation. The singleton must therefore hold it before the shell
            // asks for any icon.
            string installPath = SingletonClass.Singleton.getInstance.AppPath;
            // When the file name has no dot, LastIndexOf returns -1, so the whole name is used as
            // the extension and usually falls through to the generic icon.
            string fileType = filename.Substring(filename.LastIndexOf(".") + 1);
            // The extension match is case-insensitive because it is upper-cased first; unlisted
            // extensions get the generic document icon.
            switch (fileType.ToUpper())
            {
                // Example: "plan.v2.DOC" gives "DOC", taken from the last dot, and WORD.ico.
                // "archive.tar.gz" gives "GZ", which has no case and gets genericdoc.ico. Only the
                // three-letter DOC, XLS and PPT are listed, so DOCX, XLSX and PPTX also get the
                // generic icon.
                case "DOC":
                    return installPath + @"\Images\AppImages\WORD.ico";
                case "XLS":
                    return installPath + @"\Images\AppImages\EXCEL.ico";
                case "PPT":
                    return installPath + @"\Images\AppImages\PowerPoint.ico";
                case "MPP":
                    return installPath + @"\Images\AppImages\mpp.ico";
                // JPEG and JPG share one icon file, as TIFF and TIF do further down. HTM and HTML
                // each point to a file of their own.
                case "JPEG":
                    return installPath + @"\Images\AppImages\JPEG.ico";
                case "JPG":
                    return installPath + @"\Images\AppImages\JPEG.ico";
                case "DWG":
                    // A compound document with a DWG or DGN extension gets its own icon; every
                    // other extension uses the same icon whatever the object type.
                    if (objecttype == COMPOUND_DOCUMENT)
                        return installPath + @"\Images\AppImages\dwg_mf.ico";
                    else
                        return installPath + @"\Images\AppImages\dwg.ico";
                case "DGN":
                    // This uses the same exact, case-sensitive type comparison as DWG, so a type
                    // name that differs only in case gets dgn.ico.
                    if (objecttype == COMPOUND_DOCUMENT)
                        return installPath + @"\Images\AppImages\dgn_mf.ico";
                    else
                        return installPath + @"\Images\AppImages\dgn.ico";
                case "HTM":
                    return installPath + @"\Images\AppImages\htm.ico";
                case "HTML":
                    return installPath + @"\Images\AppImages\html.ico";
                case "PDF":
                    return installPath + @"\Images\AppImages\pdf.ico";
                case "PLT":
                    return installPath + @"\Images\AppImages\plt.ico";
                case "TXT":
                    return installPath + @"\Images\AppImages\txt.ico";
                // Executables get App.ico from the same folder; the extension test is all that
                // decides this, whatever the object type.
                case "EXE":
                    return installPath + @"\Images\AppImages\App.ico";
                case "GIF":
                    return installPath + @"\Images\AppImages\GIF.ico";
                case "BPT":
                    return installPath + @"\Images\AppImages\bpt.ico";
                case "TIFF":
                    return installPath + @"\Images\AppImages\tif.ico";
                case "TIF":
                    return installPath + @"\Images\AppImages\tif.ico";
                case "MSG":
                    return installPath + @"\Images\AppImages\message.ico";
                case "BMP":
                    return installPath + @"\Images\AppImages\bmp.ico";
                case "VSD":
                    return installPath + @"\Images\AppImages\vsd.ico";
                case "WAV":
                    return installPath + @"\Images\AppImages\wav.ico";
                case "ZIP":
                    return installPath + @"\Images\AppImages\zip.ico";
                default:
                    return installPath + @"\Images\AppImages\genericdoc.ico";
            }
        }
        #endregion
        #region ViewMenuItems
        #region CommnadsToCreateNewDmsObject
        public void NewBPI(object sender, EventArgs args)
        {
        }

        public void NewMatridoxOR(object sender, EventArgs args)
        {
        }
        #endregion
        public void ModifyBinder(object sender, EventArgs args)
        {
        }

        /// <summary>
        /// This subroutine will copy the document to the target folder.
        /// </summary>
        public void CopyTo(object sender, EventArgs args)
        {
            // Any exception while building the list or inside ProcessCopyTo is reported in a
            // message box instead of propagating to the shell.
            try
            {
                // The list has no keys, so its receiver can tell the entries apart only by their
                // position. Keep this order, and note that it is not the same across the menu
                // handlers.
                IList paramArray = new ArrayList();
                // The session and login values come from the shared singleton, not from the copies
                // passed to the constructor.
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                // Index layout: 0 session id, 1 object id, 2 object type, 3 title, 4 permissions,
                // 5 project id, 6 project type, 7 project name, 8 latest version id, 9 file name,
                // 10 login response, 11 date, 12 owner, 13 folder type, 14 command text, 15
                // category, 16 window. That makes 17 entries in all.
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                // Here the login response sits at index 10, inside the document fields. In
                // Properties, History and the previous-revision and reference lists it sits at 13,
                // and in CheckIn at 14.
                paramArray.Add(SingletonClass.Singleton.getInstance.loginresponse);
                // Date and owner appear only in the CopyTo and MoveTo lists. No other command
                // receives them.
                paramArray.Add(this.date);
                paramArray.Add(this.owner);
                paramArray.Add(this.folderobjectType);
                // The command text at index 14 is the only place where the CopyTo and MoveTo lists
                // differ in content.
                paramArray.Add("ID_COPYTO");
                // The category string added here depends on the same exact object-type comparison
                // used for the icon and the menu.
                if (objecttype == COMPOUND_DOCUMENT)
                {
                    // Index 15 is "compounddocument" only for the exact compound type name; any
                    // other type, null included, sends "documents".
                    paramArray.Add("compounddocument");
                }
                else
                {
                    paramArray.Add("documents");
                }
                // The sender must be the Explorer window as an IWin32Window. If it is not, the
                // cast throws, and the catch below shows the message.
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                // The finished 17-entry list goes to ProcessCopyTo. The item keeps no record of
                // the copy, and its fields still describe the source document afterwards.
                implementedClass.ProcessCopyTo(paramArray);  
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine moves the document to the target folder.
        /// </summary>
        public void MoveTo(object sender, EventArgs args)
        {
            try
            {
                // Built in exactly the same order as in CopyTo, so the receiver sees the same
                // indexes: 0 to 13 as there, 14 the command text, 15 the category and 16 the
                // window.
                IList paramArray = new ArrayList();
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                paramArray.Add(SingletonClass.Singleton.getInstance.loginresponse);
                paramArray.Add(this.date);
                paramArray.Add(this.owner);
                paramArray.Add(this.folderobjectType);
                // Differs from CopyTo only in the command string added here and the method called.
                paramArray.Add("ID_MOVETO");
                // Category selection uses the same exact comparison with the compound type name as
                // CopyTo and the menu switch.
                if (objecttype == COMPOUND_DOCUMENT)
                {
                    paramArray.Add("compounddocument");
                }
                else
                {
                    paramArray.Add("documents");
                }
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                // After the move, this item still holds its old parent folder data. Nothing here
                // updates the fields to the target folder.
                implementedClass.ProcessMoveTo(paramArray);  
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine will open the properties dialog
        /// for the selected document.
        /// </summary>
        public void Properties(object sender, EventArgs args)
        {
            try
            {
                // Unlike CopyTo, this list carries the parent folder's id, title and type, and
                // puts the login response just before the window handle.
                IList paramArray = new ArrayList();
                // Index layout: 0 session id, 1 object id, 2 object type, 3 title, 4 permissions,
                // 5 project id, 6 project type, 7 project name, 8 latest version id, 9 file name,
                // 10 folder id, 11 folder title, 12 folder type, 13 login response, 14 window.
                // That makes 15 entries.
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                paramArray.Add(this.folderobjectId);
                paramArray.Add(this.folderTitle);
                paramArray.Add(this.folderobjectType);
                paramArray.Add(SingletonClass.Singleton.getInstance.loginresponse);
                // The cast comes only after fourteen entries have been added. If it fails, the
                // partly built list is dropped and the catch shows the message.
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                implementedClass.ProcessProperties(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine will checkin the selected  document.
        /// </summary>
        public void CheckIn(object sender, EventArgs args)
        {
            try
            {
                IList paramArray = new ArrayList();
                // Index layout: 0 to 9 the same ten document fields as Properties, 10 to 12 folder
                // id, title and type, 13 window, 14 login response. That makes 15 entries.
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                paramArray.Add(this.folderobjectId);
                paramArray.Add(this.folderTitle);
                paramArray.Add(this.folderobjectType);
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                // The raw window handle is also stored on the shared singleton before the call. In
                // this list, the login response comes after the window handle rather than before
                // it.
                SingletonClass.Singleton.getInstance.explorerHandle = ((IWin32Window)sender).Handle;
                // Added only after the window handle has been stored on the singleton, so the
                // login response ends up at index 14.
                paramArray.Add(SingletonClass.Singleton.getInstance.loginresponse);
                // CheckIn is enabled under PUBLISH, MODIFY and FULLCONTROL in every menu,
                // including those for empty documents. It is off under TRANSPORTEXPORT and unknown
                // levels.
                implementedClass.ProcessCheckin(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This subroutine will checkout the selected  document.
        /// </summary>
        public void CheckOut(object sender, EventArgs args)
        {
            try
            {
                // Check-out passes no login response, and the window handle is the last entry.
                IList paramArray = new ArrayList();
                // Index layout: 0 to 9 the ten document fields, 10 to 12 folder id, title and
                // type, and 13 window. That makes 14 entries, the same layout as Open.
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                paramArray.Add(this.folderobjectId);
                paramArray.Add(this.folderTitle);
                paramArray.Add(this.folderobjectType);
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                // CheckOut is enabled under PUBLISH, MODIFY and FULLCONTROL for compound and
                // non-empty documents. It is off in every empty-document menu.
                implementedClass.ProcessCheckout(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This subroutine will lock the selected  document.
        /// </summary>
        public void Lock(object sender, EventArgs args)
        {
            try
            {
                // Lock, UnLock and Delete send the same ten fields followed by the window handle,
                // with no folder or login data.
                IList paramArray = new ArrayList();
                // Index layout: 0 session id through 9 file name, as in the other lists, then the
                // window at 10. That makes 11 entries.
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                // Lock is enabled under PUBLISH, MODIFY and FULLCONTROL in every menu, empty
                // documents included, and off under TRANSPORTEXPORT and unknown levels.
                implementedClass.ProcessLock(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine will unlock the selected  document.
        /// </summary>
        public void UnLock(object sender, EventArgs args)
        {
            try
            {
                // The layout is the same 11 entries as Lock, so a receiver can read both lists by
                // the same indexes.
                IList paramArray = new ArrayList();
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                // UnLock is enabled in exactly the same menus as Lock.
                implementedClass.ProcessUnLock(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine will delete the selected document.
        /// </summary>
        public void Delete(object sender, EventArgs args)
        {
            try
            {
                // The layout is again the same 11 entries as Lock and UnLock, with the window at
                // index 10.
                IList paramArray = new ArrayList();
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                // Delete is enabled only under FULLCONTROL in every menu, so at any other level
                // this handler cannot be reached from the menus built here.
                implementedClass.ProcessDelete(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine will open the PreviousRevisions dialog
        ///  for the selected documnet.
        /// </summary>
        public void ShowPrevRev(object sender, EventArgs args)
        {
            try
            {
                // No window handle is passed here, so the sender is not used.
                IList paramArray = new ArrayList();
                // Index layout: 0 to 9 the ten document fields, 10 to 12 folder id, title and
                // type, and 13 login response. That makes 14 entries, with no window.
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                paramArray.Add(this.folderobjectId);
                paramArray.Add(this.folderTitle);
                paramArray.Add(this.folderobjectType);
                paramArray.Add(SingletonClass.Singleton.getInstance.loginresponse);
                // ShowPreviousRevisions is enabled in every menu built here, at every permission
                // level and for empty documents too.
                implementedClass.ShowPreviousRevisions(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine will open the ShowReferenceFiles
        /// dialog for the selected document
        /// </summary>
        public void ShowRefFiles(object sender, EventArgs args)
        {
            try
            {
                // The layout is the same 14 entries as ShowPrevRev, ending with the login response
                // at index 13 and carrying no window.
                IList paramArray = new ArrayList();
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                paramArray.Add(this.folderobjectId);
                paramArray.Add(this.folderTitle);
                paramArray.Add(this.folderobjectType);
                paramArray.Add(SingletonClass.Singleton.getInstance.loginresponse);
                // Among the menus built here, only the compound-document menus enable this entry,
                // and they do so at every permission level.
                implementedClass.ShowReferenceFiles(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine will open the security settings
        /// dialog.
        /// </summary>
        public void Security(object sender, EventArgs args)
        {
            // There is no try block here, so a bad sender or a failure in the call reaches the
            // caller instead of a message box.
            IList paramArray = new ArrayList();
            // Index layout: 0 session id, 1 object id, 2 object type, 3 title, 4 permissions, 5
            // project id, 6 project type, 7 project name, 8 login response, 9 window. That makes
            // 10 entries, with no latest version id or file name.
            paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
            paramArray.Add(this.objectid);
            paramArray.Add(this.objecttype);
            paramArray.Add(this.title);
            paramArray.Add(this.permissions);
            paramArray.Add(this.projectid);
            paramArray.Add(this.projecttype);
            paramArray.Add(this.projectname);
            paramArray.Add(SingletonClass.Singleton.getInstance.loginresponse);
            IWin32Window explorerHandle = (IWin32Window)sender;
            paramArray.Add(explorerHandle);
            // Security is enabled in every menu built here, so this handler is reachable at any
            // permission level.
            implementedClass.Security(paramArray);
        }
        /// <summary>
        /// This subroutine will open the document history
        /// dialog for the selected document.
        /// </summary>
        public void History(object sender, EventArgs args)
        {
            try
            {
                // The layout is the same 15 entries as Properties: the ten document fields, folder
                // id, title and type, login response at 13 and window at 14.
                IList paramArray = new ArrayList();
                paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
                paramArray.Add(this.objectid);
                paramArray.Add(this.objecttype);
                paramArray.Add(this.title);
                paramArray.Add(this.permissions);
                paramArray.Add(this.projectid);
                paramArray.Add(this.projecttype);
                paramArray.Add(this.projectname);
                paramArray.Add(this.latestversionid);
                paramArray.Add(this.filename);
                paramArray.Add(this.folderobjectId);
                paramArray.Add(this.folderTitle);
                paramArray.Add(this.folderobjectType);
                paramArray.Add(SingletonClass.Singleton.getInstance.loginresponse);
                IWin32Window explorerHandle = (IWin32Window)sender;
                paramArray.Add(explorerHandle);
                // History is enabled in every menu built here, including those for empty documents
                // and unknown levels.
                implementedClass.ProcessHistory(paramArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This subroutine will Show the selected file.
        /// </summary>
        public void View(object sender, EventArgs args)
        {
            // View and Download send only the ten document fields: no handle, folder or login
            // data, and no exception handling.
            IList paramArray = new ArrayList();
            // Index layout: 0 session id, 1 object id, 2 object type, 3 title, 4 permissions, 5
            // project id, 6 project type, 7 project name, 8 latest version id, 9 file name. That
            // makes 10 entries.
            paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
            paramArray.Add(this.objectid);
            paramArray.Add(this.objecttype);
            paramArray.Add(this.title);
            paramArray.Add(this.permissions);
            paramArray.Add(this.projectid);
            paramArray.Add(this.projecttype);
            paramArray.Add(this.projectname);
            paramArray.Add(this.latestversionid);
            paramArray.Add(this.filename);
            // View is enabled in every compound menu and every non-empty menu, even for unknown
            // levels, and disabled in every empty non-compound menu.
            implementedClass.View(paramArray);
        }
        public void Download(object sender, EventArgs args)
        {
            // The same ten entries in the same order as View, so both receivers get identical
            // lists. An exception here reaches the caller, because there is no try block.
            IList paramArray = new ArrayList();
            paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
            paramArray.Add(this.objectid);
            paramArray.Add(this.objecttype);
            paramArray.Add(this.title);
            paramArray.Add(this.permissions);
            paramArray.Add(this.projectid);
            paramArray.Add(this.projecttype);
            paramArray.Add(this.projectname);
            paramArray.Add(this.latestversionid);
            paramArray.Add(this.filename);
            // Download is enabled under the four known levels for compound and non-empty
            // documents. It is off for unknown levels and in every empty non-compound menu.
            implementedClass.Download(paramArray);
        }
        public void NewBusinessProcessInstance(object sender, EventArgs args)
        {


        }
        /// <summary>
        /// Execute the document.
        /// </summary>
        public void Open(object sender, EventArgs args)
        {
            // Index layout: 0 to 9 the ten document fields, 10 to 12 folder id, title and type,
            // and 13 window. That makes 14 entries, the same as CheckOut.
            IList paramArray = new ArrayList();
            paramArray.Add(SingletonClass.Singleton.getInstance.sessionID);
            paramArray.Add(this.objectid);
            paramArray.Add(this.objecttype);
            paramArray.Add(this.title);
            paramArray.Add(this.permissions);
            paramArray.Add(this.projectid);
            paramArray.Add(this.projecttype);
            paramArray.Add(this.projectname);
            paramArray.Add(this.latestversionid);
            paramArray.Add(this.filename);
            paramArray.Add(this.folderobjectId);
            paramArray.Add(this.folderTitle);
            paramArray.Add(this.folderobjectType);
            // Open stores the window handle on the shared singleton, like CheckIn does, and has no
            // exception handling.
            IWin32Window explorerHandle = (IWin32Window)sender;
            paramArray.Add(explorerHandle);
            SingletonClass.Singleton.getInstance.explorerHandle = ((IWin32Window)sender).Handle;
            // Open is enabled under the four known levels for compound and non-empty documents,
            // like Download. It is the only menu entry whose fifth constructor argument is true.
            implementedClass.Open(paramArray);
        }

        #endregion
        #region IStreamPersist Members
        /// <summary>
        /// Renaming changes only the local title, which is what GetDisplayName returns; no other
        /// field changes.
        /// </summary>
        public override void SetName(IWin32Window owner, string name, NameOptions opts)
        {
            // Nothing is sent to the command object here. The new name shows through
            // GetDisplayName and the title column, and goes into the stream on the next Persist
            // call.
            title = name;
        }
        #endregion
        #region Util Functions
        /// <summary>
        /// Returns the menu items for the document, by its type and permissions.
        /// </summary>
        /// <returns>array of items</returns>
        public ShellMenuItem[] DocumentMenusItems()
        {

            // Every label is looked up by a key equal to the handler's purpose, and each entry
            // passes that text as both its first and second argument. A key missing from the
            // resources gives null text.
            ResourceManager resourceManager = ClassNeighborhoodClass.getResourceManager();
            // The object type is compared exactly, including case, with the compound document type
            // name. Only that exact name takes this branch; every other type takes the default
            // branch.
            switch (objecttype)
            {
                // The compound branch never reads isEmptyDoc, so an empty compound document gets
                // the same menu as a full one, even though getAttributes reports None for it.
                case COMPOUND_DOCUMENT:
                    // In every menu below, entries with empty text and no handler are separators.
                    // The third argument is the flag that changes between permission levels, and
                    // the item order stays the same in every case.
                    switch (permissions.ToUpper())
                    {
                        // Each array below has 19 entries: View, Open, separator, CopyTo, MoveTo,
                        // separator, Download, CheckIn, CheckOut, Lock, UnLock, Delete, separator,
                        // ShowPreviousRevisions, ShowReferenceFiles, Security, separator,
                        // Properties, History.
                        case (TRANSPORTEXPORT):
                            // For compound documents, TRANSPORTEXPORT turns on reading, copying
                            // and download, and leaves the change and lock verbs off.
                            return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),true,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),true,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),false,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),false,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),false,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),false,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),true,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                        // PUBLISH and MODIFY give the same compound-document menu: check-in,
                        // check-out, lock and unlock are on, while MoveTo and Delete stay off.
                        case (PUBLISH):
                            // Enabled here: View, Open, CopyTo, Download, CheckIn, CheckOut, Lock,
                            // UnLock and every information entry. Only MoveTo and Delete are off.
                            return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),true,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),true,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),true,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),true,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                        case (MODIFY):
                            // Matches the PUBLISH array entry for entry, so the menu cannot tell
                            // the two levels apart.
                            return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),true,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"),resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"),resourceManager.GetString("Download"),true,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"),resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"),resourceManager.GetString("CheckOut"),true,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"),resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"),resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"),resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"),resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"),resourceManager.GetString("ShowReferenceFiles"),true,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"),resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"),resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"),resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                        // Only FULLCONTROL turns on MoveTo and Delete.
                        case (FULLCONTROL):
                            // Every non-separator entry is enabled here, which makes this the only
                            // compound menu where MoveTo and Delete can be chosen.
                            return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"),resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"),resourceManager.GetString("Open"),true,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"),resourceManager.GetString("MoveTo"),true,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"),resourceManager.GetString("Download"),true,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"),resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"),resourceManager.GetString("CheckOut"),true,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"),resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"),resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"),resourceManager.GetString("Delete"),true,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"),resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"),resourceManager.GetString("ShowReferenceFiles"),true,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"),resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"),resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"),resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        };
                    }
                    // An unrecognized permission level for a compound document leaves only View
                    // and the information verbs on; Open, CopyTo and Download are off.
                    return new ShellMenuItem[] 
				            {  
                                new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"), true, false, false, new System.EventHandler(this.View)),
                                new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"), false, false, true, new System.EventHandler(this.Open)),
                                new ShellMenuItem("", "", false, true, false, null),
                                new ShellMenuItem(resourceManager.GetString("CopyTo"), resourceManager.GetString("CopyTo"), false, false, false, new System.EventHandler(this.CopyTo)),
                                new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"), false, false, false, new System.EventHandler(this.MoveTo)),
                                new ShellMenuItem("", "", false, true, false, null),
                                new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"), false, false, false, new System.EventHandler(this.Download)),
                                new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"), false, false, false, new System.EventHandler(this.CheckIn)),
                                new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"), false, false, false, new System.EventHandler(this.CheckOut)),
                                new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"), false, false, false, new System.EventHandler(this.Lock)),
                                new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"), false, false, false, new System.EventHandler(this.UnLock)),
                                new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"), false, false, false, new System.EventHandler(this.Delete)),
                                new ShellMenuItem("", "", false, true, false, null),
                                new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"), true, false, false, new System.EventHandler(this.ShowPrevRev)),
                                new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"), true, false, false, new System.EventHandler(this.ShowRefFiles)),
                                new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"), true, false, false, new System.EventHandler(this.Security)),
                                new ShellMenuItem("", "", false, true, false, null),
                                new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"), true, false, false, new System.EventHandler(this.Properties)),
                                new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"), true, false, false, new System.EventHandler(this.History))
			                };
                // Any object type other than the exact compound name, including null, lands here,
                // because the switch compares the text exactly and has no null case.
                default:
                    // Empty documents get their own menus in which View, Open, Download and
                    // CheckOut are always off, but CopyTo, and under PUBLISH and above CheckIn,
                    // Lock and Unlock, stay on.
                    if (isEmptyDoc==true)
                    {
                        // This is the same case-insensitive permission switch as the other two,
                        // entered only when isEmptyDoc is true.
                        switch (permissions.ToUpper())
                        {
                            case (TRANSPORTEXPORT):
                                // Enabled here: CopyTo, ShowPreviousRevisions, Security,
                                // Properties and History. Everything else, ShowReferenceFiles
                                // included, is off.
                                return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),false,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),false,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),false,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),false,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),false,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),false,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),false,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                            case (PUBLISH):
                                // Adds CheckIn, Lock and UnLock to the TRANSPORTEXPORT set. View,
                                // Open, Download, CheckOut, MoveTo, Delete and ShowReferenceFiles
                                // stay off.
                                return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),false,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),false,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),false,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),false,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                            case (MODIFY):
                                // Matches the empty-document PUBLISH array entry for entry.
                                return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),false,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),false,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),false,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),false,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                            case (FULLCONTROL):
                                // Adds MoveTo and Delete to the PUBLISH set. View, Open, Download,
                                // CheckOut and ShowReferenceFiles stay off even at this level.
                                return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),false,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),false,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),true,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),false,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),false,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),true,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        };
                        }
                        // An empty document with an unrecognized permission level gets only the
                        // history, security, property and previous-revision items.
                        return new ShellMenuItem[] 
				                        {  
                                            new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),false,false,false,new System.EventHandler(this.View)),
                                            new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),false,false,true,new System.EventHandler(this.Open)),
                                            new ShellMenuItem("", "", false, true, false,null),
                                            new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),false,false,false,new System.EventHandler(this.CopyTo)),
                                            new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                            new ShellMenuItem("", "", false, true, false, null),
                                            new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),false,false,false,new System.EventHandler(this.Download)),
                                            new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),false,false,false,new System.EventHandler(this.CheckIn)),
                                            new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),false,false,false,new System.EventHandler(this.CheckOut)),
                                            new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),false,false,false,new System.EventHandler(this.Lock)),
                                            new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),false,false,false,new System.EventHandler(this.UnLock)),
                                            new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                            new ShellMenuItem("", "", false, true, false,null),
                                            new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                            new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false ,false,false,new System.EventHandler(this.ShowRefFiles)),
                                            new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                            new ShellMenuItem("", "", false, true, false,null),
                                            new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                            new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        };

                    }
                    // For non-compound documents, ShowReferenceFiles is off at every permission
                    // level; otherwise the menus match the compound-document ones.
                    switch (permissions.ToUpper())
                    {
                        case (TRANSPORTEXPORT):
                            // Same enabled set as the compound TRANSPORTEXPORT menu apart from
                            // ShowReferenceFiles: View, Open, CopyTo, Download and the other
                            // information entries are on, while the change and lock verbs are off.
                            return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),true,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),true,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),false,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),false,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),false,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),false,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                        case (PUBLISH):
                            // Enabled here: View, Open, CopyTo, Download, CheckIn, CheckOut, Lock,
                            // UnLock, ShowPreviousRevisions, Security, Properties and History.
                            // MoveTo and Delete are off.
                            return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),true,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),true,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),true,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                        case (MODIFY):
                            // Matches the non-empty PUBLISH array entry for entry.
                            return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),true,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),true,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),true,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        }; 
                        case (FULLCONTROL):
                            // Every non-separator entry except ShowReferenceFiles is enabled, so
                            // this is the only non-empty, non-compound menu that offers MoveTo and
                            // Delete.
                            return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),true,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),true,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),true,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),true,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),true,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),true,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),true,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),true,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),true,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        };
                    }
                    // A non-empty, non-compound document with an unrecognized permission level
                    // gets View and the information verbs only.
                    return new ShellMenuItem[] 
				                    {  
                                        new ShellMenuItem(resourceManager.GetString("View"), resourceManager.GetString("View"),true,false,false,new System.EventHandler(this.View)),
                                        new ShellMenuItem(resourceManager.GetString("Open"), resourceManager.GetString("Open"),false,false,true,new System.EventHandler(this.Open)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("CopyTo"),resourceManager.GetString("CopyTo"),false,false,false,new System.EventHandler(this.CopyTo)),
                                        new ShellMenuItem(resourceManager.GetString("MoveTo"), resourceManager.GetString("MoveTo"),false,false,false,new System.EventHandler(this.MoveTo)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Download"), resourceManager.GetString("Download"),false,false,false,new System.EventHandler(this.Download)),
                                        new ShellMenuItem(resourceManager.GetString("CheckIn"), resourceManager.GetString("CheckIn"),false,false,false,new System.EventHandler(this.CheckIn)),
                                        new ShellMenuItem(resourceManager.GetString("CheckOut"), resourceManager.GetString("CheckOut"),false,false,false,new System.EventHandler(this.CheckOut)),
                                        new ShellMenuItem(resourceManager.GetString("Lock"), resourceManager.GetString("Lock"),false,false,false,new System.EventHandler(this.Lock)),
                                        new ShellMenuItem(resourceManager.GetString("UnLock"), resourceManager.GetString("UnLock"),false,false,false,new System.EventHandler(this.UnLock)),
                                        new ShellMenuItem(resourceManager.GetString("Delete"), resourceManager.GetString("Delete"),false,false,false,new System.EventHandler(this.Delete)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("ShowPreviousRevisions"), resourceManager.GetString("ShowPreviousRevisions"),true,false,false,new System.EventHandler(this.ShowPrevRev)),
                                        new ShellMenuItem(resourceManager.GetString("ShowReferenceFiles"), resourceManager.GetString("ShowReferenceFiles"),false,false,false,new System.EventHandler(this.ShowRefFiles)),
                                        new ShellMenuItem(resourceManager.GetString("Security"), resourceManager.GetString("Security"),true,false,false,new System.EventHandler(this.Security)),
                                        new ShellMenuItem("", "", false, true, false, null),
                                        new ShellMenuItem(resourceManager.GetString("Properties"), resourceManager.GetString("Properties"),true,false,false,new System.EventHandler(this.Properties)),
                                        new ShellMenuItem(resourceManager.GetString("History"), resourceManager.GetString("History"),true,false,false,new System.EventHandler(this.History))
			                        };
            }
        }
        #endregion
    }
}
