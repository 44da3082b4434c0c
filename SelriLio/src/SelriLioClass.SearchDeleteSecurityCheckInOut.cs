/*
 * Implements the shell commands for search, delete (single and multiple selections), security
 * (single and multiple selections), check-out and check-in, plus a server-result check and a date
 * formatter. Search, security, check-out and check-in fill a VBA collection made by an
 * ExplorerHelper COM object with keyed entries such as SessionId, a null UserId and the login
 * response, then hand it to the matching ExplorerHelper method. The delete paths call the DMS
 * service COM classes directly, pass every reply through ServerError, set singleInstance.getF5Key
 * and send FCIDM_BROWSER_REFRESH to a window handle. State is shared through singleInstance
 * (session id, login response, cached date mask, refresh flag) and through
 * GlobalVars.DeletedFolders, which holds ids of folders the delete paths have taken away. Every
 * COM object a method creates is released with Marshal.ReleaseComObject in that method's finally
 * block or right after use.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;

using WindowsShell.Nspace;
using ExplorerHelper;
using VBA;
using HelperClasses;
using DMSADAPTORLib;
using XMLLib;
using CitObjectModel;
using errorHelper;

namespace SelriLio
{
	public partial class SelriLioClass : NeighborhoodClass
	{
		/// <summary>
		/// Reads inparams slots 1 to 7 and 9; slots 0 and 8 are not read. The ToString calls run
		/// before the try, so a null slot throws to the caller. A slot 9 value of exactly
		/// "SearchFolder" makes the DMSFOLDER, Title and objectId entries describe the folder. Any
		/// other value, including a different case, makes them describe the project.
		/// </summary>
		public override void Search(IList inparams)
		{
			string sessionId = singleInstance.sessionID; 	
			string parentFolderobjectId= inparams[1].ToString();
			string parentFolderobjectType= inparams[2].ToString();
			string foldertitle= inparams[3].ToString();
			string foldercreatorname = inparams[4].ToString();
			string projectobjectId = inparams[5].ToString();
			string projectobjectType = inparams[6].ToString();
			string projectTitle= inparams[7].ToString();
			string loginResponse = singleInstance.loginresponse;
			string invokingObjectType = inparams[9].ToString();

			ExplorerHelper.ExplorerHelperClass clsExplorerHelper = null;
            // Missing.Value fills the optional Key, Before and After arguments of VBA
            // Collection.Add, so an entry can be added without a key or a position.
            object missing = System.Reflection.Missing.Value;
            object Key, Key1;
			object value, value1;
			VBA.Collection itemProps = null;
			
			try
			{	
				clsExplorerHelper = new ExplorerHelper.ExplorerHelperClassClass();
			
				Key = "SessionId"; 
				Key1 = "UserId"; 
				value =sessionId;
				// UserId is added with a null item, so the key exists but carries no value.
				value1 = null;
			
				// VBA collection keys must be unique, so adding any key here a second time raises
				// an error and ends up in the catch.
				itemProps = clsExplorerHelper.CreateVBACollection();
				itemProps.Add (value,Key,missing,missing); 
				itemProps.Add (value1,Key1,missing,missing); 

				Key = "searchSpace"; 
				value ="PROJECT";  
				itemProps.Add (value, Key,missing, missing);

				Key="DMSFOLDER";
				if (invokingObjectType == "SearchFolder") 
					value="Folder";
				else
					value="Project";
				itemProps.Add (value,Key,missing,missing); 
				
				Key = "Title";
				if (invokingObjectType == "SearchFolder") 
					value=foldertitle;
				else
					value=projectTitle; 
				itemProps.Add (value,Key,missing,missing); 
				

				Key = "objectId";
				if (invokingObjectType == "SearchFolder") 
					value=parentFolderobjectId;
				else
					value=projectobjectId; 
				itemProps.Add (value,Key,missing,missing); 

				// Appends an unkeyed entry whose item is Missing.Value between objectId and
				// projectId, so it takes a position in the collection but cannot be fetched by
				// key.
				itemProps.Add (missing,missing,missing,missing); 

				Key = "projectId";
				// projectId always carries the project id, even when the search is scoped to a
				// folder.
				value=projectobjectId; 
				itemProps.Add (value,Key,missing,missing); 

				// The key text loginReponse is used the same way by both security methods below,
				// so changing it here alone makes this collection differ from theirs.
				Key = "loginReponse";
				value=loginResponse; 
				itemProps.Add (value,Key,missing,missing); 


			}catch(Exception e)
			{
				Logger.write(e);
			}
		
			finally
			{
				// Only the locals are cleared here; the entries already added to itemProps keep
				// their values for the Search call below.
				Key=null;
				Key1 =null;
				value=null;
				value1 = null;
				
				// The search call sits in finally, so it runs with whatever entries were added
				// before any exception logged above. The COM objects are released only after it
				// returns.
				clsExplorerHelper.Search(ref itemProps);
				System.Runtime.InteropServices.Marshal.ReleaseComObject(clsExplorerHelper as object);
				clsExplorerHelper = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(itemProps);
				itemProps = null;
			}
		}
		/// <summary>
		/// Sorts the selected items into binder, folder and document id lists by runtime type and
		/// asks for confirmation once for all of them. Each non-empty list is then deleted with one
		/// service call, binders first, then documents, then folders, and the view is refreshed.
		/// inparams slot 0 must be the owner window.
		/// </summary>
		public override void MultiSelectProcessDelete( IFolderObject[] fos, IList inparams )
		{
			string[] docArray;
			string[] binderArray;
			string[] foldersArray;

			ArrayList documentArrList = new ArrayList();
			ArrayList binderArrList = new ArrayList();
			ArrayList foldersArrList = new ArrayList();
			string objectId = "";

			int docCount = 0;
			int binderCount = 0;
			int foldersCount = 0;

			// singleInstance is re-read from the singleton before sessionID is taken, so this
			// method does not rely on an earlier assignment.
			singleInstance = SingletonClass.Singleton.getInstance;
			string sessionId = singleInstance.sessionID; 
			int i=0;
			object missing = System.Reflection.Missing.Value;
			string result="";
			BinderServices binderServices = null;
			DMSService docService = null;
			IFolderServices folderServices = null;
			// The cast runs before the try, so a slot 0 value that is not an IWin32Window throws
			// to the caller.
			IWin32Window owner = (IWin32Window) inparams[0];

			ResourceManager resMan = ClassNeighborhoodClass.getResourceManager();
			try
			{
					
				for(uint j=0; j<fos.Length;j++)
				{
					// Items are sorted by the full runtime type name. Renaming BinderItem,
					// folderItem or Item, or moving them out of the SelriLio namespace,
					// makes them fall through with no match, so they are silently left out of the
					// delete.
					switch (fos[j].GetType().ToString())
					{
						case "SelriLio.BinderItem":
							BinderItem binderItem = (BinderItem) fos[j];
							objectId = binderItem.GetValueForProperty("ObjectId");
							binderArrList.Add(objectId); 
							binderCount ++ ;
							break;

						case "SelriLio.folderItem":
							folderItem folderItem = (folderItem) fos[j];
							objectId = folderItem.GetValueForProperty("ObjectId");
							// Folders are recorded in DeletedFolders before the user confirms.
							// They are taken out again on No, when the server reports a message
							// for them, or when the operation ends in the catch below. Hashtable.Add
							// throws on a duplicate ObjectId, which ends the whole operation in
							// that catch with nothing deleted.
							GlobalVars.DeletedFolders.Add(objectId, folderItem.GetValueForProperty(""));
							foldersArrList.Add(objectId); 
							foldersCount ++ ;
							break;
	
						case "SelriLio.Item":
							Item item = (Item) fos[j];
							objectId = item.GetValueForProperty("ObjectId");
							documentArrList.Add(objectId); 
							docCount ++ ;
							break;

					}

				}

				
				// Each sized array is replaced at once by the ToArray result. Because each count
				// rises together with its list, the counts still equal the array lengths and gate
				// the service calls below.
				docArray = new string[docCount];
				docArray = (string[]) documentArrList.ToArray(typeof(string));
				binderArray = new string[binderCount];
				binderArray = (string[]) binderArrList.ToArray(typeof(string));

				foldersArray = new string[foldersCount];
				foldersArray = (string[]) foldersArrList.ToArray(typeof(string));

				System.Windows.Forms.DialogResult result1;
		
				// Confirmation text is the localized prefix plus the fixed English " Selected
				// Items ". Button1 makes Yes the default.
				result1 = System.Windows.Forms.MessageBox.Show(resMan.GetString("Areyousurethatyouwanttodelete") + " Selected Items ",
					resMan.GetString("ConfirmFileDelete"),  System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Question,
					System.Windows.Forms.MessageBoxDefaultButton.Button1);

				if (result1 == System.Windows.Forms.DialogResult.Yes )
				{
					// Each kind is deleted only when its count is positive. The binder and
					// document replies go through ServerError, which shows any messages, but their
					// boolean result is ignored, so a failure there does not stop the later calls.
					if(binderCount>0)
					{							
						binderServices = new BinderServicesClass();
						result = binderServices.deleteBinders(sessionId, binderArray, missing, 0);
						// The refresh flag is set after every service call, whether or not the
						// server reported errors.
						singleInstance.getF5Key = true;
						ServerError(result);
					}
					if(docCount>0)
					{
						docService = new DMSServiceClass();
						result = docService.deleteDocuments(sessionId, docArray, missing, 0);
						singleInstance.getF5Key = true;
						ServerError(result);
					}

					if(foldersCount>0)
					{
						// DMSServiceClass is used through its IFolderServices interface for folder
						// deletion. deleteFolders receives the whole id array in one call.
						folderServices = new DMSServiceClass();
						result = folderServices.deleteFolders(sessionId, foldersArray, missing, 0);
						singleInstance.getF5Key = true;
						// Only when ServerError reports a problem is the reply parsed again.
						// Folders whose message is not severity "0" are taken out of
						// DeletedFolders so they show again, and every other folder stays recorded
						// as deleted.
						if (ServerError(result))
						{
							CXmlReader objReader = new CXmlReader();
							objReader.initWithXMLString(result);
							CXMLNodeList objNodeList = objReader.getNodeList("/MitezoData/Models/ServiceMessageList");
							// The j-th ServiceMessageList node is paired with the j-th folder id
							// sent, so this assumes one message per folder, in the order the ids
							// were requested.
							for (int j = 0; j < objNodeList.getLength(); j++)
							{
								CXMLNode myNode = objNodeList.getItem(j);
								if (myNode.getValueForAttribute("severity") != "0") 
									GlobalVars.DeletedFolders.Remove(foldersArray[j]);
							}
						}
					}
					// The refresh is posted to the owner window after Yes, whatever the server
					// replied.
					DllHelper.SendMessage(owner.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
				}
				else
				{
					// On No nothing was deleted, so every folder id recorded during the scan is
					// removed again. Hashtable.Remove ignores ids that are absent.
					if(foldersCount > 0)
						for(i = 0; i < foldersCount; i++)
							GlobalVars.DeletedFolders.Remove(foldersArray[i]);

				}
			}
			catch(Exception e)
			{
				// The folders this scan recorded were not deleted, so they are shown again.
				foreach(object id in foldersArrList)
					GlobalVars.DeletedFolders.Remove(id);
				// Exceptions are logged and not rethrown, so the caller sees a normal return.
				Logger.write(e);
			}

			finally
			{
				// Only the service objects actually created are released. Each reference stays
				// null when its kind had no items or the user chose No.
				missing=null;
				if(binderServices != null)
					Marshal.ReleaseComObject(binderServices as object);
				if(docService != null)
					Marshal.ReleaseComObject(docService as object);
				if(folderServices != null)
					Marshal.ReleaseComObject(folderServices as object);
			}
		}

            /// <summary>
            /// Builds one security request for all selected items. Each item adds one entry to
            /// secParamColl (id, schema type and three empty strings) and one to aclParamColl
            /// (object type, a permission collection, and the id twice). The whole request goes
            /// through ExplorerHelper.Security in simple mode.
            /// </summary>
            public	override void MultiSelectSecurity(WindowsShell.Nspace.IFolderObject[] fos)
        {
            string sessionId		= singleInstance.sessionID;
            string permissionString = "";
            string objectType		= "";
            string schemaType		= "";
            string objectId			= "";
            string filetype		    = "";
            string spaceType		= "";
            string spaceId          = "";
            string loginResponse	= singleInstance.loginresponse;

            CSecurityParamCollection	secParamColl = new CSecurityParamCollectionClass();
            CAclParamsCollection aclParamColl        = new CAclParamsCollectionClass();
            VBA.Collection	   permissionParamColl   = default(VBA.Collection);
            VBA.Collection itemProps		  = default(VBA.Collection);
            object Key, Key1;
            object value, value1;
            object value2=null;
            object missing = System.Reflection.Missing.Value;
            Security  securityObj = null;

            // The helper and both VBA collections are created outside the try, so a failure while
            // creating them throws to the caller with nothing released.
            ExplorerHelper.ExplorerHelperClass clsExplorerHelper = new ExplorerHelper.ExplorerHelperClassClass();

            // Instantiating new collection object
            permissionParamColl  = clsExplorerHelper.CreateVBACollection();
            itemProps = clsExplorerHelper.CreateVBACollection();

            try
            {
                for(uint j=0; j<fos.Length;j++)
                {
                    // Each item's ACL entry gets a permission collection of its own; the one
                    // handed to aclParamColl before stays there.
                    if(j>0)
                    {
                        Marshal.ReleaseComObject(permissionParamColl);
                        permissionParamColl = clsExplorerHelper.CreateVBACollection();
                    }
                    switch (fos[j].GetType().ToString())
                    {
                        case "SelriLio.BinderItem":
                            BinderItem binderItem = (BinderItem) fos[j];
                            permissionString  = binderItem.GetValueForProperty("permissions");
                            // missing is set to the same Missing.Value again here; the value does
                            // not change between items.
                            missing = System.Reflection.Missing.Value;
                            value = permissionString;
                            // permissionParamColl holds this item's permission string only, and
                            // is handed to aclParamColl.Add with it.
                            permissionParamColl.Add(value,missing,missing,missing);
                            schemaType = "Binder";
                            objectType = binderItem.GetValueForProperty("ObjectType");
                            objectId = binderItem.GetValueForProperty("ObjectId");
                            // spaceId and spaceType come from the first item that yields a
                            // non-empty value and are not changed by later items. A selection
                            // spanning several projects is therefore sent with the first one's
                            // space.
                            if(spaceId==""){
                                spaceId = binderItem.GetValueForProperty("ProjectId");
                            }
                            if(spaceType==""){
                                spaceType = binderItem.GetValueForProperty("ProjectType");
                            }
                            // filetype is never assigned in this method, so the three trailing
                            // arguments are always empty strings.
                            secParamColl.Add(objectId, schemaType, filetype, filetype, filetype);
						    aclParamColl.Add(objectType, permissionParamColl, objectId, objectId);
                            break;

                        case "SelriLio.folderItem":
                            folderItem folderItem = (folderItem) fos[j];
                            permissionString  = folderItem.GetValueForProperty("permissions");
                            missing = System.Reflection.Missing.Value;
                            value = permissionString;
                            permissionParamColl.Add(value,missing,missing,missing);
                            schemaType = "Folder";
                            objectType = folderItem.GetValueForProperty("ObjectType");
                            objectId = folderItem.GetValueForProperty("ObjectId");
                            if(spaceId==""){
                                spaceId = folderItem.GetValueForProperty("ProjectId");
                            }
                            if(spaceType==""){
                                spaceType = folderItem.GetValueForProperty("ProjectType");
                            }
                            secParamColl.Add(objectId, schemaType, filetype, filetype, filetype);
						    aclParamColl.Add(objectType, permissionParamColl, objectId, objectId);
                            break;
	
                        case "SelriLio.Item":
                            Item item = (Item) fos[j];
                            permissionString  = item.GetValueForProperty("permissions");
                            missing = System.Reflection.Missing.Value;
                            value = permissionString;
                            permissionParamColl.Add(value,missing,missing,missing);
                            objectType = item.GetValueForProperty("ObjectType");
                            objectId = item.GetValueForProperty("ObjectId");
                            if(spaceId==""){
                                spaceId = item.GetValueForProperty("ProjectId");
                            }
                            if(spaceType==""){
                                spaceType = item.GetValueForProperty("ProjectType");
                            }
                            // An Item whose ObjectType matches neither DOCUMENT nor
                            // COMPOUND_DOCUMENT keeps the schemaType left by the previous item, or
                            // "" when it is the first item.
                            if( objectType == DOCUMENT )
                                schemaType = "Document";
                            else if(objectType == COMPOUND_DOCUMENT)
                                schemaType = "CompoundDocument";
                            secParamColl.Add(objectId, schemaType, filetype, filetype, filetype);
						    aclParamColl.Add(objectType, permissionParamColl, objectId, objectId);
                            break;
                    }
                }

                //Setting SecurityParams
                secParamColl.SpaceId = spaceId;
                // Keeps only the text after the last '.'. For example,
                // "mitezo.bizcomponent.admin.model.Project" becomes "Project". A value with no
                // dot is kept whole, because LastIndexOf returns -1 and the start index is then 0.
                secParamColl.SpaceType = spaceType.Substring(spaceType.LastIndexOf(".") + 1);
                // SecurityMode.SECURITY_SIMPLE is the only mode either security method sets.
                secParamColl.Mode = SecurityMode.SECURITY_SIMPLE;

                //Preparing itemProps collection for Security call
                securityObj = new Security();
                securityObj.AclParam = aclParamColl;
                securityObj.SecurityParam = secParamColl;
                // The Security object is passed in itemProps under the key "security" and carries
                // both parameter collections.
                value1 = securityObj;

                // The entries follow the same layout as in Search: SessionId, a null UserId, then
                // the security object and the login response under loginReponse.
                Key = "SessionId"; Key1 = "UserId";value = sessionId; 
                itemProps.Add (value,Key,missing,missing); 
                itemProps.Add (value2,Key1,missing,missing); 
                Key = "security";
                itemProps.Add (value1,Key,missing,missing); 
                Key = "loginReponse";
                value=loginResponse; 
                itemProps.Add (value,Key,missing,missing); 

                clsExplorerHelper.Security(ref itemProps); 
                // securityObj is released and nulled right after the call, so the null check in
                // finally skips releasing it a second time.
                Marshal.ReleaseComObject( securityObj );
                securityObj = null;
                value1 = null;
            }
            catch( Exception e ) 
            {
                Logger.write( e );
            }
            finally
            {
                missing=null;
                Key=null;
                Key1=null;
                value=null;
                value2=null;
                value1 = null;

                // securityObj is still set here only when an exception happened after it was
                // created and before the release above.
                if (securityObj != null)
                    Marshal.ReleaseComObject(securityObj);
                Marshal.ReleaseComObject(secParamColl);
                secParamColl=null;
                Marshal.ReleaseComObject(aclParamColl);
                aclParamColl=null;
                Marshal.ReleaseComObject(itemProps);
                itemProps = null;
                // This releases the permission collection made for the last item, or the first one
                // created when the selection was empty; the earlier ones were released inside the
                // loop.
                Marshal.ReleaseComObject(permissionParamColl);
                permissionParamColl=null;
                Marshal.ReleaseComObject(clsExplorerHelper as object);
                clsExplorerHelper=null;
            }
        }
 

		/// <summary>
		/// Sends one item's ACL through ExplorerHelper.Security in the same shape
		/// MultiSelectSecurity uses for a list. It reads inparams slots 1 to 7 and 9, and every
		/// ToString and the owner cast run before the try.
		/// </summary>
		public override void Security(IList inparams) 
		{
            string sessionId		= singleInstance.sessionID;
            string objectId    = inparams[1].ToString();
            string objectType       = inparams[2].ToString();
            string title            = inparams[3].ToString();
            string permissions     = inparams[4].ToString();
            string parentSpaceId   = inparams[5].ToString();
            string parentSpaceType = inparams[6].ToString();
            string parentSpaceName = inparams[7].ToString();
            string loginResponse	= singleInstance.loginresponse;
			System.Windows.Forms.IWin32Window owner = (System.Windows.Forms.IWin32Window) inparams[9];

            CSecurityParamCollection	secParamColl = new CSecurityParamCollectionClass();
            CAclParamsCollection aclParamColl        = new CAclParamsCollectionClass();
            VBA.Collection permissionParamColl = default(VBA.Collection);
            VBA.Collection itemProps		   = default(VBA.Collection);

            object Key, Key1;
            object value, value1;
            object value2=null;
            object missing = System.Reflection.Missing.Value;
            Security  securityObj = null;

            ExplorerHelper.ExplorerHelperClass clsExplorerHelper = new ExplorerHelper.ExplorerHelperClassClass();

            // Instantiating new collection object
            permissionParamColl  = clsExplorerHelper.CreateVBACollection();
            itemProps = clsExplorerHelper.CreateVBACollection();

            try
            {
                missing = System.Reflection.Missing.Value;
                value = permissions;
                permissionParamColl.Add(value,missing,missing,missing);

                string schemaType;
                // Object types are matched against the FOLDER, DOCUMENT, COMPOUND_DOCUMENT and
                // BINDER constants. Any other value, including a project type, is sent with the
                // schema "Project".
                if (objectType == FOLDER)  
                {
                    schemaType = "Folder";
                } 
                else if (objectType == DOCUMENT) 
                {
                    schemaType = "Document";
                }
                else if (objectType == COMPOUND_DOCUMENT) 
                {
                    schemaType = "CompoundDocument";
                }
                else if (objectType == BINDER) 
                {
                    schemaType = "Binder";
                }
                else
                {
                    schemaType = "Project";
                }
                // As in MultiSelectSecurity, the three trailing secParamColl arguments are empty
                // strings.
                string filetype="";
                secParamColl.Add(objectId, schemaType, filetype, filetype, filetype);
                aclParamColl.Add(objectType, permissionParamColl, objectId, objectId);

                //Setting SecurityParams
                secParamColl.SpaceId = parentSpaceId;
                // Same trimming as in MultiSelectSecurity: the text after the last dot, or the
                // whole value when it has no dot.
                secParamColl.SpaceType = parentSpaceType.Substring(parentSpaceType.LastIndexOf(".") + 1);
                secParamColl.Mode = SecurityMode.SECURITY_SIMPLE;

                //Preparing itemProps collection for Security call
                securityObj = new Security();
                securityObj.AclParam = aclParamColl;
                securityObj.SecurityParam = secParamColl;
                value1 = securityObj;

                Key = "SessionId"; Key1 = "UserId";value = sessionId; 
                itemProps.Add (value,Key,missing,missing); 
                itemProps.Add (value2,Key1,missing,missing); 
                Key = "security";
                itemProps.Add (value1,Key,missing,missing); 
                Key = "loginReponse";
                value=loginResponse; 
                itemProps.Add (value,Key,missing,missing); 

                // The request shape matches MultiSelectSecurity, with a single ACL entry and the
                // parent space taken straight from inparams.
                clsExplorerHelper.Security(ref itemProps); 
                Marshal.ReleaseComObject( securityObj );
                securityObj = null;
                value1 = null;

            }
            catch( Exception e ) 
            {
                Logger.write( e );
            }
            finally
            {
                missing=null;
                Key=null;
                Key1=null;
                value=null;
                value2=null;
                value1 = null;

                if (securityObj != null)
                    Marshal.ReleaseComObject(securityObj);
                Marshal.ReleaseComObject(secParamColl);
                secParamColl=null;
                Marshal.ReleaseComObject(aclParamColl);
                aclParamColl=null;
                Marshal.ReleaseComObject(itemProps as object);
                itemProps = null;
                Marshal.ReleaseComObject(permissionParamColl as object);
                permissionParamColl=null;
                Marshal.ReleaseComObject(clsExplorerHelper as object);
                clsExplorerHelper=null;
            }
		}

	
		/// <summary>
		/// Returns true when errorHelper's ExtractErrorObjectColl returns nonzero for the reply
		/// XML, and in that case shows the collected messages to the user. It returns false
		/// otherwise. The severity and error-count outputs are not read.
		/// </summary>
		public bool ServerError(string resultXML)
		{
			clsErrorHelper errH = new errorHelper.clsErrorHelper();
			// The starting true is overwritten in both branches below.
			bool hasError = true;
			int lServerity = 0;
			int lErrorCount = 0;
			IList colMsgs = new ArrayList();
			if (errH.ExtractErrorObjectColl(ref resultXML, ref lServerity, ref lErrorCount, ref colMsgs) != 0)
			{
				hasError = true;
				errH.DisplayMessages(ref colMsgs);
			}
			else
			{
				hasError = false;
			}
			errH = null;
			return hasError;
		}

		/// <summary>
		/// Reformats a server timestamp with the user's preferred date mask. A value shaped like
		/// yyyy-MM-ddTHH:mm:ss.fff is split at 'T', loses everything after the first '.', is
		/// rejoined with a space, is parsed by Convert.ToDateTime and is then formatted with the
		/// mask.
		/// </summary>
		public string FormatLocalDateTime(string serverDateTime,string  LoginResponse)
		{
			string dateValue, timeValue;
			string[] splitDateTime;

			// The mask is loaded once from the login response and cached on singleInstance. After
			// that the LoginResponse argument is not read.
			if (singleInstance.PrefDateMaskType == null)
			{
				HelperClasses.clsSession objSession = new HelperClasses.clsSessionClass();
				objSession.PopulateSessionObject(ref LoginResponse);
				singleInstance.PrefDateMaskType = objSession.getPrefDateMaskType();
				Marshal.ReleaseComObject(objSession as object);
				objSession = null;
			}
			string prefDateFormat = singleInstance.PrefDateMaskType;
			// "AMPM" in the stored mask becomes "tt", the .NET custom format specifier for the
			// AM/PM designator.
			prefDateFormat = prefDateFormat.Replace("AMPM", "tt");

			string localDateTime;
			// An empty input returns "" without parsing.
			if(serverDateTime.Length > 0)
			{
				splitDateTime = serverDateTime.Split(new Char[]{'T'});
				// A value with no 'T' is passed unchanged to Convert.ToDateTime, which parses it
				// with the current culture and throws a FormatException for text it cannot read.
				if(splitDateTime.Length > 1)
				{
					dateValue = splitDateTime[0];
					timeValue = splitDateTime[1];
					splitDateTime = timeValue.Split(new Char[]{'.'});
					timeValue = splitDateTime[0];
				
					serverDateTime = dateValue + ' ' + timeValue;
				}
				System.DateTime parsedDateTime = System.Convert.ToDateTime(serverDateTime);
				localDateTime = parsedDateTime.ToString(prefDateFormat);
			}
			else
			{
				localDateTime = "";
			}
			return localDateTime;
		}

		/// <summary>
		/// Fills a DocumentClass with the item, its permissions, its parent space and folder, and
		/// its latest version, then passes it to ExplorerHelper.CheckOut and refreshes the owner
		/// window. It reads inparams slots 1 to 13, and slot 13 must be an IWin32Window.
		/// </summary>
		public override void ProcessCheckout(IList inparams)
		{
			
			string sessionId = singleInstance.sessionID; 	
			string objectId = inparams[1].ToString();
			string objectType= inparams[2].ToString();
			string title= inparams[3].ToString();
			string permissions = inparams[4].ToString();
			string parentSpaceObjectId = inparams[5].ToString();
			string parentSpaceObjectType = inparams[6].ToString();
			string parentSpaceTitle = inparams[7].ToString();
			string lastVersionObjectId = inparams[8].ToString();
			string lastVersionFileName = inparams[9].ToString();
			string parentFolderObjectId = inparams[10].ToString();
			string parentFolderTitle = inparams[11].ToString();
			string parentFolderObjectType = inparams[12].ToString();								 

			System.Windows.Forms.IWin32Window owner = (System.Windows.Forms.IWin32Window) inparams[13];
			object missing = System.Reflection.Missing.Value;

			// The document, the helper and both collections are created before the try, so a
			// failure creating them throws to the caller.
			DocumentClass docClass = new DocumentClass();
			ExplorerHelper.ExplorerHelperClass clsExplorerHelper = new ExplorerHelper.ExplorerHelperClassClass();
			VBA.Collection permissionParamColl = clsExplorerHelper.CreateVBACollection();
			VBA.Collection itemProps = clsExplorerHelper.CreateVBACollection();
			object Key=  "SessionId"; 
			object Key1 = "UserId"; 
			object value =sessionId;
			object value1 = null;

			try
			{
				docClass.objectType = objectType;
				docClass.objectId = objectId;
				docClass.title = title;
			
				object value2 = permissions;
				permissionParamColl.Add(value2,missing,missing, missing);
				docClass.permissionColl = permissionParamColl;
	
				docClass.parentFolder.parentSpace.objectId = parentSpaceObjectId;
				docClass.parentFolder.parentSpace.objectName = parentSpaceTitle;
				docClass.parentFolder.parentSpace.objectType =	parentSpaceObjectType;
			
				docClass.latestVersion.objectId = lastVersionObjectId;
				docClass.latestVersion.userFileName	= lastVersionFileName;
				// fileType is always "FI" here and in ProcessCheckin.
				docClass.fileType ="FI";
				docClass.parentFolder.objectId = parentFolderObjectId;
				docClass.parentFolder.objectName = parentFolderTitle;
				docClass.parentFolder.objectType =	parentFolderObjectType;
				// itemProps holds SessionId, a null UserId, and then the document as an unkeyed
				// third entry.
				itemProps.Add (value,Key,missing,missing);
				itemProps.Add (value1,Key1,missing,missing);	
				object value3 = docClass;
				itemProps.Add (value3,missing,missing,missing);
			
				clsExplorerHelper.CheckOut(ref itemProps);
				// singleInstance is re-read from the singleton before the refresh flag is set.
				singleInstance= SingletonClass.Singleton.getInstance;
				singleInstance.getF5Key = true;
				// The refresh runs only after CheckOut returns without throwing.
				DllHelper.SendMessage(owner.Handle, WM_COMMAND, 
					FCIDM_BROWSER_REFRESH, 0);

				value2=null;
			}
			catch(Exception e)
			{
				Logger.write(e);
			}
			finally
			{
				missing = null;
				Marshal.ReleaseComObject(permissionParamColl);
				permissionParamColl = null;	
				Marshal.ReleaseComObject(itemProps);
				itemProps = null;	
				Marshal.ReleaseComObject(docClass);
				docClass = null;	
				Marshal.ReleaseComObject(clsExplorerHelper as object);
				clsExplorerHelper = null;	
			}
		}



		/// <summary>
		/// Mirrors ProcessCheckout but calls ExplorerHelper.CheckIn. Its itemProps also carries the
		/// login response under the key LoginResponse, before the unkeyed document. It reads
		/// inparams slots 1 to 12, with no owner slot.
		/// </summary>
		public override void ProcessCheckin(IList inparams)
		{
			string sessionId = singleInstance.sessionID; 	
			string objectId = inparams[1].ToString();
			string objectType= inparams[2].ToString();
			string title= inparams[3].ToString();
			string permissions = inparams[4].ToString();
			string parentSpaceObjectId = inparams[5].ToString();
			string parentSpaceObjectType = inparams[6].ToString();
			string parentSpaceTitle = inparams[7].ToString();
			string lastVersionObjectId = inparams[8].ToString();
			string lastVersionFileName = inparams[9].ToString();
			string parentFolderObjectId = inparams[10].ToString();
			string parentFolderTitle = inparams[11].ToString();
			string parentFolderObjectType = inparams[12].ToString();								 
  		    // Unlike the security methods, which use the key loginReponse, this method adds the
  		    // login response under LoginResponse.
  		    string loginResponse = singleInstance.loginresponse;

			object missing = System.Reflection.Missing.Value;

			DocumentClass docClass = new DocumentClass();
			ExplorerHelper.ExplorerHelperClass clsExplorerHelper = new ExplorerHelper.ExplorerHelperClassClass();
			VBA.Collection permissionParamColl = clsExplorerHelper.CreateVBACollection();
			VBA.Collection itemProps = clsExplorerHelper.CreateVBACollection();
			object Key=  "SessionId"; 
			object Key1 = "UserId"; 
			object Key2 = "LoginResponse"; 
			object value =sessionId;
			object value1 = null;
			object value2 = loginResponse;

			try
			{
				docClass.objectType = objectType;
				docClass.objectId = objectId;
				docClass.title = title;
			
				object value3 = permissions;
				permissionParamColl.Add(value3,missing,missing, missing);
				docClass.permissionColl = permissionParamColl;
	
				docClass.parentFolder.parentSpace.objectId = parentSpaceObjectId;
				docClass.parentFolder.parentSpace.objectName = parentSpaceTitle;
				docClass.parentFolder.parentSpace.objectType =	parentSpaceObjectType;
			
				docClass.latestVersion.objectId = lastVersionObjectId;
				docClass.latestVersion.userFileName	= lastVersionFileName;
				docClass.fileType ="FI";
				docClass.parentFolder.objectId = parentFolderObjectId;
				docClass.parentFolder.objectName = parentFolderTitle;
				docClass.parentFolder.objectType =	parentFolderObjectType;

				itemProps.Add (value,Key,missing,missing);
				itemProps.Add (value1,Key1,missing,missing);	
				itemProps.Add (value2,Key2,missing,missing);	
				object value4 = docClass;
				itemProps.Add (value4,missing,missing,missing);
			
				clsExplorerHelper.CheckIn(ref itemProps);
				singleInstance= SingletonClass.Singleton.getInstance;
				singleInstance.getF5Key = true;
				// The refresh goes to singleInstance.explorerHandle, since no owner window is read
				// from inparams in this method.
				DllHelper.SendMessage(singleInstance.explorerHandle, WM_COMMAND, 
					FCIDM_BROWSER_REFRESH, 0);

				value3=null;

			}
			catch(Exception e)
			{
				Logger.write(e);
			}
			finally
			{
				missing = null;
				Marshal.ReleaseComObject(permissionParamColl);
				permissionParamColl = null;	
				Marshal.ReleaseComObject(itemProps);
				itemProps = null;	
				Marshal.ReleaseComObject(docClass);
				docClass = null;	
				Marshal.ReleaseComObject(clsExplorerHelper as object);
				clsExplorerHelper = null;	
				Key = null;	
				Key1 = null; 	
				value = null;
				value1 = null;
				value2 = null;
				Key2 = null;
			}
		}

		/// <summary>
		/// Deletes one item after a per-item confirmation, choosing the service by object type.
		/// This method uses different inparams slots from the others: 4 to 6 hold the parent space,
		/// 7 the parent id and 10 the owner window.
		/// </summary>
		public override void ProcessDelete(IList inparams)
		{
			string sessionId = singleInstance.sessionID; 	
			string objectId= inparams[1].ToString();
			string objectType = inparams[2].ToString();
			string title= inparams[3].ToString();
			string parentSpaceObjectId = inparams[4].ToString();
			string parentSpaceObjectType = inparams[5].ToString();
			string parentSpaceTitle = inparams[6].ToString();
			string parentObjectId = inparams[7].ToString();
			System.Windows.Forms.IWin32Window owner = (System.Windows.Forms.IWin32Window) inparams[10];

			string result="";
			object missing = System.Reflection.Missing.Value;

			ResourceManager resMan = ClassNeighborhoodClass.getResourceManager();
			try
			{
				singleInstance= SingletonClass.Singleton.getInstance;
				
				// Each case creates its own service, asks, deletes on Yes, sets the refresh flag,
				// and refreshes only when ServerError reports no problem. The service is released
				// whatever the user answered.
				switch(objectType)
				{
					case DOCUMENT:
						DMSService docService = new DMSServiceClass();
						System.Windows.Forms.DialogResult result2;
                    
						result2 = System.Windows.Forms.MessageBox.Show(resMan.GetString("Areyousurethatyouwanttodelete") + " '" + title + "'",
							resMan.GetString("ConfirmFileDelete"),  
							System.Windows.Forms.MessageBoxButtons.YesNo,
							System.Windows.Forms.MessageBoxIcon.Question,
							System.Windows.Forms.MessageBoxDefaultButton.Button1);

						if (result2 == System.Windows.Forms.DialogResult.Yes )
						{
							// deleteDocuments gets a single id string here, where
							// MultiSelectProcessDelete passes an array.
							result = docService.deleteDocuments(sessionId, objectId, missing, 0);
							singleInstance.getF5Key = true;
							if (!ServerError(result)) 
							{
								DllHelper.SendMessage(owner.Handle, WM_COMMAND, 
									FCIDM_BROWSER_REFRESH, 0);
							}
						}
						Marshal.ReleaseComObject(docService as object);
						break;

					case BINDER:
						BinderServices binderServices = new BinderServicesClass();
						result2 = System.Windows.Forms.MessageBox.Show(resMan.GetString("Areyousurethatyouwanttodelete") + " '" + title + "'",
							resMan.GetString("ConfirmFileDelete"),  
							System.Windows.Forms.MessageBoxButtons.YesNo,
							System.Windows.Forms.MessageBoxIcon.Question,
							System.Windows.Forms.MessageBoxDefaultButton.Button1);

						if (result2 == System.Windows.Forms.DialogResult.Yes )
						{
							result = binderServices.deleteBinders(sessionId, objectId, missing, 0);
							singleInstance.getF5Key = true;
							if (!ServerError(result)) 
							{
								DllHelper.SendMessage(owner.Handle, WM_COMMAND, 
									FCIDM_BROWSER_REFRESH, 0);
							}
						}
						Marshal.ReleaseComObject(binderServices as object);
						break;

					case COMPOUND_DOCUMENT:
						CompDocServices compDocService = new CompDocServicesClass();
						result2 = System.Windows.Forms.MessageBox.Show(resMan.GetString("Areyousurethatyouwanttodelete") + " '" + title + "'",
							resMan.GetString("ConfirmFileDelete"),  
							System.Windows.Forms.MessageBoxButtons.YesNo,
							System.Windows.Forms.MessageBoxIcon.Question,
							System.Windows.Forms.MessageBoxDefaultButton.Button1);

						if (result2 == System.Windows.Forms.DialogResult.Yes )
						{
							// Compound documents are deleted only on this single-item path;
							// MultiSelectProcessDelete has no case for them.
							result = compDocService.deleteCompoundDocuments(sessionId, objectId, missing, 0);
							singleInstance.getF5Key = true;
							if (!ServerError(result)) 
							{
								DllHelper.SendMessage(owner.Handle, WM_COMMAND, 
									FCIDM_BROWSER_REFRESH, 0);
							}
						}
						Marshal.ReleaseComObject(compDocService as object);
						break;
					
					case FOLDER:
						IFolderServices folderServices = new DMSServiceClass();
						// Folders use their own localized prompt and title strings, unlike the
						// file cases above.
						result2 = System.Windows.Forms.MessageBox.Show(resMan.GetString("Areyousureyouthatwanttodeletethefolder") + " '" + title + "'",
							resMan.GetString("ConfirmFolderDelete"),  
							System.Windows.Forms.MessageBoxButtons.YesNo,
							System.Windows.Forms.MessageBoxIcon.Question,
							System.Windows.Forms.MessageBoxDefaultButton.Button1);
						if (result2 == System.Windows.Forms.DialogResult.Yes )
						{
							result = folderServices.deleteFolders(sessionId, objectId, missing, 0);
							singleInstance.getF5Key = true;
							// Only after a clean server reply is the folder recorded in
							// DeletedFolders, with its title as the value. The table is created on
							// first use, and Hashtable.Add throws on an id already recorded, which
							// is then caught and logged after the server delete has already
							// happened.
							if (!ServerError(result)) 
							{
								if(GlobalVars.DeletedFolders == null)
									GlobalVars.DeletedFolders = new System.Collections.Hashtable();
								GlobalVars.DeletedFolders.Add(objectId, title);
								DllHelper.SendMessage(owner.Handle, WM_COMMAND, 
									FCIDM_BROWSER_REFRESH, 0);
							}
						}
						Marshal.ReleaseComObject(folderServices as object);
						break;

					// Object types other than the four constants only show an English message and
					// delete nothing.
					default:
						System.Windows.Forms.MessageBox.Show("Unknown Item Type");
						break;
				}

			}
			catch(Exception e)
			{
				// Exceptions from the dialogs or service calls are logged and not rethrown.
				Logger.write(e);
			}
			finally
			{
				missing=null;
			}
		}
	}
}
