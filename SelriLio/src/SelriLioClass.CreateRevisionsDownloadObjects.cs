/*
 * Implements explorer actions for a document store: creating folders and empty documents, showing
 * previous revisions and reference files, building typed download objects, starting a download and
 * opening a binder. Each action reads positional values from the IList it receives and takes the
 * session id and login response from the shared singleton. It packs named values into VBA
 * collections made by the explorer helper and passes them to a helper or adapter COM call. The
 * creation actions first fetch templates from the admin service to decide whether custom
 * attributes must be collected. They then send writer-built request XML to the DMS adapter, set
 * the singleton's F5 flag and send a browser-refresh command to the parent window. COM objects are
 * released with Marshal.ReleaseComObject, mostly in finally blocks; some failures are only logged,
 * while others reach the caller or become a null result.
 */
#region USING DIRECTIVES

using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ADMINADAPTORLib;
using CitDMSFTE;
using CitObjectModel;
using Binder = CitObjectModel.Binder;
using DMSADAPTORLib;
using ExplorerHelper;
using HelperClasses;
using SingletonClass;
using VBA;
using XMLLib;

using WindowsShell.Interop;

#endregion  USING DIRECTIVES

namespace SelriLio
{
    public partial class SelriLioClass : NeighborhoodClass
    {
        #region INTERFACE METHODS

        /// <summary>
        /// define  CAtionary button functionality
        /// Steps to achieve , CreateFolder in CAtionary
        /// 1. Open an input dialog box to type folder name , Selected Object is folder
        /// 2. Create a CAXML
        /// 3. Create DMS request XML containing CAXML
        /// 4. refresh the explorer window
        /// </summary>
        /// <param name="inparams">
        /// sessionId index 0
        /// ObjectId  index 1
        /// ObjectType index 2 
        /// the ua will chk here to see what is parent type 
        /// if Dummy - parentSpace properties sent  (used when creating folders in project )
        /// if other than Dummy - parentfolder properties sent (used when creating folders in folders)
        /// Title index 3
        /// Permissions index 4 
        /// ProjectId index 5
        /// ProjectName index 7 
        /// verObjId index 8
        /// Date index 11
        /// Owner index 12
        /// Refresh context index 13
        /// hWnd index 14
        /// </param>
        public override void ProcessCreateFolders(IList inparams)
        {
            // Session id and login response come from the shared singleton, and index 0 is never
            // read. Indices 1 through 14 except 10 are read here, outside the try, so a shorter
            // list or a null entry throws to the caller before any COM object exists.
            string sessionID = singleInstance.sessionID;

            string objId = inparams[1].ToString();
            string objType = inparams[2].ToString();
            string objPermissions = inparams[4].ToString();
            string projAdminId = inparams[5].ToString();
            string projType = inparams[6].ToString();
            string projName = inparams[7].ToString();
            string parentNodeKey = inparams[8].ToString();
            string loginParam = inparams[9].ToString();
            string loginResponse = singleInstance.loginresponse;
            string parentTitle = inparams[3].ToString();
            string updatedOn = inparams[11].ToString();
            string ownerName = inparams[12].ToString();
            string desc = "TEST DESC";

            string refreshContext = inparams[13].ToString();

            // The cast throws an InvalidCastException unless index 14 holds an IWin32Window or
            // null. Its Handle is later the target of the refresh message and the window passed to
            // the shell folder lookup.
            IWin32Window parentWindow = (IWin32Window)inparams[14];

            bool blnTemplateNodePresent;
            //Creat a session Instance and Populate with login response
            clsSession objSession = new clsSessionClass();
            // loginResponse goes by ref because the COM signature takes it that way. The filled
            // session object later supplies the user id for the createUser and owner elements when
            // the parent is a folder.
            objSession.PopulateSessionObject(ref loginResponse);

            // The localized dummy-parent title compared below and the input box captions both come
            // from this resource manager.
            ResourceManager RMgr = ClassNeighborhoodClass.getResourceManager();

            string formFg = "";
            string sParentId = "";
            // This chooses contentObjectType for the request. With an empty refresh context, a
            // title equal to the DummyDocuments resource and objType "Dummy" gives SIMPLEFOLDER.
            // The same empty context with objType "Folder" gives BINDERFOLDER. A context equal to
            // DOCFOLDER gives SIMPLEFOLDER whatever the title, and any other context gives
            // BINDERFOLDER. All comparisons are ordinal and case-sensitive.
            if (refreshContext == "")
            {
                if (parentTitle == RMgr.GetString("DummyDocuments") && objType == "Dummy")
                {
                    formFg = "SIMPLEFOLDER";
                }
                else
                {
                    formFg = "BINDERFOLDER";
                }
            }
            else if (refreshContext == DOCFOLDER)
            {
                formFg = "SIMPLEFOLDER";
            }
            else
            {
                formFg = "BINDERFOLDER";
            }


            #region Local variables
            string caValues = "";
            string sResponse = "";
            string sParentIdTag = "";
            string strcas = "";
            // Collection.Add takes its optional Key, Before and After arguments by ref, so
            // Missing.Value must sit in a variable rather than be written inline.
            object Missing = System.Reflection.Missing.Value;
            #endregion
            // Main processing block
            // calling ExplorerHelper class
            ExplorerHelper.ExplorerHelperClass oCls = null;
            VBA.Collection oReqVBAColl = null;
            VBA.Collection oPrefVBAColl = null;
            ICAServices admTemp = null;

            // The one helper instance creates both VBA collections and, for mandatory templates,
            // runs CreateNewFolder. It is released in finally on every path.
            oCls = new ExplorerHelperClassClass();

            oReqVBAColl = oCls.CreateVBACollection();
            oPrefVBAColl = oCls.CreateVBACollection();


            //Create the preference Collection

            object sessionIDK = "SessionId";
            // Each key and value is held in an object variable because Collection.Add takes both
            // by ref. ParentNodeKey is filled with the project id from index 5, and verObjId with
            // the value at index 8.
            object sessionIDV = sessionID;
            object userIDK = "UserId";
            object userIDV = null;
            object projectIDK = "ProjectId";
            object projectIDV = projAdminId;
            object projectNameK = "ProjectName";
            object projectNameV = projName;
            object objIdK = "ObjectId";
            object objIdV = objId;
            object verObjIdK = "verObjId";
            object verObjIdV = parentNodeKey;
            object privilegeK = "privilege";
            object privilegeT = objPermissions;
            object folderK = "Folder";
            object folderT = FOLDER;
            object loginK = "LoginResponse";
            object loginT = loginResponse;
            object strObjTypeK = "ObjectType";
            object strObjTypeV = objType;
            object strParentNodeK = "ParentNodeKey";
            object strParentNodeV = projAdminId;
            object strParentTitleK = "Title";
            object strParentTitleV = parentTitle;
            object strParentDateK = "Date";
            object strParentDateV = updatedOn;
            object strParentOwnerK = "Owner";
            object strParentOwnerV = ownerName;
            object strParentFormK = "Form";
            // Form is added with Missing.Value as its item rather than a string.
            object strParentFormV = Missing;
            object strParentDescK = "Description";
            object strDescV = desc;


            try
            {
                //The following blocks adds name value pair of parameter values to the collection so it can be sent over to 
                //the method CreateNewFolder in the Helper DLL
                oPrefVBAColl.Add(ref sessionIDV, ref sessionIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref userIDV, ref userIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref projectIDV, ref projectIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref projectNameV, ref projectNameK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref objIdV, ref objIdK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref verObjIdV, ref verObjIdK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref privilegeT, ref privilegeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref folderT, ref folderK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref loginT, ref loginK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strObjTypeV, ref strObjTypeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strParentTitleV, ref strParentTitleK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strParentDateV, ref strParentDateK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strParentOwnerV, ref strParentOwnerK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strParentFormV, ref strParentFormK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strDescV, ref strParentDescK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strParentNodeV, ref strParentNodeK, ref Missing, ref Missing);
                //create the dialog box
                InputBoxResult folderName = InputBox.Show(RMgr.GetString("CreateFolder"), RMgr.GetString("EnterFolderName"), "", new InputBoxValidatingHandler(inputBox_Validating));
                // Cancelling the dialog skips the template lookup and everything after it, and
                // only the finally cleanup runs.
                if (folderName.OK)
                {
                    // Proceed only if return value is  , the user has  Clicked OK

                    admTemp = new AdminServiceClass();
                    // Calling method getTemplates in Admin Adapter which returns whether to get Mandatory Template or
                    // get all Templates bases on 3rd parameter xmlstr(which is "" ), 4th parameter module which is always 1 
                    // ,
                    // to get Templates ...
                    sResponse = admTemp.getTemplates(sessionID, projAdminId, "", 1);
                    // A server error from getTemplates stops here before anything is created. The
                    // finally block still releases the helper, the collections, the template
                    // service and the session.
                    if (ServerError(sResponse))
                    {
                        return;
                    }


                    // Calling method IsNodePresent to check the entity type ,
                    // from the GetTemplates Response based on the above criterian
                    // if Entity type is Folder  (mitezo.bizcomponent.dms.model.Folder) present
                    // then CAllInfo will be returned

                    XMLLib.CXmlReader xmlTemplate = new XMLLib.CXmlReader();
                    // The template response is parsed once, and both XPath checks below run
                    // against this reader.
                    xmlTemplate.initWithXMLString(sResponse);
                    // Only a mandatory Folder template makes the helper collect custom attribute
                    // values into caValues. With optional templates or none, caValues stays empty and the
                    // request carries an empty "<cas></cas>" block.
                    if (xmlTemplate.IsNodePresent("/MitezoData/Models/Directory/entityTypes[entityTypeName='mitezo.bizcomponent.dms.model.Folder']/caTemplates[mandatory='true']"))
                    {
                        blnTemplateNodePresent = true;
                        // CreateNewFolder receives the whole preference collection and the refresh
                        // context by ref. Its returned string is later wrapped as
                        // <cas>returned</cas> inside the caXML element.
                        caValues = oCls.CreateNewFolder(ref oPrefVBAColl, ref refreshContext);
                    }
                    else if (xmlTemplate.IsNodePresent("/MitezoData/Models/Directory/entityTypes[entityTypeName='mitezo.bizcomponent.dms.model.Folder']/caTemplates"))
                    {
                        // The Folder entity has optional templates only, so no values are
                        // collected. Because the flag is true, validateCA is left out of the
                        // request.
                        blnTemplateNodePresent = true;
                    }
                    else
                    {
                        // The Folder entity has no template, so the false flag makes the request
                        // carry validateCA = No.
                        blnTemplateNodePresent = false;
                    }



                    // Create the request XML to create a folder which is sent to the adapter.
                    //We create the XML in the following order :
                    //CXMLWriter: Core writer class which acts as wrapper to MSXMLDOM2 classes so users don't 
                    //               need to work directly with the MXLXMLDOM larger classes
                    //CXMLNode :   Each node in the XMLDOM is an instance of this class, that also implements the 
                    //             interface IXMLNode
                    CXMLWriter objWriter = new CXMLWriter();

                    // Fresh placeholder nodes; objNode, objParent and the user nodes are replaced
                    // by createNode results below before they are written to.
                    CXMLNode objNode = new CXMLNode();
                    CXMLNode objParent = new CXMLNode();
                    CXMLNode objParentCreateUser = new CXMLNode();
                    CXMLNode objParentOwner = new CXMLNode();
                    CXMLNode objParentCaXML = new CXMLNode();
                    CXMLNode objNode2 = new CXMLNode();


                    // The writer is initialised before any node is created. Folder, created
                    // without a parent argument, is the root whose XML text is sent to the
                    // adapter.
                    objWriter.init();
                    objNode = objWriter.createNode("Folder");
                    // The title is the dialog text as entered, without the Trim that
                    // CreateEmptyDoc applies.
                    objWriter.appendChildElement(objNode, "title", folderName.Text);
                    //
                    if (objType == "Dummy")
                    {
                        objWriter.appendChildElement(objNode, "parentType", "mitezo.bizcomponent.admin.model.Project");
                        objParent = objWriter.createNode("parentSpace", objNode);
                        // sParentId is written into the parent element only after caXML is added,
                        // so whichever branch ran decides the objectId.
                        sParentId = projAdminId;
                    }
                    else
                    {
                        sParentIdTag = "parentFolder";
                        sParentId = objId;

                        objParentCreateUser = objWriter.createNode("createUser", objNode);
                        objWriter.appendChildElement(objParentCreateUser, "objectId", objSession.getUserId());
                        objParentOwner = objWriter.createNode("owner", objNode);
                        objWriter.appendChildElement(objParentOwner, "objectId", objSession.getUserId());

                        objWriter.appendChildElement(objNode, "parentType", "mitezo.bizcomponent.dms.model.Folder");
                        objParent = objWriter.createNode(sParentIdTag, objNode);
                    }

                    // If caValues is empty, the CDATA section holds "<cas></cas>". If it holds
                    // collected values V, the section holds "<cas>V</cas>", so the attribute
                    // markup travels as text rather than as parsed child elements.
                    objParentCaXML = objWriter.createNode("caXML", objNode);
                    strcas = "<cas>" + caValues + "</cas>";
                    objWriter.createCdataNode("cas", strcas, objParentCaXML);
                    if (!blnTemplateNodePresent)
                    {
                        objWriter.appendChildElement(objNode, "validateCA", "No");
                    }

                    //set the parent reference in sParentId
                    objWriter.appendChildElement(objParent, "objectId", sParentId);

                    // The remaining elements are fixed literals. Only contentObjectType varies,
                    // taking SIMPLEFOLDER or BINDERFOLDER from the refresh-context decision at the
                    // top.
                    objWriter.appendChildElement(objNode, "entityType", "entity type");
                    objWriter.appendChildElement(objNode, "securityType", "inherit");
                    objWriter.appendChildElement(objNode, "referenceCount", "10");
                    objWriter.appendChildElement(objNode, "description", "");
                    objWriter.appendChildElement(objNode, "contentObjectType", formFg);


                    //call the create folder method in DMSAdapter
                    IFolderServices objDMSAdmin = new DMSADAPTORLib.DMSServiceClass();
                    // The adapter is released right after the call. The template service, held
                    // since the template lookup, is released in finally.
                    string sResponse2 = objDMSAdmin.createFolders(sessionID, objNode.getXMLText(), null, 1);
                    Marshal.ReleaseComObject(objDMSAdmin);
                    //check for the resoponse from the DMSAdapter

                    ServerError(sResponse2);

                    // The singleton is re-read before getF5Key is set. SendMessage is synchronous,
                    // so the flag is already set when the parent window handles the refresh
                    // command.
                    singleInstance = Singleton.getInstance;
                    singleInstance.getF5Key = true;

                    // WM_COMMAND carrying FCIDM_BROWSER_REFRESH is sent to the window handle taken
                    // from index 14.
                    DllHelper.SendMessage(parentWindow.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);

                    #region Notification Code

                    // idlPtr stays zero and is passed as the token argument, so the special folder
                    // is resolved for the current user.
                    IntPtr idlPtr = IntPtr.Zero;
                    IntPtr pidl;

                    // SHGetFolderLocation allocates pidl for the special folder RootSpecialFolder
                    // names. That id list is what the SHCNE_UPDATEDIR notification below carries,
                    // and it is freed with FreeCoTaskMem afterwards.
                    DllHelper.SHGetFolderLocation(parentWindow.Handle, (int)RootSpecialFolder, idlPtr, 0, out pidl);

                    //Update everything
                    DllHelper.SHChangeNotify(ShellChangeEvents.SHCNE_ALLEVENTS, ShellChangeFlags.SHCNF_FLUSHNOWAIT | ShellChangeFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);

                    //For the Working,need to send the IDLIST of the window itself
                    DllHelper.SHChangeNotify(ShellChangeEvents.SHCNE_UPDATEDIR, ShellChangeFlags.SHCNF_FLUSHNOWAIT | ShellChangeFlags.SHCNF_IDLIST, pidl, pidl);

                    //Do this just for additional security
                    DllHelper.SHChangeNotify(ShellChangeEvents.SHCNE_ASSOCCHANGED, ShellChangeFlags.SHCNF_FLUSHNOWAIT | ShellChangeFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);

                    // The shell allocated the id list; the caller frees it.
                    Marshal.FreeCoTaskMem(pidl);

                    #endregion
                }
            }

            catch (Exception ex)
            {
                // Any exception from the collections, dialog, template lookup, XML writing,
                // adapter or shell calls ends here and is only logged. The caller gets no sign of
                // failure.
                Logger.write(ex);
            }

            finally
            {
                // Cleanup runs on every path, including a cancelled dialog and the early return
                // after a template error. admTemp is the only object checked for null because it
                // is assigned only after OK.
                Missing = null;
                Marshal.ReleaseComObject(oReqVBAColl);
                oReqVBAColl = null;
                Marshal.ReleaseComObject(oPrefVBAColl);
                oPrefVBAColl = null;
                Marshal.ReleaseComObject(oCls);
                oCls = null;
                Marshal.ReleaseComObject(objSession);
                objSession = null;
                if (admTemp != null)
                    Marshal.ReleaseComObject(admTemp);
            }
        }

        /// <summary>
        /// To show Previous Versions
        /// </summary>
        /// <param name="inparams">
        /// sessionId index 0
        /// ObjectId          index 1
        /// ObjectType        index 2 
        /// Title             index 3 
        /// Permissions       index 4         
        /// ProjectId         index 5
        /// ProjectType       index 6
        /// ProjectName       index 7  
        /// FileName          index 8
        /// Version           index 9
        /// ParentNodeKey     index 10
        /// ParentNodeName    index 11
        /// LoginResponse     index 12
        /// </param>
        public override void ShowPreviousRevisions(IList inparams)
        {
            //---Initializing--

            string sessionID = singleInstance.sessionID;

            // Indices 1 through 12 are read outside the try, so inparams needs at least 13
            // non-null entries. Index 0 is ignored and the session comes from the singleton.
            string objId = inparams[1].ToString();
            string objType = inparams[2].ToString();
            string title = inparams[3].ToString();
            string objPermissions = inparams[4].ToString();

            string projId = inparams[5].ToString();
            string projType = inparams[6].ToString();
            string projName = inparams[7].ToString();
            string fileName = inparams[8].ToString();
            string version = inparams[9].ToString();

            string parentNodeKey = inparams[10].ToString();
            string parentNodeName = inparams[11].ToString();
            string loginParam = inparams[12].ToString();
            string loginResponse = singleInstance.loginresponse;

            object Missing = System.Reflection.Missing.Value;


            ExplorerHelper.ExplorerHelperClass oCls = null;
            VBA.Collection oReqVBAColl = null;
            VBA.Collection oPrefVBAColl = null;

            // The helper is created outside the try, so a failure here reaches the caller before
            // any collection exists.
            oCls = new ExplorerHelper.ExplorerHelperClassClass();

            oReqVBAColl = oCls.CreateVBACollection();
            oPrefVBAColl = oCls.CreateVBACollection();


            //Create the preference Collection

            object sessionIDK = "SessionId";
            // The key names differ from folder creation: privileges go under Permissions, and the
            // parent title from index 11 goes under ParentNodeName.
            object sessionIDV = sessionID;
            object userIDK = "UserId";
            object userIDV = null;
            object projectIDK = "ProjectId";
            object projectIDV = projId;
            object projectNameK = "ProjectName";
            object projectNameV = projName;
            object objIdK = "ObjectId";
            object objIdV = objId;
            object objTypeK = "ObjectType";
            object objTypeV = objType;
            object privilegeK = "Permissions";
            object privilegeT = objPermissions;
            object strParentNodeK = "ParentNodeKey";
            object strParentNodeV = parentNodeKey;
            object strParentTitleK = "ParentNodeName";
            object strParentTitleV = parentNodeName;
            object loginK = "LoginResponse";
            object loginT = loginResponse;


            try
            {
                oPrefVBAColl.Add(ref sessionIDV, ref sessionIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref userIDV, ref userIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref projectIDV, ref projectIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref projectNameV, ref projectNameK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref objIdV, ref objIdK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref objTypeV, ref objTypeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref privilegeT, ref privilegeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strParentNodeV, ref strParentNodeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strParentTitleV, ref strParentTitleK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref loginT, ref loginK, ref Missing, ref Missing);


                // The helper receives only the preference collection by ref, with the ten keyed
                // entries added above.
                oCls.ShowPreviousRevisions(ref oPrefVBAColl);
            }
            catch (Exception ex)
            {
                // Errors from the collection or the helper call are logged and not rethrown.
                Logger.write(ex);
            }

            finally
            {
                // Each COM reference is released in a fixed order and then nulled, on every path
                // out of the try.
                Missing = null;
                Marshal.ReleaseComObject(oReqVBAColl);
                oReqVBAColl = null;
                Marshal.ReleaseComObject(oPrefVBAColl);
                oPrefVBAColl = null;
                Marshal.ReleaseComObject(oCls);
                oCls = null;
            }

        }

        /// <summary>
        /// To show Reference Files
        /// </summary>
        /// <param name="inparams">
        ///sessionId index 0
        ///ObjectId index 1
        ///ObjectType index 2 
        ///Title index 3 
        ///Permissions index 4         
        ///ProjectId index 5
        ///ProjectType index 6
        ///ProjectName index 7  
        ///FileName index 8
        ///Version index 9
        ///ParentNodeKey index 10
        ///ParentNodeName(not needed) index 11
        ///LoginResponse index 12
        /// </param>
        public override void ShowReferenceFiles(IList inparams)
        {
            //---Initializing--

            string sessionID = singleInstance.sessionID;
            // The index layout matches ShowPreviousRevisions, but the project type at index 6 is
            // passed on here.
            string objId = inparams[1].ToString();
            string objType = inparams[2].ToString();
            string title = inparams[3].ToString();
            string objPermissions = inparams[4].ToString();


            string projId = inparams[5].ToString();
            string projType = inparams[6].ToString();
            string projName = inparams[7].ToString();
            string fileName = inparams[8].ToString();
            string version = inparams[9].ToString();
            string parentNodeKey = inparams[10].ToString();
            string parentNodeName = inparams[11].ToString();
            string loginParam = inparams[12].ToString();
            string loginResponse = singleInstance.loginresponse;

            #region get the xml of references

            object Missing = System.Reflection.Missing.Value;

            // Fetching references is a separate first phase. Its XML result becomes the RefXML
            // entry of the helper collection in the second phase.
            CompDocServices objDms = new DMSADAPTORLib.CompDocServicesClass();
            CXMLWriter objXWriter = new CXMLWriter();
            CXMLNode objRefParent = new CXMLNode();
            CXMLNode objRefNode = new CXMLNode();

            string objRefXML = "";
            /* creating Request XML */
            objXWriter.init();
            // The request is a CompoundDocument element holding only the selected object id from
            // index 1.
            objRefParent = objXWriter.createNode("CompoundDocument");
            objXWriter.appendChildElement(objRefParent, "objectId", objId);
            // The references are fetched outside the try below. A failure here propagates to the
            // caller and is not logged; the service is released either way.
            try
            {
                // Missing.Value fills the third argument and 0 the fourth. The returned XML string
                // is stored as text and not parsed here.
                objRefXML = ((ICompDocServices)objDms).getReferences(sessionID, objRefParent.getXMLText(), Missing, 0);
            }
            finally
            {
                Marshal.ReleaseComObject(objDms);
            }
            #endregion

            #region do Show Reference Files




            ExplorerHelper.ExplorerHelperClass oCls = null;
            VBA.Collection oReqVBAColl = null;
            VBA.Collection oPrefVBAColl = null;

            // The helper and collections are created only after getReferences returns. If that
            // call throws, none of them are ever allocated.
            oCls = new ExplorerHelper.ExplorerHelperClassClass();

            oReqVBAColl = oCls.CreateVBACollection();
            oPrefVBAColl = oCls.CreateVBACollection();

            object sessionIDK = "SessionId";
            object sessionIDV = sessionID;
            object userIDK = "UserId";
            object userIDV = null;
            object projectIDK = "ProjectId";
            object projectIDV = projId;
            object projectNameK = "ProjectName";
            object projectNameV = projName;
            object projectTypeK = "ProjectType";
            object projectTypeV = projType;
            object objIdK = "ObjectId";
            object objIdV = objId;
            object objTypeK = "ObjectType";
            object objTypeV = objType;
            object privilegeK = "Permissions";
            object privilegeT = objPermissions;
            object strParentNodeK = "ParentNodeKey";
            object strParentNodeV = parentNodeKey;
            object strRefXMLK = "RefXML";
            // RefXML carries the raw response text from getReferences.
            object strRefXMLV = objRefXML;
            object loginK = "LoginResponse";
            object loginT = loginResponse;


            try
            {
                oPrefVBAColl.Add(ref sessionIDV, ref sessionIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref userIDV, ref userIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref projectIDV, ref projectIDK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref projectNameV, ref projectNameK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref projectTypeV, ref projectTypeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref objIdV, ref objIdK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref objTypeV, ref objTypeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref privilegeT, ref privilegeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strParentNodeV, ref strParentNodeK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref strRefXMLV, ref strRefXMLK, ref Missing, ref Missing);
                oPrefVBAColl.Add(ref loginT, ref loginK, ref Missing, ref Missing);


                // The helper receives eleven keyed entries, the reference XML among them.
                oCls.ShowReferenceFiles(ref oPrefVBAColl);
            }
            catch (Exception ex)
            {
                // Failures in the second phase are logged and not rethrown.
                Logger.write(ex);
            }

            finally
            {
                Missing = null;
                Marshal.ReleaseComObject(oReqVBAColl);
                oReqVBAColl = null;
                Marshal.ReleaseComObject(oPrefVBAColl);
                oPrefVBAColl = null;
                Marshal.ReleaseComObject(oCls);
                oCls = null;
            }


            #endregion

        }

        /// <summary>
        /// To create Empty Document
        /// </summary>
        /// <param name="inparams">
        ///       sessionId index 0
        ///       ObjectId index 1
        ///       ObjectType index 2 
        ///       Title index 3 
        ///       Permissions index 4         
        ///       ProjectId index 5
        ///       ProjectType index 6  
        ///       ProjectName index 7
        ///       hWnd index 9
        /// </param>
        public override void CreateEmptyDoc(IList inparams)
        {
            //---Initializing--

            string sessionID = singleInstance.sessionID;
            // Indices 1 through 7 and 9 are read, and index 8 is skipped. The list needs at least
            // 10 entries, and index 9 must hold an IWin32Window for the cast to succeed.
            string objId = inparams[1].ToString();
            string objType = inparams[2].ToString();
            string title = inparams[3].ToString();
            string objPermissions = inparams[4].ToString();

            string projAdminId = inparams[5].ToString();
            string projType = inparams[6].ToString();
            string projName = inparams[7].ToString();

            string loginResponse = singleInstance.loginresponse;
            IWin32Window parentWindow = (IWin32Window)inparams[9];

            #region local variables

            bool blnTemplateNodePresent;
            string sResponse="";
            string caValues = "";

            object Missing = System.Reflection.Missing.Value;

            #endregion

            // Main processing block

            // Prompts the user to enter the name of the document with the help of the input box
            ResourceManager RMgr = ClassNeighborhoodClass.getResourceManager();
            // The same validator as folder creation runs here. On cancel nothing else happens, and
            // no COM object has been created yet.
            InputBoxResult objOption=InputBox.Show(RMgr.GetString("EnterEmptyDocumentName"), RMgr.GetString("EnterDocumentName"), "", new InputBoxValidatingHandler(inputBox_Validating));
            if (objOption.OK)
            {
                // calling the template method

                ICAServices admTemp = new AdminServiceClass();
                // Here the xmlstr argument is null rather than the empty string used in folder
                // creation.
                sResponse = admTemp.getTemplates(sessionID, projAdminId, null, 1);
                // The admin service is released before the error check, so the early return below
                // leaves nothing to clean up.
                Marshal.ReleaseComObject(admTemp);
                if (ServerError(sResponse))
                {
                    return;
                }




                XMLLib.CXmlReader xmlTemplate = new XMLLib.CXmlReader();
                // The template response is parsed once, and both Document checks below query this
                // reader.
                xmlTemplate.initWithXMLString(sResponse);
                // Only a mandatory Document template triggers the custom attribute dialog. Its
                // result goes into caValues. Otherwise caValues stays empty.
                if (xmlTemplate.IsNodePresent("/MitezoData/Models/Directory/entityTypes[entityTypeName='mitezo.bizcomponent.dms.model.Document']/caTemplates[mandatory='true']"))
                {
                    blnTemplateNodePresent = true;

                    #region get CA info

                    // The helper and its collections exist only inside the mandatory-template
                    // branch, for the length of the attribute dialog.
                    ExplorerHelper.ExplorerHelperClass oCls = null;
                    VBA.Collection oReqVBAColl = null;
                    VBA.Collection oPrefVBAColl = null;

                    oCls = new ExplorerHelper.ExplorerHelperClassClass();

                    oReqVBAColl = oCls.CreateVBACollection();
                    oPrefVBAColl = oCls.CreateVBACollection();

                    //Create the preference Collection

                    object sessionIDK = "SessionId";
                    object sessionIDV = sessionID;
                    object userIDK = "UserId";
                    object userIDV = null;
                    object projectIDK = "ProjectId";
                    object projectIDV = projAdminId;
                    object projectNameK = "ProjectName";
                    object projectNameV = projName;
                    object strParentNodeK = "ParentNodeKey";
                    // ParentNodeKey is the selected object id from index 1, the same id later used
                    // as the new document's parentFolder.
                    object strParentNodeV = objId;
                    object folderK = "Folder";
                    object folderT = FOLDER;
                    object loginK = "LoginResponse";
                    object loginT = loginResponse;
                    object strObjTypeK = "ObjectType";
                    object strObjTypeV = objType;

                    // Errors in the attribute dialog are logged and swallowed. The document is
                    // still created with whatever caValues holds, possibly an empty string.
                    try
                    {
                        oPrefVBAColl.Add(ref sessionIDV, ref sessionIDK, ref Missing, ref Missing);
                        oPrefVBAColl.Add(ref userIDV, ref userIDK, ref Missing, ref Missing);
                        oPrefVBAColl.Add(ref projectIDV, ref projectIDK, ref Missing, ref Missing);
                        oPrefVBAColl.Add(ref projectNameV, ref projectNameK, ref Missing, ref Missing);
                        oPrefVBAColl.Add(ref strParentNodeV, ref strParentNodeK, ref Missing, ref Missing);
                        oPrefVBAColl.Add(ref folderT, ref folderK, ref Missing, ref Missing);
                        oPrefVBAColl.Add(ref loginT, ref loginK, ref Missing, ref Missing);
                        oPrefVBAColl.Add(ref strObjTypeV, ref strObjTypeK, ref Missing, ref Missing);

                        // ShowCAforDocs returns the attribute string that
                        // generateCreateEmptyDocRequestXML wraps in <cas> tags.
                        caValues = oCls.ShowCAforDocs(ref oPrefVBAColl);

                    }
                    catch (Exception ex)
                    {
                        Logger.write(ex);
                    }

                    finally
                    {
                        // Missing is nulled here, and nothing later in the method uses it.
                        Missing = null;
                        Marshal.ReleaseComObject(oReqVBAColl);
                        oReqVBAColl = null;
                        Marshal.ReleaseComObject(oPrefVBAColl);
                        oPrefVBAColl = null;
                        Marshal.ReleaseComObject(oCls);
                        oCls = null;
                    }

                    #endregion


                }
                else if (xmlTemplate.IsNodePresent("/MitezoData/Models/Directory/entityTypes[entityTypeName='mitezo.bizcomponent.dms.model.Document']/caTemplates"))
                {
                    // The Document entity has optional templates only, so no attribute dialog runs
                    // and validateCA is omitted.
                    blnTemplateNodePresent = true;

                }
                else
                {
                    // The Document entity has no template, so the request gets validateCA = No
                    // under versions.
                    blnTemplateNodePresent = false;
                }



                // Main call to DMSAdapter to create an empty Document
                //the generateCreateEmptyDocRequestXML which generates the XML request
                //create an empty document in the DMSAdapter
                DMSADAPTORLib.DMSService objDMSAdmin = new DMSADAPTORLib.DMSServiceClass();
                // This try has no catch. A failure while building the request or in
                // createEmptyDocuments reaches the caller, after the adapter is released in
                // finally.
                try
                {
                    // The entered name is trimmed, so "  Report  " becomes the title "Report". The
                    // validator has already rejected names that trim to nothing.
                    string strRequest = generateCreateEmptyDocRequestXML(objOption.Text.Trim() , objId, caValues, blnTemplateNodePresent);
                    // The cast selects the IDocumentServices interface of the same adapter object
                    // for createEmptyDocuments.
                    string sResponse2 = ((IDocumentServices)objDMSAdmin).createEmptyDocuments(sessionID, strRequest, null, 1);
                    // The F5 flag is set before the synchronous refresh message below, matching
                    // the folder path.
                    singleInstance = Singleton.getInstance;
                    singleInstance.getF5Key = true;

                    //check for the reponse from the DMS Service
                    ServerError(sResponse2);

                    // Unlike folder creation, no shell change notifications follow, only the
                    // refresh command.
                    DllHelper.SendMessage(parentWindow.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
                }
                finally
                {
                    Marshal.ReleaseComObject(objDMSAdmin);
                }
            }
        }

        /// <summary>
        /// To create Empty Doc
        /// </summary>
        /// <param name="emptydocName">
        /// </param>
        /// <param name="ParentId">
        /// </param>
        /// <param name="CAresponse">
        /// </param>
        ///<param name="blnTemplateNodePresent">
        /// </param>
        private string generateCreateEmptyDocRequestXML(string emptydocName, string ParentId, string CAresponse, bool blnTemplateNodePresent)
        {
                    // Create the request XML to create a Empty Doc which is sent to the DMS adapter.

                    //We create the XML in the following order :

                    //CXMLWriter: Core writer class which acts as wrapper to MSXMLDOM2 classes so users don't 
                    //               need to work directly with the MXLXMLDOM larger classes

                    //CXMLNode :   Each node in the XMLDOM is an instance of this class, that also implements the 
                    //             interface IXMLNode

                    CXMLWriter objWriter = new CXMLWriter();
                    // Placeholder nodes; each is replaced by a createNode result before use.
                    CXMLNode objNode = new CXMLNode();
                    CXMLNode objVersion = new CXMLNode();
                    CXMLNode objCaXML = new CXMLNode();
                    CXMLNode objParent = new CXMLNode();

                    objWriter.init();
                    // Document is the root node, and its XML text is the method's return value.
                    objNode = objWriter.createNode("Document");
                    objWriter.appendChildElement(objNode, "title", emptydocName);
                    objWriter.appendChildElement(objNode, "lockstatus", "false");

                    // parentType takes the FOLDER constant, the same value createDownloadObjects
                    // compares object types against.
                    objWriter.appendChildElement(objNode, "parentType", FOLDER);

                    objParent = objWriter.createNode("parentFolder", objNode);
                    // versions holds caXML and any validateCA element, so here attribute data sits
                    // under the version. The folder request puts it directly under the root.
                    objVersion = objWriter.createNode("versions", objNode);

                    objCaXML = objWriter.createNode("caXML", objVersion);
                    // An empty CAresponse becomes "<cas></cas>" inside the CDATA section. Any
                    // other value V becomes "<cas>V</cas>".
                    CAresponse = "<cas>" + CAresponse + "</cas>";
                    objWriter.createCdataNode("cas", CAresponse, objCaXML);
                    if (!blnTemplateNodePresent)
                    {
                        objWriter.appendChildElement(objVersion, "validateCA", "No");
                    }

                    // ParentId is written into parentFolder even though versions was appended in
                    // between, because the element goes under objParent and not the root.
                    objWriter.appendChildElement(objParent, "objectId", ParentId);

                    objWriter.appendChildElement(objNode, "securityType", "inherit");
                    objWriter.appendChildElement(objNode, "fileType", "EF");

                // The text is read before the locals are nulled. Nulling only drops the
                // references, and nothing here calls ReleaseComObject.
                string strRequest = objNode.getXMLText();
                    objParent = null;
                    objNode = null;
                    objWriter = null;

            return strRequest;
        }

        /*
         * Method: inputBox_Validating
         * Param: object sender, InputBoxValidatingArgs e 
         * Purpose: function to validate the input typed in the inputbox
         */
        private void inputBox_Validating(object sender, InputBoxValidatingArgs e)
        {
            //local variable
            string strAlphaNumeric = "";
            // strTextValue exists because CheckAlphaNumeric takes its argument by ref.
            string strTextValue;
            //Condition to check for the presence of characters and then call another method to check for AlphaNumeric
            if (e.Text.Trim().Length == 0)
            {
                // If the text is "   ", it trims to length 0, Cancel is set and the message is
                // "FileName Required". The helper is never created on this path.
                e.Cancel = true;
                e.Message = "FileName Required";
            }
            else
            {
                strTextValue = e.Text.Trim();
                // A new helper is created for each validation and released at the end of this
                // branch.
                ExplorerHelper.ExplorerHelperClass o = new ExplorerHelper.ExplorerHelperClassClass();
                // An empty or all-whitespace result means the name is accepted. Any other text is
                // copied into e.Message and Cancel is set.
                strAlphaNumeric = o.CheckAlphaNumeric(ref strTextValue);
                if (strAlphaNumeric.Trim().Length != 0)

                {
                    e.Cancel = true;
                    e.Message = strAlphaNumeric;
                }
                Marshal.ReleaseComObject(o);
            }
        }






        /// <summary>
        /// create download objects
        /// </summary>
        public override Object createDownloadObjects(IList inparams)
        {
            // Indexing here starts at 0, one lower than the other actions. Indices 0 to 6 are read
            // before the try, and the two document types also read 7 and 8.
            string objID = inparams[0].ToString();
            string objType = inparams[1].ToString();
            string title = inparams[2].ToString();
            string objPermissions = inparams[3].ToString();
            string projID = inparams[4].ToString();
            string projType = inparams[5].ToString();
            string projName = inparams[6].ToString();

            ExplorerHelper.ExplorerHelperClass oCls = null;
            VBA.Collection oPermissionVBAColl = null;

            // The helper and collection are created outside the try and released in finally. That
            // also happens after a built object has been chosen as the return value.
            oCls = new ExplorerHelper.ExplorerHelperClassClass();
            oPermissionVBAColl = oCls.CreateVBACollection();

            // Missing.Value fills Key, Before and After, so the permission string is the
            // collection's single unkeyed item.
            object Missing = System.Reflection.Missing.Value;
            try
            {
                // objType is compared, in order, with the constants FOLDER, DOCUMENT,
                // COMPOUND_DOCUMENT and BINDER. Any other value returns null.
                if (objType == FOLDER)
                {
                    Folder objFolder = new FolderClass();
                    objFolder.objectType = objType;
                    objFolder.objectId = objID;
                    objFolder.title = title;
                    // Each branch stamps a fixed fileType literal: FO, FI, MF or BI.
                    objFolder.fileType = "FO";

                    object strPermissionV = objPermissions;
                    // The same collection instance is assigned as the object's permissionColl on
                    // the next step.
                    oPermissionVBAColl.Add(ref strPermissionV, ref Missing, ref Missing, ref Missing);

                    objFolder.permissionColl = oPermissionVBAColl;

                    // Folder project data goes into parentSpace directly. Documents reach it
                    // through parentFolder.parentSpace.
                    objFolder.parentSpace.objectId = projID;
                    objFolder.parentSpace.objectName = projName;
                    objFolder.parentSpace.objectType = projType;

                    //Return the folder object
                    return objFolder;
                }
                else if (objType == DOCUMENT)
                {
                    // Indices 7 and 8 are read inside the try. A short list or a null entry there
                    // is caught and turned into a null result.
                    string strLatestVersionId = inparams[7].ToString();
                    string strFileName = inparams[8].ToString();

                    Document objDocument = new DocumentClass();
                    objDocument.objectType = objType;
                    objDocument.objectId = objID;
                    objDocument.title = title;

                    object strPermissionV = objPermissions;
                    oPermissionVBAColl.Add(ref strPermissionV, ref Missing, ref Missing, ref Missing);

                    objDocument.permissionColl = oPermissionVBAColl;

                    objDocument.parentFolder.parentSpace.objectId = projID;
                    objDocument.parentFolder.parentSpace.objectName = projName;
                    objDocument.parentFolder.parentSpace.objectType = projType;
                    // latestVersion gets the version id from index 7 and the user file name from
                    // index 8.
                    objDocument.latestVersion.objectId = strLatestVersionId;
                    objDocument.latestVersion.userFileName = strFileName;

                    objDocument.fileType = "FI";

                    //Return the document object
                    return objDocument;
                }
                else if (objType == COMPOUND_DOCUMENT)
                {
                    // Compound documents use the same index 7 and 8 layout as plain documents.
                    // They differ only in class and fileType.
                    string strLatestVersionId = inparams[7].ToString();
                    string strFileName = inparams[8].ToString();

                    CompoundDocument objCompoundDocument = new CompoundDocumentClass();
                    objCompoundDocument.objectType = objType;
                    objCompoundDocument.objectId = objID;
                    objCompoundDocument.title = title;

                    object strPermissionV = objPermissions;
                    oPermissionVBAColl.Add(ref strPermissionV, ref Missing, ref Missing, ref Missing);

                    objCompoundDocument.permissionColl = oPermissionVBAColl;

                    objCompoundDocument.parentFolder.parentSpace.objectId = projID;
                    objCompoundDocument.parentFolder.parentSpace.objectName = projName;
                    objCompoundDocument.parentFolder.parentSpace.objectType = projType;

                    objCompoundDocument.latestVersion.objectId = strLatestVersionId;
                    objCompoundDocument.latestVersion.userFileName = strFileName;

                    objCompoundDocument.fileType = "MF";

                    //Return the document object
                    return objCompoundDocument;
                }
                else if (objType == BINDER)
                {
                    Binder objBinder = new BinderClass();
                    objBinder.objectType = objType;
                    objBinder.objectId = objID;
                    objBinder.title = title;

                    // A binder has no file name input, so its title doubles as
                    // latestVersion.userFileName.
                    objBinder.latestVersion.userFileName = title;
                    objBinder.fileType = "BI";

                    object strPermissionV = objPermissions;
                    oPermissionVBAColl.Add(ref strPermissionV, ref Missing, ref Missing, ref Missing);

                    objBinder.permissionColl = oPermissionVBAColl;

                    // The binder keeps project data in its own SpaceId, SpaceName and SpaceType
                    // rather than in a parent object.
                    objBinder.SpaceId = projID;
                    objBinder.SpaceName = projName;
                    objBinder.SpaceType = projType;

                    //Return the binder object
                    return objBinder;
                }
                else
                {
                    // Unknown types return null before any object is built.
                    return null;
                }
            }
            catch(Exception)
            {
                // Any exception returns null without logging, so callers see the same result as
                // for an unknown type.
                return null;
            }
            finally
            {
                // The finally block runs after the return value is computed and before control
                // leaves the method.
                Marshal.ReleaseComObject(oCls);
                oCls = null;
                Marshal.ReleaseComObject(oPermissionVBAColl);
                oPermissionVBAColl = null;
            }
        }

        /// <summary>
        /// Do Download
        /// </summary>
        public override void DoDownload(IList inparams)
        {
            // Index 0 is not read, and the session comes from the singleton. Index 1 is the
            // destination folder, and every entry from index 2 on is passed through unchanged.
            string sessionID = singleInstance.sessionID;
            string destinationFolder = inparams[1].ToString();


            // This log call and the FTEServices construction both happen outside the try, so
            // failures there reach the caller.
            Root.writetoLog("folderItem", "Download", 1);
            //Define a FTEServices Class
            FTEServicesEH objFTEServices = new FTEServicesEHClass();

            // Define and fill the collection
            object Missing = System.Reflection.Missing.Value;
            object strSessionIDK = "SessionId";
            object strSessionIDV = sessionID;
            object strUserIDK = "UserId";
            object strUserIDV = null;

            // The helper is used here only to create the collection handed to DownloadTo.
            ExplorerHelper.ExplorerHelperClass oCls = new ExplorerHelperClassClass();
            VBA.Collection oVBACol = oCls.CreateVBACollection();

            try
            {
                // The first three items are keyed SessionId, UserId and destinationFolder, and
                // unkeyed items follow them.
                oVBACol.Add(ref strSessionIDV, ref strSessionIDK, ref Missing, ref Missing);
                oVBACol.Add(ref strUserIDV, ref strUserIDK, ref Missing, ref Missing);

                object destinationFolderK = "destinationFolder";
                object destinationFolderV = destinationFolder;

                oVBACol.Add(ref destinationFolderV, ref destinationFolderK, ref Missing, ref Missing);

                // With 5 entries, the items at indices 2, 3 and 4 are appended in order, so the
                // collection holds 6 items and the first three are keyed. With only 2 entries, the
                // loop adds nothing.
                for (int i = 2; i < inparams.Count; i++)
                {
                    object obj = inparams[i];
                    oVBACol.Add(ref obj, ref Missing, ref Missing, ref Missing);
                }

                //Call the DownloadTo method of FTEServices
                objFTEServices.DownloadTo(ref oVBACol);
            }
            catch(Exception ex)
            {
                // Errors from filling the collection or from DownloadTo are logged and not
                // rethrown.
                Logger.write(ex);
            }

            finally
            {
                // The key variables are nulled, then the collection, the FTE service and the
                // helper are released, in that order.
                Missing = null;
                strSessionIDK = null;
                strUserIDK = null;
                strUserIDV = null;
                Marshal.ReleaseComObject(oVBACol);
                oVBACol = null;
                Marshal.ReleaseComObject(objFTEServices);
                objFTEServices = null;
                Marshal.ReleaseComObject(oCls);
                oCls = null;
            }
        }

        /// <summary>
        /// Open Binder
        /// </summary>
        public override void OpenBinder(IList inparams)
        {
         
            // Indices 1 to 7, 9, 10 and 11 are read, and index 8 is skipped. The list needs at
            // least 12 entries, and these reads happen before the try.
            string sessionID = singleInstance.sessionID;
            string objId = inparams[1].ToString();
            string objType = inparams[2].ToString();
            string title = inparams[3].ToString();
            string objPermissions = inparams[4].ToString();

            string projId = inparams[5].ToString();
            string projType = inparams[6].ToString();
            string projName = inparams[7].ToString();
            string loginResponse= singleInstance.loginresponse;
            string strOperation = inparams[9].ToString();
            string strBinderStatus = inparams[10].ToString();

            // The window may be null. That case is handled when the refresh message is sent.
            IWin32Window parentWindow = (IWin32Window)inparams[11];

           
            
            //Get the Selected Node and other info from inparams object

            object binderObject;

            // oBindERVBAColl becomes the binder's permission collection, and oReqVBAColl is the
            // request passed to the helper.
            VBA.Collection oBindERVBAColl = null;
            VBA.Collection oReqVBAColl = null;
            ExplorerHelper.ExplorerHelperClass oCls = null;

            object strUserIDK = "UserId";
            object strUserIDV = null;
            object strSessionIDK = "SessionId";
            object strSessionIDV = sessionID;

            object Missing = System.Reflection.Missing.Value;
            try
            {
                // The helper is created inside the try, so a failure to construct it is logged
                // rather than thrown.
                oCls = new ExplorerHelper.ExplorerHelperClassClass();
                oBindERVBAColl = oCls.CreateVBACollection();
                oReqVBAColl = oCls.CreateVBACollection();

                // The binder is built as in createDownloadObjects, with BinderStatus from index 10
                // added.
                Binder objBinder = new BinderClass();
                objBinder.objectType = objType;
                objBinder.objectId = objId;
                objBinder.title = title;

                objBinder.latestVersion.userFileName = title;
                objBinder.fileType = "BI";

                object strPermissionV = objPermissions;
                oBindERVBAColl.Add(ref strPermissionV, ref Missing, ref Missing, ref Missing);

                objBinder.permissionColl = oBindERVBAColl;

                objBinder.SpaceId = projId;
                objBinder.SpaceName = projName;
                objBinder.SpaceType = projType;
                objBinder.BinderStatus = strBinderStatus;

                // Collection.Add needs an object variable by ref, so the binder is stored as
                // object.
                binderObject = objBinder;


                // Set up the Request Collection
                object strSessionIDK1 = "SessionId";
                // These request values get their own variables rather than reusing the outer
                // SessionId and UserId ones.
                object strSessionIDV1 = sessionID;
                object strUserIDK1 = "UserId";
                object strUserIDV1 = null;
                object strLoginResponseK = "LoginResponse";
                object strLoginResponseV = loginResponse;
                object strOperationK = "Operation";
                object strOperationV = strOperation;

                // Four keyed entries come first, followed by the binder as the fifth, unkeyed
                // item.
                oReqVBAColl.Add(ref strSessionIDV1, ref strSessionIDK1, ref Missing, ref Missing);
                oReqVBAColl.Add(ref strUserIDV1, ref strUserIDK1, ref Missing, ref Missing);
                oReqVBAColl.Add(ref strLoginResponseV, ref strLoginResponseK, ref Missing, ref Missing);
                oReqVBAColl.Add(ref strOperationV, ref strOperationK, ref Missing, ref Missing);
                oReqVBAColl.Add(ref binderObject, ref Missing, ref Missing, ref Missing);


                // The helper receives the request collection by ref, with the Operation value
                // taken from index 9.
                oCls.OpenBinder(ref oReqVBAColl);
                // The request collection and binder are released right after the call. oReqVBAColl
                // is nulled so the null check in finally skips a second release.
                Marshal.ReleaseComObject(oReqVBAColl);
                oReqVBAColl = null;
                Marshal.ReleaseComObject(objBinder);
                objBinder = null;

                // Initiate a refresh of the parent window
                singleInstance = Singleton.getInstance;
                singleInstance.getF5Key = true;

                // If no window was passed, the refresh is sent to whatever window is currently in
                // the foreground.
                if (parentWindow == null)
                {
                    IntPtr parentHandle = (IntPtr)0;
                    parentHandle = (IntPtr)DllHelper.GetForegroundWindow();
                    DllHelper.SendMessage(parentHandle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
                }
                else
                {
                    DllHelper.SendMessage(parentWindow.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and return. The finally block still releases the COM
                // objects.
                Logger.write(ex);
                // This return still runs the finally block, so the COM objects are released on the
                // failure path too.
                return;
            }
            finally
            {
                Missing = null;
                strSessionIDK = null;
                strSessionIDV = null;
                strUserIDK=null;
                strUserIDV=null;
                binderObject = null;
                // oReqVBAColl is null both after its release on the normal path and when creation
                // failed, so the check covers both cases.
                if (oReqVBAColl != null)
                {
                    Marshal.ReleaseComObject(oReqVBAColl);
                }
                oReqVBAColl = null;
                // The binder's permission collection is released here, after the binder itself was
                // released on the success path.
                Marshal.ReleaseComObject(oBindERVBAColl);
                oBindERVBAColl = null;
                Marshal.ReleaseComObject(oCls);
                oCls = null;
            }
        }
        #endregion INTERFACE METHODS
    }
}
