/*
 * Carries out download, upload, open, view and workflow-instance listing for explorer entries by
 * turning positional IList arguments into COM model objects and handing them to COM helper
 * services inside VBA collections. Each COM-based method takes the session id from the shared
 * singleton, builds a Folder, Document, CompoundDocument or Binder from the arguments, adds it to
 * a collection next to keyed session and user entries, and makes one helper call. Exceptions
 * raised during that work are logged, and afterwards the method releases the COM wrappers it
 * created and writes log markers 1, 2 and 3. Upload also asks the browser window to refresh.
 * getInstancesforProcess instead exchanges XML with a workflow service, swallows its exceptions
 * and returns one processLogColl per instance.
 */
namespace SelriLio
{
    using System;
    using System.Collections;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ADMINADAPTORLib;
    using CitDMSFTE;
    using CitObjectModel;
    using DMSADAPTORLib;
    using ExplorerHelper;
    using Helper;
    using HelperClasses;
    using SingletonClass;
    using VBA;
    using WindowsShell;
    using XMLLib;

    public partial class SelriLioClass : NeighborhoodClass
    {
        /// <summary>
        /// Batches every selected shell entry into one collection and makes a single Download call
        /// on the file-transfer helper. The entries come from fos, while the space id, type and
        /// name come from inparams entries 5, 6 and 7 and are applied to every object built. The
        /// collection starts with SessionId and UserId entries, followed by one "ObjectN" entry per
        /// recognised entry, where N is that entry's position in fos.
        /// </summary>
        public override void MultiSelectDownload(WindowsShell.Nspace.IFolderObject[] fos, IList inparams)
        {
            string sessionID = this.singleInstance.sessionID;
            // These locals hold the current entry's values and are reused across loop passes; each
            // branch overwrites only the ones it reads, so a value can remain from an earlier
            // entry.
            string objectId = "";
            string objectType = "";
            string title = "";
            string permissions = "";
            // These inparams reads happen before the try block, so a list that is too short, or a
            // null entry, throws to the caller instead of being logged.
            string spaceId = inparams[5].ToString();
            string spaceType = inparams[6].ToString();
            string spaceName = inparams[7].ToString();
            string latestVersionId = "";
            string fileName = "";
            Root.writetoLog("folderItem", "Download", 1);
            // The file-transfer helper performs the download; the explorer helper is used here
            // only to create the two VBA collections.
            FTEServicesEH serviceshelper = new FTEServicesEHClass();
            ExplorerHelperClass explorerHelper = new ExplorerHelperClassClass();
            // coll gathers the permission string of every built object, and collection2 is the
            // payload passed to Download.
            VBA.Collection coll = explorerHelper.CreateVBACollection();
            VBA.Collection collection2 = explorerHelper.CreateVBACollection();
            // VBA.Collection.Add takes its item, key, before and after arguments by reference, so
            // every value and key is first placed in an object local; Missing.Value fills each
            // optional argument that is not supplied.
            object sessionObject = sessionID;
            object userObject = null;
            object sessionIdKey = "SessionId";
            object userIdKey = "UserId";
            object missing = System.Reflection.Missing.Value;
            object serviceObject = null;
            // SessionId and a null UserId are added before the loop, so they are present even when
            // fos is empty; in that case Download receives only these two entries.
            collection2.Add(ref sessionObject, ref sessionIdKey, ref missing, ref missing);
            collection2.Add(ref userObject, ref userIdKey, ref missing, ref missing);
            try
            {
                object permissionKey;
                object objectKey;
                // i is both the position in fos and the source of the keys. Each position is used
                // once, so the "PermN" and "ObjectN" keys never repeat within a call, which
                // matters because a VBA collection raises an error on a duplicate key.
                uint i = 0;
                while (i < fos.Length)
                {
                    // The branch is chosen by comparing the runtime type's full name as a string.
                    // An entry matching none of the three names is skipped with no message and no
                    // key, so the N values can have gaps; for example, a folderItem, an
                    // unrecognised entry and a BinderItem give Object0 and Object2.
                    string typeName = fos[i].GetType().ToString();
                    if (typeName == "SelriLio.folderItem")
                    {
                        // Folders take their fields from the entry's properties; no version id or
                        // file name is read for them.
                        Folder folderDetails = new FolderClass();
                        folderItem folderItem = (folderItem) fos[i];
                        objectType = folderItem.GetValueForProperty("ObjectType");
                        objectId = folderItem.GetValueForProperty("ObjectId");
                        title = folderItem.GetValueForProperty("Title");
                        permissions = folderItem.GetValueForProperty("permissions");
                        // Example: the third entry (i = 2) is keyed "Perm2" in coll and "Object2"
                        // in collection2.
                        permissionKey = "Perm" + i.ToString();
                        folderDetails.objectType = objectType;
                        folderDetails.objectId = objectId;
                        folderDetails.title = title;
                        folderDetails.fileType = "FO";
                        serviceObject = permissions;
                        // Every built object's permissionColl is set to the same coll, so each one
                        // refers to a single collection that holds the permission strings of all
                        // entries added, keyed Perm0, Perm1 and so on.
                        coll.Add(ref serviceObject, ref permissionKey, ref missing, ref missing);
                        folderDetails.permissionColl = coll;
                        // A folder stores the space on parentSpace, whereas documents use
                        // parentFolder.parentSpace and binders use their own SpaceId, SpaceName
                        // and SpaceType fields.
                        folderDetails.parentSpace.objectId = spaceId;
                        folderDetails.parentSpace.objectName = spaceName;
                        folderDetails.parentSpace.objectType = spaceType;
                        objectKey = "Object" + i.ToString();
                        // serviceObject is reused as the by-reference item argument and then
                        // cleared, after which the local folder wrapper is released.
                        serviceObject = folderDetails;
                        collection2.Add(ref serviceObject, ref objectKey, ref missing, ref missing);
                        serviceObject = null;
                        Marshal.ReleaseComObject(folderDetails);
                        folderDetails = null;
                    }
                    else if (typeName == "SelriLio.Item")
                    {
                        // An Item's ObjectType property decides which model class is built; the id
                        // and title are read before that decision.
                        Item item = (Item) fos[i];
                        objectType = item.GetValueForProperty("ObjectType");
                        objectId = item.GetValueForProperty("ObjectId");
                        title = item.GetValueForProperty("Title");
                        // Plain documents read the latest version id, file name and permissions
                        // and are sent with fileType "FI".
                        if (objectType == "mitezo.bizcomponent.dms.model.Document")
                        {
                            latestVersionId = item.GetValueForProperty("LatestVersionId");
                            fileName = item.GetValueForProperty("filename");
                            permissions = item.GetValueForProperty("permissions");
                            permissionKey = "Perm" + i.ToString();
                            Document document = new DocumentClass();
                            document.objectType = objectType;
                            document.objectId = objectId;
                            document.title = title;
                            serviceObject = permissions;
                            coll.Add(ref serviceObject, ref permissionKey, ref missing, ref missing);
                            document.permissionColl = coll;
                            document.parentFolder.parentSpace.objectId = spaceId;
                            document.parentFolder.parentSpace.objectName = spaceName;
                            document.parentFolder.parentSpace.objectType = spaceType;
                            document.latestVersion.objectId = latestVersionId;
                            document.latestVersion.userFileName = fileName;
                            document.fileType = "FI";
                            objectKey = "Object" + i.ToString();
                            serviceObject = document;
                            collection2.Add(ref serviceObject, ref objectKey, ref missing, ref missing);
                            serviceObject = null;
                            Marshal.ReleaseComObject(document);
                            document = null;
                        }
                        else if (objectType == "mitezo.bizcomponent.dms.model.CompoundDocument")
                        {
                            // Compound documents follow the same steps as plain documents but use
                            // CompoundDocumentClass and fileType "MF".
                            CompoundDocument document2 = new CompoundDocumentClass();
                            latestVersionId = item.GetValueForProperty("LatestVersionId");
                            fileName = item.GetValueForProperty("filename");
                            permissions = item.GetValueForProperty("permissions");
                            permissionKey = "Perm" + i.ToString();
                            document2.objectType = objectType;
                            document2.objectId = objectId;
                            document2.title = title;
                            serviceObject = permissions;
                            coll.Add(ref serviceObject, ref permissionKey, ref missing, ref missing);
                            document2.permissionColl = coll;
                            document2.parentFolder.parentSpace.objectId = spaceId;
                            document2.parentFolder.parentSpace.objectName = spaceName;
                            document2.parentFolder.parentSpace.objectType = spaceType;
                            document2.latestVersion.objectId = latestVersionId;
                            document2.latestVersion.userFileName = fileName;
                            document2.fileType = "MF";
                            objectKey = "Object" + i.ToString();
                            serviceObject = document2;
                            collection2.Add(ref serviceObject, ref objectKey, ref missing, ref missing);
                            serviceObject = null;
                            Marshal.ReleaseComObject(document2);
                            document2 = null;
                        }
                        else
                        {
                            // Any other Item type shows a message box and adds nothing for this
                            // position; the loop then continues with the next entry.
                            MessageBox.Show("Unknown Item Type");
                        }
                    }
                    else if (typeName == "SelriLio.BinderItem")
                    {
                        // Binders reuse the title as latestVersion's user file name, because no
                        // file name property is read for them.
                        Binder binder = new BinderClass();
                        BinderItem binderItem = (BinderItem) fos[i];
                        objectType = binderItem.GetValueForProperty("ObjectType");
                        objectId = binderItem.GetValueForProperty("ObjectId");
                        title = binderItem.GetValueForProperty("Title");
                        permissions = binderItem.GetValueForProperty("permissions");
                        permissionKey = "Perm" + i.ToString();
                        binder.objectType = objectType;
                        binder.objectId = objectId;
                        binder.title = title;
                        binder.latestVersion.userFileName = title;
                        binder.fileType = "BI";
                        serviceObject = permissions;
                        coll.Add(ref serviceObject, ref permissionKey, ref missing, ref missing);
                        binder.permissionColl = coll;
                        binder.SpaceId = spaceId;
                        binder.SpaceName = spaceName;
                        binder.SpaceType = spaceType;
                        objectKey = "Object" + i.ToString();
                        serviceObject = binder;
                        collection2.Add(ref serviceObject, ref objectKey, ref missing, ref missing);
                        serviceObject = null;
                        Marshal.ReleaseComObject(binder);
                        binder = null;
                    }
                    i += 1;
                }
                // Download is called once, after every entry has been added. If any step in the
                // loop throws, the catch logs the exception and Download is not reached for this
                // call.
                serviceshelper.Download(ref collection2);
            }
            catch (Exception exception)
            {
                Logger.write(exception);
            }
            // The cleanup below runs after the try/catch whether or not an exception was logged;
            // markers 1, 2 and 3 bracket entry, the end of the work and the end of cleanup.
            Root.writetoLog("folderItem", "Download", 2);
            // Each collection and helper created here is released once, including coll, which
            // every built object's permissionColl refers to.
            Marshal.ReleaseComObject(coll);
            coll = null;
            Marshal.ReleaseComObject(collection2);
            collection2 = null;
            missing = null;
            sessionIdKey = null;
            userIdKey = null;
            sessionObject = null;
            userObject = null;
            serviceObject = null;
            Marshal.ReleaseComObject(serviceshelper);
            Marshal.ReleaseComObject(explorerHelper);
            serviceshelper = null;
            explorerHelper = null;
            Root.writetoLog("folderItem", "Download", 3);
        }

        /// <summary>
        /// Sends one explorer entry for download. inparams gives the object id, type, title and
        /// permissions at entries 1 to 4 and the space id, type and name at 5 to 7; only the two
        /// document branches read entries 8 and 9, the latest version id and the file name. Unlike
        /// MultiSelectDownload, the permission string and the object are added without keys.
        /// </summary>
        public override void Download(IList inparams)
        {
            string sessionID = this.singleInstance.sessionID;
            // None of these methods reads entry 0 of inparams.
            string objectId = inparams[1].ToString();
            string objectType = inparams[2].ToString();
            string title = inparams[3].ToString();
            string permissions = inparams[4].ToString();
            string spaceId = inparams[5].ToString();
            string spaceType = inparams[6].ToString();
            string spaceName = inparams[7].ToString();
            Root.writetoLog("folderItem", "Download", 1);
            FTEServicesEH serviceshelper = new FTEServicesEHClass();
            ExplorerHelperClass explorerHelper = new ExplorerHelperClassClass();
            VBA.Collection coll = explorerHelper.CreateVBACollection();
            VBA.Collection collection2 = explorerHelper.CreateVBACollection();
            object missing = System.Reflection.Missing.Value;
            object sessionIdKey = "SessionId";
            object userIdKey = "UserId";
            object sessionObject = sessionID;
            object userObject = null;
            object serviceObject;
            try
            {
                FolderClass folderDetails;
                DocumentClass document;
                CompoundDocumentClass document2;
                BinderClass binder;
                // The object type string selects one of four branches. Each branch adds the
                // SessionId and UserId entries itself, so for an unrecognised type collection2
                // stays empty and Download is still called with the empty collection.
                if (objectType == "mitezo.bizcomponent.dms.model.Folder")
                {
                    // FolderClass and the other concrete classes are declared directly here,
                    // whereas MultiSelectDownload declares the interface types.
                    folderDetails = new FolderClass();
                    folderDetails.objectType = objectType;
                    folderDetails.objectId = objectId;
                    folderDetails.title = title;
                    folderDetails.fileType = "FO";
                    serviceObject = permissions;
                    // With no key, the permission string can be reached only by position, as the
                    // first item of coll.
                    coll.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    folderDetails.permissionColl = coll;
                    folderDetails.parentSpace.objectId = spaceId;
                    folderDetails.parentSpace.objectName = spaceName;
                    folderDetails.parentSpace.objectType = spaceType;
                    // Payload order in every branch is SessionId, UserId, then the unkeyed model
                    // object as the third entry.
                    collection2.Add(ref sessionObject, ref sessionIdKey, ref missing, ref missing);
                    collection2.Add(ref userObject, ref userIdKey, ref missing, ref missing);
                    serviceObject = folderDetails;
                    collection2.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    serviceObject = null;
                    Marshal.ReleaseComObject(folderDetails);
                    folderDetails = null;
                }
                else if (objectType == "mitezo.bizcomponent.dms.model.Document")
                {
                    // Entries 8 and 9 are read only in the document branches, so a folder or
                    // binder call can pass a list of eight entries.
                    string latestVersionId = inparams[8].ToString();
                    string fileName = inparams[9].ToString();
                    document = new DocumentClass();
                    document.objectType = objectType;
                    document.objectId = objectId;
                    document.title = title;
                    serviceObject = permissions;
                    coll.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    document.permissionColl = coll;
                    document.parentFolder.parentSpace.objectId = spaceId;
                    document.parentFolder.parentSpace.objectName = spaceName;
                    document.parentFolder.parentSpace.objectType = spaceType;
                    document.latestVersion.objectId = latestVersionId;
                    document.latestVersion.userFileName = fileName;
                    document.fileType = "FI";
                    collection2.Add(ref sessionObject, ref sessionIdKey, ref missing, ref missing);
                    collection2.Add(ref userObject, ref userIdKey, ref missing, ref missing);
                    serviceObject = document;
                    collection2.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    serviceObject = null;
                    Marshal.ReleaseComObject(document);
                    document = null;
                }
                else if (objectType == "mitezo.bizcomponent.dms.model.CompoundDocument")
                {
                    string versionId = inparams[8].ToString();
                    string fileName = inparams[9].ToString();
                    document2 = new CompoundDocumentClass();
                    document2.objectType = objectType;
                    document2.objectId = objectId;
                    document2.title = title;
                    serviceObject = permissions;
                    coll.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    document2.permissionColl = coll;
                    document2.parentFolder.parentSpace.objectId = spaceId;
                    document2.parentFolder.parentSpace.objectName = spaceName;
                    document2.parentFolder.parentSpace.objectType = spaceType;
                    document2.latestVersion.objectId = versionId;
                    document2.latestVersion.userFileName = fileName;
                    document2.fileType = "MF";
                    collection2.Add(ref sessionObject, ref sessionIdKey, ref missing, ref missing);
                    collection2.Add(ref userObject, ref userIdKey, ref missing, ref missing);
                    serviceObject = document2;
                    collection2.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    serviceObject = null;
                    Marshal.ReleaseComObject(document2);
                    document2 = null;
                }
                else if (objectType == "mitezo.bizcomponent.dms.model.Binder")
                {
                    // As in the multi-select path, a binder's user file name is set from its
                    // title.
                    binder = new BinderClass();
                    binder.objectType = objectType;
                    binder.objectId = objectId;
                    binder.title = title;
                    binder.latestVersion.userFileName = title;
                    binder.fileType = "BI";
                    serviceObject = permissions;
                    coll.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    binder.permissionColl = coll;
                    binder.SpaceId = spaceId;
                    binder.SpaceName = spaceName;
                    binder.SpaceType = spaceType;
                    collection2.Add(ref sessionObject, ref sessionIdKey, ref missing, ref missing);
                    collection2.Add(ref userObject, ref userIdKey, ref missing, ref missing);
                    serviceObject = binder;
                    collection2.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    serviceObject = null;
                    Marshal.ReleaseComObject(binder);
                    binder = null;
                }
                // Called once after whichever branch ran; an exception from a branch or from
                // Download itself is logged, and the cleanup below still runs.
                serviceshelper.Download(ref collection2);
            }
            catch (Exception exception)
            {
                Logger.write(exception);
            }
            Root.writetoLog("folderItem", "Download", 2);
            Marshal.ReleaseComObject(coll);
            coll = null;
            Marshal.ReleaseComObject(collection2);
            collection2 = null;
            missing = null;
            sessionIdKey = null;
            userIdKey = null;
            sessionObject = null;
            userObject = null;
            serviceObject = null;
            Marshal.ReleaseComObject(serviceshelper);
            Marshal.ReleaseComObject(explorerHelper);
            serviceshelper = null;
            explorerHelper = null;
            Root.writetoLog("folderItem", "Download", 3);
        }

        /// <summary>
        /// Uploads files into the folder described by entries 1 to 7 and then refreshes the folder
        /// view. Entry 8 must be an IWin32Window or null, and entry 9 a VBA.Collection of file
        /// details; both casts run before the try, so a wrong type throws InvalidCastException to
        /// the caller. The method returns null on every path.
        /// </summary>
        public override IList Upload(IList inparams)
        {
            IFolderServices services;
            string sessionID = this.singleInstance.sessionID;
            string objectId = inparams[1].ToString();
            string objectType = inparams[2].ToString();
            string title = inparams[3].ToString();
            string permissions = inparams[4].ToString();
            string spaceId = inparams[5].ToString();
            string spaceType = inparams[6].ToString();
            string spaceName = inparams[7].ToString();
            IWin32Window owner = (IWin32Window) inparams[8];
            VBA.Collection fileDetails = (VBA.Collection) inparams[9];
            // The login response held by the singleton is passed to the upload under the
            // "LoginResponse" key.
            string loginResponse = this.singleInstance.loginresponse;
            Root.writetoLog("folderItem", "Upload", 1);
            ExplorerHelperClass explorerHelper = new ExplorerHelperClassClass();
            VBA.Collection coll = explorerHelper.CreateVBACollection();
            VBA.Collection initParams = explorerHelper.CreateVBACollection();
            object missing = System.Reflection.Missing.Value;
            object serviceObject;
            object folderObject = null;
            object sessionIdKey = "SessionId";
            object userObject = null;
            object objectValue = null;
            object userIdKey = "UserId";
            object fileDetailsKey = "FileDetails";
            object loginObject = loginResponse;
            object loginResponseKey = "LoginResponse";
            object sessionObject = sessionID;
            try
            {
                Folder folder = new FolderClass();
                folder.objectType = objectType;
                folder.objectId = objectId;
                folder.title = title;
                serviceObject = permissions;
                coll.Add(ref serviceObject, ref missing, ref missing, ref missing);
                folder.permissionColl = coll;
                folder.parentSpace.objectId = spaceId;
                folder.parentSpace.objectName = spaceName;
                folder.parentSpace.objectType = spaceType;
                // Payload order is SessionId, UserId, the unkeyed folder as the third entry,
                // FileDetails, then LoginResponse.
                initParams.Add(ref sessionObject, ref sessionIdKey, ref missing, ref missing);
                initParams.Add(ref userObject, ref userIdKey, ref missing, ref missing);
                folderObject = folder;
                initParams.Add(ref folderObject, ref missing, ref missing, ref missing);
                objectValue = fileDetails;
                initParams.Add(ref objectValue, ref fileDetailsKey, ref missing, ref missing);
                initParams.Add(ref loginObject, ref loginResponseKey, ref missing, ref missing);
                // The upload goes through the explorer helper, not through the file-transfer
                // helper that the download methods use.
                explorerHelper.Upload(ref initParams);
                // After the upload, getFolderElements is called for the same folder id with
                // elementContainsFolder; its return value is discarded.
                services = new DMSServiceClass();
                services.getFolderElements(sessionID, enumElementType.elementContainsFolder, objectId, null, 2);
                Marshal.ReleaseComObject(services);
                services = null;
                // singleInstance is fetched again from Singleton.getInstance before getF5Key is
                // set, so the flag goes on whatever instance the singleton returns at this point.
                this.singleInstance = Singleton.getInstance;
                this.singleInstance.getF5Key = true;
                // The refresh goes to the owner window from entry 8 when one was passed, and
                // otherwise to the RefreshHandle stored on the singleton; both receive a
                // WM_COMMAND carrying FCIDM_BROWSER_REFRESH.
                if (owner != null)
                {
                    DllHelper.SendMessage(owner.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
                }
                else
                {
                    DllHelper.SendMessage(this.singleInstance.RefreshHandle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
                }
                Marshal.ReleaseComObject(folder);
                folder = null;
                // serviceObject still holds the permissions string here; the IsComObject check
                // stops ReleaseComObject, which throws ArgumentException for a non-COM object,
                // from being called on it.
                if (Marshal.IsComObject(serviceObject)) Marshal.ReleaseComObject(serviceObject);
                serviceObject = null;
            }
            catch (Exception exception)
            {
                Logger.write(exception);
            }
            Marshal.ReleaseComObject(coll);
            coll = null;
            Marshal.ReleaseComObject(initParams);
            initParams = null;
            missing = null;
            sessionIdKey = null;
            userIdKey = null;
            objectValue = null;
            userObject = null;
            fileDetailsKey = null;
            loginObject = null;
            loginResponseKey = null;
            sessionObject = null;
            folderObject = null;
            // fileDetails is the caller's collection from entry 9, yet it is released here after
            // the try whether or not the upload succeeded, so callers must treat it as handed
            // over.
            Marshal.ReleaseComObject(fileDetails);
            fileDetails = null;
            Root.writetoLog("folderItem", "Upload", 2);
            Marshal.ReleaseComObject(explorerHelper);
            explorerHelper = null;
            Root.writetoLog("folderItem", "Upload", 3);
            return null;
        }

        /// <summary>
        /// Lists the workflow instances of a process template or workflow shortcut. It writes a
        /// request with a root named after the object type and one objectId child, sends it to
        /// getProcessInstances, and parses each workflowInstances node of the response into a
        /// processLogColl. Entries 3 to 6 (content type and project id, type and name) and the
        /// session id are copied unchanged into every result. Returns null on a server error and
        /// otherwise the list, which is empty when no instances are found.
        /// </summary>
        public override IList getInstancesforProcess(IList inparams)
        {
            string sessionID = this.singleInstance.sessionID;
            string objectId = inparams[1].ToString();
            string objectType = inparams[2].ToString();
            string contentType = inparams[3].ToString();
            string projectId = inparams[4].ToString();
            string projectType = inparams[5].ToString();
            string projectName = inparams[6].ToString();
            IList processLogList = new ArrayList();
            Root.writetoLog("Process", "GetInstancesforProcess", 1);
            CXMLWriter writer = new CXMLWriter();
            CXMLNode rootNode = new CXMLNode();
            CXMLNode parentNode = new CXMLNode();
            CXmlReader reader = new CXmlReader();
            CXMLNodeList instanceNodes = new CXMLNodeList();
            CXMLNode instanceNode = new CXMLNode();
            try
            {
                string response;
                string rootNodeName;
                string state;
                string status;
                int count;
                int i;
                string importance;
                string instanceNumber;
                string revisionNumber;
                string instanceTitle;
                string dueTime;
                string creator;
                string creatorOrg;
                string owner;
                string startTime;
                string instanceObjectType;
                string instanceObjectId;
                string xPath;
                writer.init();
                parentNode = null;
                // Only the exact BPTemplate type string produces a BPTemplate root; every other
                // type string, including one that is neither of the two, is sent as
                // WorkflowShortcut.
                if (objectType == "mitezo.bizcomponent.wms.model.BPTemplate")
                {
                    rootNodeName = "BPTemplate";
                }
                else
                {
                    rootNodeName = "WorkflowShortcut";
                }
                rootNode = writer.createNode(rootNodeName, parentNode);
                writer.appendChildElement(rootNode, "objectId", objectId);
                // The request is the XML text of rootNode, a root element holding one objectId
                // child; null and 0 are passed for the remaining arguments.
                response = ((IWorkflowServices)new AdminServiceClass()).getProcessInstances(sessionID, rootNode.getXMLText(), null, 0);
                // Returning here still runs the finally block, so log markers 2 and 3 are written
                // even when the server reports an error.
                if (this.ServerError(response))
                {
                    return null;
                }
                // state and creatorOrg are set only here and never filled from the response, so
                // every result carries empty strings for them.
                state = "";
                status = "";
                importance = "";
                instanceNumber = "";
                revisionNumber = "";
                instanceTitle = "";
                dueTime = "";
                creator = "";
                creatorOrg = "";
                owner = "";
                startTime = "";
                instanceObjectType = "";
                instanceObjectId = "";
                // The XPath union matches workflowInstances under either root, so one parse serves
                // both kinds of request.
                xPath = "MitezoData/Models/BPTemplate/workflowInstances|MitezoData/Models/WorkflowShortcut/workflowInstances";
                // The reader is loaded with the raw response text that passed the ServerError
                // check.
                reader.initWithXMLString(response);
                instanceNodes = reader.getNodeList(xPath);
                string statusTag = "status";
                string priorityTag = "instanceCreatorPriority";
                string numberTag = "workflowInstanceNumber";
                string revisionTag = "workflowInstanceRevNumber";
                string titleTag = "instanceTitle";
                string dueTimeTag = "workflowInstTargetDueTime";
                string createUserTag = "createUser";
                string firstNameTag = "firstName";
                string lastNameTag = "lastName";
                string ownerUserTag = "ownerUser";
                string startTimeTag = "workflowInstStartTime";
                string objectIdTag = "objectId";
                string objectTypeTag = "objectType";
                // The resource manager supplies the localized "Low" and "High" labels used for
                // importance.
                ResourceManager resourceManager = ClassNeighborhoodClass.getResourceManager();
                count = instanceNodes.getLength();
                // Fields missing from a node are left empty for that instance.
                for (i = 0; i < count; i += 1)
                {
                    instanceNode = instanceNodes.getItem(i);
                    // Every per-instance field except state and creatorOrg is reset on each pass,
                    // so values from one node never carry into the next.
                    status = importance = instanceNumber = revisionNumber = instanceTitle = dueTime = creator = owner = startTime = instanceObjectType = instanceObjectId = "";
                    if (instanceNode.IsNodePresent(statusTag))
                    {
                        status = instanceNode.getValueForChild(statusTag);
                    }
                    if (instanceNode.IsNodePresent(priorityTag))
                    {
                        // Importance becomes the "Low" label when the priority value is exactly
                        // "1" and the "High" label for any other present value; for example "1"
                        // gives Low, while "2" or "0" gives High.
                        importance = instanceNode.getValueForChild(priorityTag);
                        if (importance == "1")
                        {
                            importance = resourceManager.GetString("Low");
                        }
                        else
                        {
                            importance = resourceManager.GetString("High");
                        }
                    }
                    if (instanceNode.IsNodePresent(numberTag))
                    {
                        instanceNumber = instanceNode.getValueForChild(numberTag);
                    }
                    if (instanceNode.IsNodePresent(revisionTag))
                    {
                        revisionNumber = instanceNode.getValueForChild(revisionTag);
                    }
                    if (instanceNode.IsNodePresent(titleTag))
                    {
                        instanceTitle = instanceNode.getValueForChild(titleTag);
                    }
                    if (instanceNode.IsNodePresent(dueTimeTag))
                    {
                        dueTime = instanceNode.getValueForChild(dueTimeTag);
                    }
                    if (instanceNode.IsNodePresent(createUserTag))
                    {
                        // The creator name is the createUser child's firstName and lastName joined
                        // by one space, for example "A" and "B" give "A B"; if one part is empty,
                        // the result keeps a leading or trailing space.
                        creator = instanceNode.getChildNode(createUserTag).getValueForChild(firstNameTag) + " " + instanceNode.getChildNode(createUserTag).getValueForChild(lastNameTag);
                    }
                    if (instanceNode.IsNodePresent(ownerUserTag))
                    {
                        // The owner name is built from the ownerUser child by the same rule.
                        owner = instanceNode.getChildNode(ownerUserTag).getValueForChild(firstNameTag) + " " + instanceNode.getChildNode(ownerUserTag).getValueForChild(lastNameTag);
                    }
                    if (instanceNode.IsNodePresent(startTimeTag))
                    {
                        startTime = instanceNode.getValueForChild(startTimeTag);
                    }
                    if (instanceNode.IsNodePresent(objectIdTag))
                    {
                        instanceObjectId = instanceNode.getValueForChild(objectIdTag);
                    }
                    if (instanceNode.IsNodePresent(objectTypeTag))
                    {
                        instanceObjectType = instanceNode.getValueForChild(objectTypeTag);
                    }
                    // The arguments follow the processLogColl constructor order, with the
                    // request's content type, project fields and session id appended to each
                    // instance's values.
                    processLogList.Add(new processLogColl(state, status, importance, instanceNumber, revisionNumber, instanceTitle, dueTime, creator, creatorOrg, owner, startTime, instanceObjectId, instanceObjectType, contentType, projectId, projectType, projectName, sessionID));
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The XML helpers are only set to null here, not passed to ReleaseComObject.
                Root.writetoLog("Process", "GetInstancesforProcess", 2);
                reader = null;
                instanceNodes = null;
                instanceNode = null;
                writer = null;
                rootNode = null;
                parentNode = null;
                Root.writetoLog("Process", "GetInstancesforProcess", 3);
            }
            return processLogList;
        }

        /// <summary>
        /// Opens a document or compound document through the file-transfer helper's
        /// ExplorerDocumentOpen. Entries 1 to 12 are read before the try, so the list needs at
        /// least thirteen entries for any type, even a type that is then ignored. Any other object
        /// type builds nothing and calls no service, leaving only logging and cleanup.
        /// </summary>
        public override void Open(IList inparams)
        {
            string sessionID = this.singleInstance.sessionID;
            string objectId = inparams[1].ToString();
            string objectType = inparams[2].ToString();
            string title = inparams[3].ToString();
            string permissions = inparams[4].ToString();
            string parentSpaceId = inparams[5].ToString();
            string parentSpaceType = inparams[6].ToString();
            string parentSpaceName = inparams[7].ToString();
            string fileVersionId = inparams[8].ToString();
            string fileName = inparams[9].ToString();
            string parentFolderId = inparams[10].ToString();
            string parentFolderTitle = inparams[11].ToString();
            string parentFolderType = inparams[12].ToString();
            Root.writetoLog("Item", "Open", 1);
            // coll holds the permission string and collection2 is the payload for
            // ExplorerDocumentOpen.
            FTEServicesEH serviceshelper = new FTEServicesEHClass();
            ExplorerHelperClass explorerHelper = new ExplorerHelperClassClass();
            VBA.Collection coll = explorerHelper.CreateVBACollection();
            VBA.Collection collection2 = explorerHelper.CreateVBACollection();
            object missing = System.Reflection.Missing.Value;
            object serviceObject;
            object entryObject;
            object sessionIdKey = "SessionId";
            object userIdKey = "UserId";
            object sessionObject = sessionID;
            object sessionObjectKey = "SessionObject";
            object userObject = null;
            try
            {
                Document document;
                clsSession session;
                CompoundDocument document2;
                if (objectType == "mitezo.bizcomponent.dms.model.Document")
                {
                    document = new DocumentClass();
                    document.objectType = objectType;
                    document.objectId = objectId;
                    document.title = title;
                    serviceObject = permissions;
                    coll.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    document.permissionColl = coll;
                    document.parentFolder.parentSpace.objectId = parentSpaceId;
                    document.parentFolder.parentSpace.objectName = parentSpaceName;
                    document.parentFolder.parentSpace.objectType = parentSpaceType;
                    document.latestVersion.objectId = fileVersionId;
                    document.latestVersion.userFileName = fileName;
                    document.fileType = "FI";
                    // Entries 10 to 12 are the parent folder's id, title and type.
                    document.parentFolder.objectId = parentFolderId;
                    document.parentFolder.objectName = parentFolderTitle;
                    document.parentFolder.objectType = parentFolderType;
                    // A new session object is created on every call and added under
                    // "SessionObject" beside the "SessionId" string; payload order is SessionId,
                    // UserId, SessionObject, then the unkeyed document.
                    session = new clsSessionClass();
                    collection2.Add(ref sessionObject, ref sessionIdKey, ref missing, ref missing);
                    collection2.Add(ref userObject, ref userIdKey, ref missing, ref missing);
                    entryObject = session;
                    collection2.Add(ref entryObject, ref sessionObjectKey, ref missing, ref missing);
                    entryObject = document;
                    collection2.Add(ref entryObject, ref missing, ref missing, ref missing);
                    // ExplorerDocumentOpen runs before the session and document wrappers are
                    // released, so both are still alive during the call.
                    serviceshelper.ExplorerDocumentOpen(ref collection2);
                    Marshal.ReleaseComObject(session);
                    session = null;
                    Marshal.ReleaseComObject(document);
                    document = null;
                    // As in Upload, serviceObject holds the permissions string, so the IsComObject
                    // check keeps it from being passed to ReleaseComObject.
                    if (Marshal.IsComObject(serviceObject)) Marshal.ReleaseComObject(serviceObject);
                    serviceObject = null;
                }
                else if (objectType == "mitezo.bizcomponent.dms.model.CompoundDocument")
                {
                    // Compound documents follow the document branch step for step, using
                    // CompoundDocumentClass and fileType "MF".
                    document2 = new CompoundDocumentClass();
                    document2.objectType = objectType;
                    document2.objectId = objectId;
                    document2.title = title;
                    serviceObject = permissions;
                    coll.Add(ref serviceObject, ref missing, ref missing, ref missing);
                    document2.permissionColl = coll;
                    document2.parentFolder.parentSpace.objectId = parentSpaceId;
                    document2.parentFolder.parentSpace.objectName = parentSpaceName;
                    document2.parentFolder.parentSpace.objectType = parentSpaceType;
                    document2.latestVersion.objectId = fileVersionId;
                    document2.latestVersion.userFileName = fileName;
                    document2.fileType = "MF";
                    // Entries 10 to 12 are the parent folder's id, title and type.
                    document2.parentFolder.objectId = parentFolderId;
                    document2.parentFolder.objectName = parentFolderTitle;
                    document2.parentFolder.objectType = parentFolderType;
                    session = new clsSessionClass();
                    collection2.Add(ref sessionObject, ref sessionIdKey, ref missing, ref missing);
                    collection2.Add(ref userObject, ref userIdKey, ref missing, ref missing);
                    entryObject = session;
                    collection2.Add(ref entryObject, ref sessionObjectKey, ref missing, ref missing);
                    entryObject = document2;
                    collection2.Add(ref entryObject, ref missing, ref missing, ref missing);
                    serviceshelper.ExplorerDocumentOpen(ref collection2);
                    Marshal.ReleaseComObject(session);
                    session = null;
                    Marshal.ReleaseComObject(document2);
                    document2 = null;
                    if (Marshal.IsComObject(serviceObject)) Marshal.ReleaseComObject(serviceObject);
                    serviceObject = null;
                }
            }
            catch (Exception exception)
            {
                Logger.write(exception);
            }
            // Cleanup runs after the try/catch whichever branch was taken, including when no
            // branch matched.
            Root.writetoLog("Item", "Open", 2);
            serviceObject = null;
            missing = null;
            sessionIdKey = null;
            userIdKey = null;
            sessionObject = null;
            userObject = null;
            entryObject = null;
            Marshal.ReleaseComObject(coll);
            coll = null;
            Marshal.ReleaseComObject(collection2);
            collection2 = null;
            Marshal.ReleaseComObject(serviceshelper);
            Marshal.ReleaseComObject(explorerHelper);
            serviceshelper = null;
            explorerHelper = null;
            Root.writetoLog("Item", "Open", 3);
        }

        /// <summary>
        /// Passes a document to the explorer helper's View as a positional collection. Entries 1 to
        /// 9 are read before the try, so a short list throws to the caller. No model object is
        /// built, and only coll and the helper are released afterwards.
        /// </summary>
        public override void View(IList inparams)
        {
            string sessionID = this.singleInstance.sessionID;
            string objectId = inparams[1].ToString();
            string objectType = inparams[2].ToString();
            string title = inparams[3].ToString();
            string permissions = inparams[4].ToString();
            string parentSpaceId = inparams[5].ToString();
            string parentSpaceType = inparams[6].ToString();
            string parentSpaceName = inparams[7].ToString();
            string fileVersionId = inparams[8].ToString();
            string fileName = inparams[9].ToString();
            Root.writetoLog("Item", "View", 1);
            ExplorerHelperClass explorerHelper = new ExplorerHelperClassClass();
            VBA.Collection coll = explorerHelper.CreateVBACollection();
            object missing = System.Reflection.Missing.Value;
            try
            {
                missing = System.Reflection.Missing.Value;
                object sessionObject = sessionID;
                object userObject = null;
                object parentSpaceIdObject = parentSpaceId;
                object objectIdObject = objectId;
                object versionIdObject = fileVersionId;
                object fileNameObject = fileName;
                object objectTypeObject;
                // Any type other than the exact CompoundDocument string is sent as the Document
                // type string; for example, a Binder type string is sent as Document.
                if (objectType == "mitezo.bizcomponent.dms.model.CompoundDocument")
                {
                    objectTypeObject = "mitezo.bizcomponent.dms.model.CompoundDocument";
                }
                else
                {
                    objectTypeObject = "mitezo.bizcomponent.dms.model.Document";
                }
                // The seven entries are unkeyed and in fixed order: session id, null user, parent
                // space id, object id, version id, file name and type. Without keys the receiver
                // can tell them apart only by position, so this order must be kept.
                coll.Add(ref sessionObject, ref missing, ref missing, ref missing);
                coll.Add(ref userObject, ref missing, ref missing, ref missing);
                coll.Add(ref parentSpaceIdObject, ref missing, ref missing, ref missing);
                coll.Add(ref objectIdObject, ref missing, ref missing, ref missing);
                coll.Add(ref versionIdObject, ref missing, ref missing, ref missing);
                coll.Add(ref fileNameObject, ref missing, ref missing, ref missing);
                coll.Add(ref objectTypeObject, ref missing, ref missing, ref missing);
                explorerHelper.View(ref coll);
            }
            catch (Exception exception)
            {
                Logger.write(exception);
            }
            // Release happens after the try/catch, so the collection and helper are freed whether
            // or not View threw.
            Marshal.ReleaseComObject(coll);
            coll = null;
            missing = null;
            Root.writetoLog("Item", "View", 2);
            Marshal.ReleaseComObject(explorerHelper);
            explorerHelper = null;
            Root.writetoLog("Item", "View", 3);
        }
    }
}
