using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using SingletonClass;
using System.Resources;
namespace SelriLio
{
	/// <summary>
	/// Summary description for SelriLioClass.
	/// </summary>
	[UserAgent("CW",false)]
	public partial class SelriLioClass:NeighborhoodClass
	{
		/// <summary>
		/// Dotted model type names, one for each kind of server object: folder, document, binder,
		/// business process template, compound document and project.
		/// </summary>
		const string FOLDER		 			= "mitezo.bizcomponent.dms.model.Folder";		
		const string DOCUMENT 	 			= "mitezo.bizcomponent.dms.model.Document";		
		const string BINDER		 			= "mitezo.bizcomponent.dms.model.Binder";		
		const string BPTEMPLATE	 			= "mitezo.bizcomponent.wms.model.BPTemplate";		
		const string COMPOUND_DOCUMENT		= "mitezo.bizcomponent.dms.model.CompoundDocument";		
		const string PROJECT				= "mitezo.bizcomponent.admin.model.Project";	
		const string DOCFOLDER				= "DOCFOLDER";
		const int	 FCIDM_BROWSERFIRST		= 0xa000;
		const int	 FCIDM_BROWSER_REFRESH	= 0xa220;
		/// <summary>
		/// The standard Win32 message number for WM_COMMAND.
		/// </summary>
		const int	 WM_COMMAND				= 0x0111;
		public DllHelper.CSIDL RootSpecialFolder;
		/// <summary>
		/// Shared singleton that holds the session values and the F5 flag; because every instance
		/// of this class points at the same object, a login or logout through one instance is seen
		/// by all of them.
		/// </summary>
		public SingletonClass.Singleton singleInstance;
		#region Constructor
		/// <summary>
		/// The base constructor runs first, then the singleton is bound; no server call or file
		/// access happens during construction.
		/// </summary>
		public SelriLioClass():base()
		{
			// The singleton holds session state shared across the plug-in, including sessionID,
			// loginresponse and the F5 flag.
			singleInstance = SingletonClass.Singleton.getInstance;
		}
		#endregion

		
		/// <summary>
		/// Call the AuthentiactecUser Method
		/// </summary>
		/// <returns>IList</returns>
		public override IList AuthenticateUser()
		{
			// The list is created before the try so that the cached-session path, which skips the
			// whole login block, still has a list for the finally block to fill.
			IList loginTmp = new ArrayList();
			try
			{
				// A login round trip happens only when no session is cached. Otherwise the cached
				// session id and login response are returned without contacting the server.
				if(singleInstance.sessionID == null)
				{
					// ExplorerHelperClassClass is the COM coclass behind the ExplorerHelperClass
					// interface; the same helper builds VBA collections, performs the login and,
					// in Logout, ends the session.
					ExplorerHelper.ExplorerHelperClass explorerHelper	= new ExplorerHelper.ExplorerHelperClassClass();
					VBA.Collection loginResult	= explorerHelper.CreateVBACollection();
					// VBA collections are 1-based, so index 1 is the first item, which holds the
					// session object.
					object firstItem			= 1;
					// The helper's AuthenticateUser returns a VBA collection whose first item is
					// the session object read below; the collection returned here replaces the one
					// created on the line above.
					loginResult					= explorerHelper.AuthenticateUser();

                    if (loginResult != null)
                    {
                        // Item takes its index by reference as an object, which is why the 1 is
                        // boxed in firstItem instead of being passed as a literal.
                        ZalleLia.clsCitSessionClass loginObject = (ZalleLia.clsCitSessionClass)loginResult.Item(ref firstItem);
                        // These four values are cached together; the listing methods read
                        // sessionID and loginresponse, and Logout sends sessionID, loginresponse
                        // and ApplicationUUID back through a new session object.
                        singleInstance.sessionID = loginObject.SessionId;
                        singleInstance.loginresponse = loginObject.LoginResponse;
                        singleInstance.ApplicationUUID = loginObject.ApplicationUUID;
                        singleInstance.PrefDateMaskType = loginObject.DateMaskType;

                        // The help settings file is rewritten on every fresh login so it carries
                        // the site name of the current session.
                        string retData = "<Help><HelplanguageType>en_US</HelplanguageType><siteName>" + loginObject.SITE + "</siteName></Help>";
                        // File.CreateText creates TempHelp.xml in the application folder, or
                        // overwrites it, and writes UTF-8 text.
                        StreamWriter sw = File.CreateText(singleInstance.AppPath + "\\TempHelp.xml");
                        sw.Write(retData);
                        // Close flushes the writer, so the help file is complete on disk only once
                        // this call returns.
                        sw.Close();
                        // COM objects are released explicitly so the underlying components are
                        // freed now rather than at garbage collection.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(loginObject); 
                        loginObject = null; 
                    }
                    // The collection and helper are released only on the fresh-login path, because
                    // the cached path never creates them.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(loginResult); 
                    loginResult = null; 
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(explorerHelper); 
                    explorerHelper = null; 
				}                
			}
			catch (System.Exception)
			{
				// Clearing the cached session here makes the next call attempt a fresh login
				// instead of reusing partial state.
				singleInstance.sessionID = null;
				singleInstance.loginresponse = null;
				singleInstance.ApplicationUUID = null;
				loginTmp = null;				
			}
			finally
			{
				// A failed login leaves loginTmp null and sessionID null, so this block adds
				// nothing and the method returns null. A successful or cached login returns
				// exactly two items: the session id, then the login response.
				if(singleInstance.sessionID != null)
				{					
					loginTmp.Add(singleInstance.sessionID);
					loginTmp.Add(singleInstance.loginresponse);							
				}
			}
			return loginTmp;
		}
		
		/// <summary>
		/// Gets the project Quicklist
		/// </summary>
		/// <param name="loginResult"></param>
		/// <returns></returns>
		private string getProjectQuickListFromFile(string loginResult)
		{
			// Reads the user's locally cached project quick list, if there is one. The login
			// response supplies the server name, user id and domain that locate the file; the file
			// text is returned unchanged, or null when it cannot be opened or read.
			XMLLib.CXmlReader xmlLoginReader = new XMLLib.CXmlReader();
			// getProjects passes the cached login response here, so the three values below come
			// from the Session element of the current login.
			xmlLoginReader.initWithXMLString(loginResult);
			// The three values are used only to build the cache path and are not checked; each
			// becomes one folder level under the cache directory.
			string svrName		= xmlLoginReader.getNodeText("MitezoData/Models/Session/objectName");
			string userName		= xmlLoginReader.getNodeText("MitezoData/Models/Session/SystemId");
			string domain		= xmlLoginReader.getNodeText("MitezoData/Models/Session/domain");
			// The path is built from the login response, as
			// AppPath\cache\<server>\<user>\<domain>\Preferences\ProjectQuickList.xml.
			string filename		= singleInstance.AppPath
								+ "\\cache\\" 
								+ svrName 
								+ "\\" 
								+ userName 
								+ "\\"
								+ domain 
								+ "\\Preferences\\ProjectQuickList.xml";
			StreamReader objReader;
			string xmlResult	= null;
			try
			{
				objReader	= new StreamReader(filename);
				xmlResult	= objReader.ReadToEnd();
				objReader.Close();
			}
			catch(System.Exception ex)
			{
				// The exception is logged before the null is returned, so each getProjects call
				// made without a quick list file leaves one log entry.
				Logger.write(ex);
				// A missing or unreadable file yields null, which tells getProjects to fetch the
				// spaces from the server.
				xmlResult	= null;
			}
			xmlLoginReader	= null;
			// The caller tests only for null, so any text read from the file, even an empty one,
			// is treated as a quick list and parsed instead of querying the server.
			return xmlResult;
		}
		/// <summary>
		/// Gets the projectspaces for the selected user 
		/// </summary>
		/// <param name="inparams"></param>
		/// <returns></returns>
		public override IList getProjects(IList inparams)
		{
			// Builds one projectColl for each space the user can reach. The XML comes from the
			// local quick list when one can be read and from the admin service otherwise; both
			// sources are parsed with the same XPath and produce the same entry layout.
			IList projectList						= new ArrayList();
			string projXMLResult;
			// An empty placeholder object supplied as the third argument of
			// getAllSpacesForUserOnIdentifier; it is passed by value, so the call cannot replace
			// this reference.
			object dtObject							= new object();
			string projName							= "";
			string user								= "";
			string projType							= "";
			string objectId							= "";			
			string permission						= "";
			// The session values are copied once at the start; every entry built below carries
			// these copies, so a later login or logout does not change entries already returned.
			string sesId							= singleInstance.sessionID;
			string loginresp						= singleInstance.loginresponse;
			// The union path picks up all three kinds of space the server can return in one node
			// list.
			string xPath							= "MitezoData/Models/User/OrgUnitSpace|MitezoData/Models/User/Project|MitezoData/Models/User/OrganizationProjectSpace";

			// The admin service is created before the try and released in finally, so it is
			// created and released even when the quick list file is used and the server is never
			// called.
			ADMINADAPTORLib.IUserServices objIUserServices = new ADMINADAPTORLib.AdminServiceClass();
			XMLLib.CXmlReader xmlLoginInReader		= new XMLLib.CXmlReader();
			XMLLib.CXMLNodeList xmlLoginNodeList	= new XMLLib.CXMLNodeList();
			XMLLib.CXMLNode projectNode				= new XMLLib.CXMLNode();
			
			//Check to see if we have local copy of project quicklist to display
			projXMLResult	= getProjectQuickListFromFile(loginresp);
			
			try
			{
				// A locally cached quick list takes precedence. The server is queried only when no
				// readable quick list file exists.
				if(projXMLResult == null)
				{
					// The F5 flag is consumed by the first call that sees it. That call passes 1
					// to the server, and all later calls pass 0 until the flag is set again.
					if (singleInstance.getF5Key)
					{
						singleInstance.getF5Key = false;
						// The second argument is an empty identifier string in both branches; only
						// the last argument differs between them.
						projXMLResult	= objIUserServices.getAllSpacesForUserOnIdentifier(sesId, "", dtObject, 1);
					}
					else
					{
						projXMLResult	= objIUserServices.getAllSpacesForUserOnIdentifier(sesId, "", dtObject, 0);
					}
					// A server error returns null, which callers can tell apart from an empty
					// project list.
					if(ServerError(projXMLResult))
						return null;
				}
				// From here both sources follow the same parsing path, so a quick list file must
				// hold the same MitezoData/Models/User structure as the server reply or it yields
				// no entries.
				xmlLoginInReader.initWithXMLString(projXMLResult);
				xmlLoginNodeList					= xmlLoginInReader.getNodeList(xPath);
				// Child element names read from each space node; ownerUser is a nested element
				// that holds its own firstName and lastName children.
				const string ATTR_OBJID				= "objectId";
				const string ATTR_OBJNAME			= "objectName";
				const string ATTR_OBJTYPE			= "objectType";
				const string ATTR_OWNUSER			= "ownerUser";
				const string ATTR_FIRSTNAME			= "firstName";
				const string ATTR_LASTNAME			= "lastName";
				const string ATTR_PERM				= "permissions";

				// getLength counts the nodes matched by all three alternatives together; with zero
				// matches the loop does not run and an empty list is returned, not null.
				int	noOfProjects					= xmlLoginNodeList.getLength();
				for(int i = 0; i < noOfProjects; i ++)
				{
					
					// getItem is indexed from 0, unlike the 1-based VBA collection read during
					// login.
					projectNode							= xmlLoginNodeList.getItem(i);
					// All five fields are reset for every node, so a node without one of these
					// children contributes an empty string instead of the previous node's value.
					objectId = projName = projType = user = permission = "";
					if(projectNode.IsNodePresent(ATTR_OBJID))
					{
						objectId						= projectNode.getValueForChild(ATTR_OBJID);
					}
					if(projectNode.IsNodePresent(ATTR_OBJNAME))
					{
						projName						= projectNode.getValueForChild(ATTR_OBJNAME);
					}
					if(projectNode.IsNodePresent(ATTR_OBJTYPE))
					{
						projType						= projectNode.getValueForChild(ATTR_OBJTYPE);
					}
					if(projectNode.IsNodePresent(ATTR_OWNUSER))
					{
						// The owner is shown as first name, a space, then last name: firstName A
						// and lastName B give "A B", and if both are empty the result is a single
						// space.
						user							= projectNode.getChildNode(ATTR_OWNUSER).getValueForChild(ATTR_FIRSTNAME) + " " 
														+ projectNode.getChildNode(ATTR_OWNUSER).getValueForChild(ATTR_LASTNAME);
					}
					if(projectNode.IsNodePresent(ATTR_PERM))
					{
						permission						= projectNode.getValueForChild(ATTR_PERM);
					}
                    // The object id, type and name go in twice because a space node is also its
                    // own owning space in the space fields.
                    projectList.Add(new projectColl(	projName,
														"",
														"",
														"",
														"",
														"",
														"",
														"",
														user,
														objectId,
														projType,
														"",
														"",
														objectId,
														projType,
														projName,
														permission,
														sesId,
														loginresp,
                                                        "",
														"",
														"",
                                                        false, ""));
				}
			}
			catch(System.Exception ex)
			{
				// A parse failure is logged and the list built so far is returned, so the caller
				// can receive a partial list here; only a server error produces null.
				Logger.write(ex);
			}
			finally
			{
				xmlLoginNodeList	= null;
				projectNode			= null;
				xmlLoginInReader	= null;
				// Setting the XML locals to null only drops references; the admin service is the
				// one object in this method released explicitly through Marshal.ReleaseComObject.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(objIUserServices); 
				objIUserServices	= null;
			}
			return projectList;
		}
		/// <summary>
		/// Logs the user out of the application
		/// </summary>
		/// <param name="inparams"></param>
		/// <returns></returns>
		public override bool Logout(IList inparams)
		{
			
			// Asks the user to confirm first. On Yes it hands the cached session to the helper's
			// Logout, clears the cache and returns true; on any other answer it returns false
			// without touching the session or contacting the server.
			ResourceManager rm					= ClassNeighborhoodClass.getResourceManager();
			// No is the default button, so pressing Enter does not log the user out.
			DialogResult result					= MessageBox.Show(	rm.GetString("Areyousureyouwanttologout?"),rm.GetString("ConfirmLogout"),
																	MessageBoxButtons.YesNo,
																	MessageBoxIcon.Question,
																	MessageBoxDefaultButton.Button2);
			if( result == DialogResult.Yes)
			{
				// A new session COM object is filled from the cached values so the helper receives
				// the same session id, login response and application id that login stored;
				// ManageSession is set to true before it is sent.
				ZalleLia.clsCitSessionClass			userSession			= new ZalleLia.clsCitSessionClass();
				userSession.SessionId	= singleInstance.sessionID;
				userSession.LoginResponse	= singleInstance.loginresponse;
				userSession.ApplicationUUID	= singleInstance.ApplicationUUID;
				userSession.ManageSession	= true; 
				ExplorerHelper.ExplorerHelperClass explorerHelper	= new ExplorerHelper.ExplorerHelperClassClass();
				VBA.Collection logoutParams;
				// Missing.Value stands for an omitted optional COM argument; the Add call below
				// passes it for the Key, Before and After parameters of the VBA collection.
				object missing				= Missing.Value;
				object sessionItem			= userSession;
				logoutParams				= explorerHelper.CreateVBACollection();
				// Collection items and optional arguments go by reference as objects, which is why
				// the session object is first boxed in sessionItem.
				logoutParams.Add(ref sessionItem, ref missing, ref missing, ref missing);
				// Logout takes the collection by reference, so the object released further down is
				// whatever logoutParams holds after this call returns.
				explorerHelper.Logout(ref logoutParams);
				// The cached session is cleared only after the server logout call, because the
				// session object sent with it is built from these values.
				singleInstance.sessionID	= null;
				singleInstance.loginresponse	= null;
				singleInstance.ApplicationUUID	= null;
				// Each of the three COM objects created on the Yes path is released exactly once
				// before the method returns true.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(userSession);
				userSession					= null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(logoutParams);
				logoutParams				= null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(explorerHelper);
				explorerHelper				= null;
                return true;
			}
            return false;
		}
		
		/// <summary>
		/// Gets dummy nodes for Documents, Binders and Business Process Logs
		/// </summary>
		/// <param name="inparams"></param>
		/// <returns></returns>
		public override IList getDummyNodes(IList inparams)
		{
			// Three placeholder nodes, for documents, binders and business process logs, are built with type "Dummy". They
			// carry the space id, type, name and permission so that expanding one has what it
			// needs to load the real folders.
			IList strFold					= new ArrayList();
			// inparams must hold at least four items in this order: space id, space type, space
			// name and permission; fewer items, or a null item, throw here, before the try, so
			// that exception reaches the caller.
			string spaceID					= inparams[0].ToString();
			string spaceType				= inparams[1].ToString();
			string spacename				= inparams[2].ToString();
			string Spacepermission			= inparams[3].ToString();
			string sesID					= singleInstance.sessionID;
			string loginresponse			= singleInstance.loginresponse;
			// Placeholder labels come from the shared resource manager and so follow its culture;
			// ResourceManager.GetString returns null for a key it cannot find, and that null
			// becomes the label.
			ResourceManager rm				= ClassNeighborhoodClass.getResourceManager();
			try
			{
				// Arguments are positional: the label first, "Dummy" as the type in position 11,
				// and the space id, type, name and permission in positions 14 to 17, the same
				// slots getProjects fills for a space entry, followed by the session id and login
				// response.
				strFold.Add(new projectColl(rm.GetString("DummyDocuments"),
											"",
											"",
											"",
											"",
											"",
											"",
											"",
											"",
											"",
											"Dummy",
											"",
											"",
											spaceID,
											spaceType,
											spacename,
											Spacepermission,
											sesID,
											loginresponse,
											"",
											"",
											"",
                                            false, ""));
				strFold.Add(new projectColl(rm.GetString("DummyBinders"),
											"",
											"",
											"",
											"",
											"",
											"",
											"",
											"",
											"",
											"Dummy",
											"",
											"",
											spaceID,
											spaceType,
											spacename,
											Spacepermission,
											sesID,
											loginresponse,
											"",
											"",
											"",
                                            false, ""));
				// The third placeholder is written on one line but uses the same argument layout
				// as the two above, differing only in its label.
				strFold.Add(new projectColl(rm.GetString("DummyBusinessProcessLogs"), "", "", "", "", "", "", "", "", "", "Dummy", "", "",
											spaceID, spaceType, spacename, Spacepermission, sesID, loginresponse, "", "", "", false, ""));
			}
			catch(System.Exception){}
			return strFold;
		}
		
		/// <summary>
		/// Gets root level nodes hierarhy for project (ie Documents and Binders)
		/// </summary>
		/// <param name="inparams"></param>
		/// <returns></returns>
		public override IList getSpaceFolders (IList inparams)
		{
			// inparams layout: 0 space id, 1 space type, 2 space name, 5 element type; positions 3
			// and 4 are not read here, but the list still needs at least six items or reading
			// position 5 throws.
			string selectedSpaceID		= inparams[0].ToString();
			string selectedSpaceType	= inparams[1].ToString();
			string selctedSpacename		= inparams[2].ToString();
			string sessID				= singleInstance.sessionID;
			string loginresponse		= singleInstance.loginresponse;
			// inparams[5] chooses the folder set. Exactly "Documents" loads document folders, and
			// any other value loads binder folders.
			string folderelmtType		= inparams[5].ToString();
			// writetoLog records stage 1 on entry; stages 2 and 3 are recorded in finally, before
			// and after the folder service is released, and the same three stages are used by the
			// other folder listings.
			Root.writetoLog("folderItem","GetSpaceFolders",1);
			string folderXMLResult;
			// The folder service is created before the try and released in finally, which runs
			// even when ServerError makes the method return null.
			DMSADAPTORLib.IFolderServices objIFolderServices	= new DMSADAPTORLib.DMSServiceClass();
			XMLLib.CXmlReader xmlLoginInReader		= new XMLLib.CXmlReader();
			XMLLib.CXMLNodeList xmlLoginNodeList	= new XMLLib.CXMLNodeList();
			XMLLib.CXMLNode folderNode				= new XMLLib.CXMLNode();
			IList globalFolderList					= new ArrayList();
			ResourceManager rm						= ClassNeighborhoodClass.getResourceManager();
			try
			{
				// The singleton is fetched again so the F5 flag read below is the current shared
				// one.
				singleInstance							= SingletonClass.Singleton.getInstance;
                // The comparison is ordinal and case-sensitive, so "documents" or a localized
                // label takes the binder branch.
                if (folderelmtType == "Documents")
                {
                    if (singleInstance.getF5Key)
                    {
                        singleInstance.getF5Key = false;
                        // Both service calls pass null as the fourth argument; each branch tests
                        // the F5 flag itself, so whichever call runs is the one that consumes it.
                        folderXMLResult = objIFolderServices.getSpaceFolders(sessID, selectedSpaceID, selectedSpaceType, null, 1);
                    }
                    else
                    {
                        folderXMLResult = objIFolderServices.getSpaceFolders(sessID, selectedSpaceID, selectedSpaceType, null, 0);
                    }
                }
                else
                {
                    if (singleInstance.getF5Key)
                    {
                        singleInstance.getF5Key = false;
                        folderXMLResult = objIFolderServices.getSpaceBinderFolders(sessID, selectedSpaceID, selectedSpaceType, null, 1);
                    }
                    else
                    {
                        folderXMLResult = objIFolderServices.getSpaceBinderFolders(sessID, selectedSpaceID, selectedSpaceType, null, 0);
                    }
                }

				// When ServerError reports an error in the reply the method returns null, while a
				// reply with no matching folders returns an empty list, so callers can tell the
				// two apart.
				if(ServerError(folderXMLResult))
					return null;
				string RetElemName						= "";
				string RetElemLockedSts					= "";
				string RetElemOriginated				= "";
				string RetElemCreatronName				= "";
				string RetElemOwnerName					= "";
				string RetElemObjId						= "";
				string RetElemType						= "";
				string RetElemPath						= "";
				// RetElemPath is not assigned in this method, so every root folder is added with
				// an empty path in position 13.
				string RetElemPermission				= "";
				// The three alternatives match the three space kinds that getProjects lists, so
				// folders of any space kind are found.
				string xPath							= 	"MitezoData/Models/OrgUnitSpace/folders"				+ "|"
														+	"MitezoData/Models/Project/folders" 					+ "|"
														+	"MitezoData/Models/OrganizationProjectSpace/folders";
				// Child element names read from each folders node; creator and owner are nested
				// elements that hold firstName and lastName.
				const string ATTR_TITLE					= "title";
				const string ATTR_LSTATUS				= "lockStatus";
				const string ATTR_OG_DATE				= "originated";
				const string ATTR_CREATOR				= "creator";
				const string ATTR_OWNER					= "owner";
				const string ATTR_FIRSTNAME				= "firstName";
				const string ATTR_LASTNAME				= "lastName";
				const string ATTR_PERMISSION			= "permissions";
				const string ATTR_OBJECTID				= "objectId";
				const string ATTR_OBJTYPE				= "objectType";
				xmlLoginInReader.initWithXMLString(folderXMLResult);
				// The reply is parsed once and a single union node list is taken from it, so root
				// folders of any space kind end up in one result list.
				xmlLoginNodeList						= xmlLoginInReader.getNodeList(xPath);
				//Extract the received XML based on each elements present in the nodelist
				int count								= xmlLoginNodeList.getLength();
				globalFolderList						= new ArrayList();
				for(int i = 0; i < count; i ++)
				{
                    folderNode							= xmlLoginNodeList.getItem(i);
                    if (folderNode.IsNodePresent(ATTR_TITLE))
					{
						RetElemName						= folderNode.getValueForChild(ATTR_TITLE);
					}
					if(folderNode.IsNodePresent(ATTR_LSTATUS))
					{
						RetElemLockedSts				= folderNode.getValueForChild(ATTR_LSTATUS);
					}
					if(folderNode.IsNodePresent(ATTR_OG_DATE))
					{
						RetElemOriginated				= folderNode.getValueForChild(ATTR_OG_DATE);
						// The raw originated value is replaced by its formatted form, computed
						// with the cached login response, and the raw server value is not kept in
						// the entry.
						RetElemOriginated				= FormatLocalDateTime(RetElemOriginated, loginresponse);
					}
					if(folderNode.IsNodePresent(ATTR_CREATOR))
					{
						// Creator and owner names are built the same way as the owner in
						// getProjects: first name, a space, last name.
						RetElemCreatronName				= folderNode.getChildNode(ATTR_CREATOR).getValueForChild(ATTR_FIRSTNAME) + " " 
														+ folderNode.getChildNode(ATTR_CREATOR).getValueForChild(ATTR_LASTNAME);
					}
					if(folderNode.IsNodePresent(ATTR_OWNER))
					{
						RetElemOwnerName				= folderNode.getChildNode(ATTR_OWNER).getValueForChild(ATTR_FIRSTNAME) + " " 
														+ folderNode.getChildNode(ATTR_OWNER).getValueForChild(ATTR_LASTNAME);
					}
					if(folderNode.IsNodePresent(ATTR_OBJECTID))
					{
						RetElemObjId					= folderNode.getValueForChild(ATTR_OBJECTID);
					}
					if(folderNode.IsNodePresent(ATTR_OBJTYPE))
					{
						RetElemType						= folderNode.getValueForChild(ATTR_OBJTYPE);
					}
					if(folderNode.IsNodePresent(ATTR_PERMISSION))
					{
						RetElemPermission				= folderNode.getValueForChild(ATTR_PERMISSION);
					}
                        // The localized placeholder label is stored with each root folder so it
                        // can be matched to the Documents or Binders placeholder it was loaded
                        // under.
                        if (folderelmtType == "Documents")
                        {
                            // Position 12 holds the literal "Root" here, where getFolderElements
                            // puts an empty string for subfolders and the latest version id for
                            // documents; position 21 holds the localized placeholder label.
                            globalFolderList.Add(new projectColl(RetElemName,
                                                                RetElemLockedSts,
                                                                "",
                                                                RetElemOriginated,
                                                                "",
                                                                "",
                                                                "",
                                                                RetElemCreatronName,
																RetElemOwnerName,
																RetElemObjId,
                                                                RetElemType,
                                                                "Root",
                                                                RetElemPath,
                                                                selectedSpaceID,
                                                                selectedSpaceType,
                                                                selctedSpacename,
                                                                RetElemPermission,
                                                                sessID,
                                                                loginresponse,
                                                                "",
                                                                rm.GetString("DummyDocuments"),
                                                                "",
                                                                false, ""));
                        }
                        else
                        {
                            // This call matches the Documents branch except for the label in
                            // position 21, which names the binder placeholder.
                            globalFolderList.Add(new projectColl(RetElemName,
                                                                RetElemLockedSts,
                                                                "",
                                                                RetElemOriginated,
                                                                "",
                                                                "",
                                                                "",
                                                                RetElemCreatronName,
                                                                RetElemOwnerName,
                                                                RetElemObjId,
                                                                RetElemType,
                                                                "Root",
                                                                RetElemPath,
                                                                selectedSpaceID,
                                                                selectedSpaceType,
                                                                selctedSpacename,
                                                                RetElemPermission,
                                                                sessID,
                                                                loginresponse,
                                                                "",
                                                                rm.GetString("DummyBinders"),
                                                                "",
                                                                false, ""));
                        }
				}
			}
			catch(System.Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
                // Stage 2 is logged before the service is released and stage 3 after, so a log
                // holding stage 2 without stage 3 points at the release call.
                Root.writetoLog("folderItem", "GetSpaceFolders", 2);

				xmlLoginNodeList	= null;
				folderNode			= null;
				xmlLoginInReader	= null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(objIFolderServices); 
				objIFolderServices	= null;
                Root.writetoLog("folderItem", "GetSpaceFolders", 3);
			}
			// After an exception, the list holds only the entries added before the failure.
			return globalFolderList;
		}

        /// <summary>
        /// Lists the business process templates and workflow shortcuts of one space. It builds a
        /// small Space request holding only the space id, sends it to the workflow service with 0
        /// as the last argument, since this method does not read the F5 flag, and turns each
        /// matched node into a processLogColl.
        /// </summary>
        public override System.Collections.IList getDisplayProcessLogsinSpace(System.Collections.IList inparams)
        {
            // Only inparams 0 to 2 are read here, so the list needs at least three items: space
            // id, space type and space name.
            string selectedSpaceID = inparams[0].ToString();
            string selectedSpaceType = inparams[1].ToString();
            string selctedSpacename = inparams[2].ToString();
            string sessID = singleInstance.sessionID;
            string loginresponse = singleInstance.loginresponse;

            Root.writetoLog("folderItem", "GetDisplayProcessLogsinSpace", 1);
            string folderXMLResult;
            XMLLib.CXMLWriter objXMLWriter = new XMLLib.CXMLWriter();
            XMLLib.CXMLNode nodeSpace = new XMLLib.CXMLNode();
            XMLLib.CXMLNode parentNode = new XMLLib.CXMLNode();
            parentNode = null;
            System.Collections.IList globalFolderList = new System.Collections.ArrayList();

            try
            {
                // init prepares the writer before any node is created; the request text sent below
                // is the Space node with a single objectId child that holds the selected space id.
                objXMLWriter.init();
                string nodeSpaceName = "Space";

                nodeSpace = objXMLWriter.createNode(nodeSpaceName, parentNode);
                objXMLWriter.appendChildElement(nodeSpace, "objectId", selectedSpaceID);

                // AdminServiceClass also implements IWorkflowServices, so the same coclass that
                // getProjects uses for spaces answers the process query through this cast.
                folderXMLResult = ((ADMINADAPTORLib.IWorkflowServices)new ADMINADAPTORLib.AdminServiceClass()).getSpaceProcesses(sessID, nodeSpace.getXMLText(), null, 0);

                // As in the other listings, a reported server error returns null, while a reply
                // without templates or shortcuts returns an empty list.
                if (ServerError(folderXMLResult))
                    return null;

                string RetElemName = "";
                string RetElemObjId = "";
                string RetElemType = "";
                string fileType = "";

                // Templates and workflow shortcuts come from one union node list and produce
                // entries with the same layout.
                string xPath = "MitezoData/Models/BPTemplate" + "|" + "MitezoData/Models/WorkflowShortcut";

                XMLLib.CXmlReader xmlLoginInReader = new XMLLib.CXmlReader();
                XMLLib.CXMLNodeList xmlLoginNodeList = new XMLLib.CXMLNodeList();
                xmlLoginInReader.initWithXMLString(folderXMLResult);
                xmlLoginNodeList = xmlLoginInReader.getNodeList(xPath);
                XMLLib.CXMLNode folderNode = new XMLLib.CXMLNode();
                // The display name is taken from workflowAliasName rather than title, and
                // processContentType becomes the file type of the entry.
                string ATTR_TITLE = "workflowAliasName";
                string ATTR_OBJECTID = "objectId";
                string ATTR_OBJTYPE = "objectType";
                string ATTR_WFTYPE = "processContentType";
                string ATTR_STATUS = "status";

                int count = xmlLoginNodeList.getLength();
                //Build the array list globalFolderList
                for (int i = 0; i < count; i++)
                {
                    folderNode = xmlLoginNodeList.getItem(i);
                    if (folderNode.IsNodePresent(ATTR_TITLE))
                    {
                        RetElemName = folderNode.getValueForChild(ATTR_TITLE);
                    }
                    if (folderNode.IsNodePresent(ATTR_WFTYPE))
                    {
                        fileType = folderNode.getValueForChild(ATTR_WFTYPE);
                    }
                    if (folderNode.IsNodePresent(ATTR_STATUS))
                    {
                        string sts = folderNode.getValueForChild(ATTR_STATUS);
                    }

                    if (folderNode.IsNodePresent(ATTR_OBJECTID))
                    {
                        RetElemObjId = folderNode.getValueForChild(ATTR_OBJECTID);
                    }
                    if (folderNode.IsNodePresent(ATTR_OBJTYPE))
                    {
                        RetElemType = folderNode.getValueForChild(ATTR_OBJTYPE);
                    }
                    // processLogColl receives the name in position 6, the object id in 12, the
                    // object type in 13 and the content type in 14, then the space id, space type,
                    // space name and session id; the login response is not passed.
                    globalFolderList.Add(new processLogColl("",
                                                            "",
                                                            "",
                                                            "",
                                                            "",
                                                            RetElemName,
                                                            "",
                                                            "",
                                                            "",
                                                            "",
                                                            "",
                                                            RetElemObjId,
                                                            RetElemType,
                                                            fileType,                                                            
                                                            selectedSpaceID,
                                                            selectedSpaceType,
                                                            selctedSpacename,
                                                            sessID));

                }
                xmlLoginNodeList = null;
                folderNode = null;
                xmlLoginInReader = null;
            }
            catch (System.Exception ex)
            {
                // Errors are logged and the entries added before the failure are returned, so a
                // partial list is possible here as well.
                Logger.write(ex);
            }
            finally
            {
                Root.writetoLog("folderItem", "GetDisplayProcessLogsinSpace", 2);

                objXMLWriter = null;
                nodeSpace = null;
                Root.writetoLog("folderItem", "GetDisplayProcessLogsinSpace", 3);

            }
            return globalFolderList;
        }
		
		/// <summary>
		/// Gets the rootFolders level nodes
		/// </summary>
		/// <param name="inparams"></param>
		/// <returns></returns>
		public override IList getFolderElements(IList inparams)
		{
			// The result is always built as three ArrayLists in fixed order: subfolders, then
			// documents, then binders. Callers must read them by position.
			string selectedSpaceID		= inparams[0].ToString();
			// Besides the space id, type and name, positions 5, 6 and 7 carry the folder id,
			// element type and element index; these three are copied unchanged into positions 20
			// to 22 of every entry built below, so each child carries the values its parent folder
			// was opened with.
			string selectedSpaceType	= inparams[1].ToString();
			string selctedSpacename		= inparams[2].ToString();
			string sessID				= singleInstance.sessionID;
			string loginresponse		= singleInstance.loginresponse;
			string selectedFolderID		= inparams[5].ToString();
			string FoldElmtType			= inparams[6].ToString();
			string ElmtIndex			= inparams[7].ToString();

			IList globalFolderList	= new ArrayList();
			Root.writetoLog("folderItem","GetFolderElements",1);
			string folderXMLResult;
			ArrayList strFold=new ArrayList();
			DMSADAPTORLib.IFolderServices objIFolderServices	= new DMSADAPTORLib.DMSServiceClass();
			XMLLib.CXmlReader xmlLoginInReader		= new XMLLib.CXmlReader();
			XMLLib.CXMLNodeList xmlLoginNodeList	= new XMLLib.CXMLNodeList();
			// One node list per result bucket, all taken from the same parsed reply: subfolders,
			// then documents and compound documents, then binders.
			XMLLib.CXMLNodeList xmlLoginNodeList1	= new XMLLib.CXMLNodeList();
			XMLLib.CXMLNodeList xmlLoginNodeList2	= new XMLLib.CXMLNodeList();
			XMLLib.CXMLNode folderNode				= new XMLLib.CXMLNode();

			try
			{
				// As in getSpaceFolders, the singleton is fetched again just before the F5 flag is
				// read.
				singleInstance							= SingletonClass.Singleton.getInstance;
				if (singleInstance.getF5Key)
				{
					singleInstance.getF5Key				= false;
					// A single request returns subfolders, documents and binders together, and the
					// three node lists below are cut from this one response.
					folderXMLResult						= objIFolderServices.getFolderElements (sessID,DMSADAPTORLib.enumElementType.othItem, selectedFolderID,null,1);
				}
				else
				{
					// Without the F5 flag the same request is sent with 0 as the last argument;
					// othItem is passed as the element type in both branches.
					folderXMLResult						= objIFolderServices.getFolderElements (sessID,DMSADAPTORLib.enumElementType.othItem, selectedFolderID,null,0);
				}
               
				// A reported server error returns null instead of three lists, so callers must
				// check for null before reading by position.
				if(ServerError(folderXMLResult))
					return null;
				string RetElemName						= "";
				string RetElemLockedSts					= "";
				string RetElemOriginated				= "";
				string RetElemCreatronName				= "";
				string RetElemOwnerName					= "";
				string RetElemObjId						= "";
				string RetElemType						= "";
				string RetElemPath						= "";
				string RetElemPermission				= "";
				string attrDocVersionNum				= "";
				string attrDocRevisionNum				= "";
				string attrDocVersionSize				= "";
				string attrDocFileName					= "";
				string attrDocID						= "";
				string attrBinderStatus					= "";
				string attrDocNum						= "";
                // Each XPath selects one bucket directly under the Folder element; child nodes of
                // any other kind in the reply are not read.
                string xPath							= 	"MitezoData/Models/Folder/folders"; ;
                // Compound documents are listed together with plain documents.
                string xPath1							 =  "MitezoData/Models/Folder/documents|MitezoData/Models/Folder/compoundDocuments";
                string xPath2							 =  "MitezoData/Models/Folder/binders";

				// Names shared by the three loops; the latestVersion group is read only for
				// documents, binderStatus only for binders, and fileType and documentNumber only
				// for documents.
				const string ATTR_TITLE					= "title";
				const string ATTR_LSTATUS				= "lockStatus";
				const string ATTR_OG_DATE				= "originated";
				const string ATTR_LAST_VER				= "latestVersion";
				const string ATTR_VERSION_SIZE			= "fileSize";
				const string ATTR_VERSION_DATE			= "uploadDate";
				const string ATTR_CREATOR				= "creator";
				const string ATTR_VERSION_NUMBER		= "versionNumber";
				const string ATTR_REVISION				= "revisionNumber";
				const string ATTR_FILENAME				= "userFileName";
				const string ATTR_OWNER					= "owner";
				const string ATTR_FIRSTNAME				= "firstName";
				const string ATTR_LASTNAME				= "lastName";
				const string ATTR_PERMISSION			= "permissions";
				const string ATTR_BINDERSTATUS			= "binderStatus";
				const string ATTR_OBJECTID				= "objectId";
				const string ATTR_OBJTYPE				= "objectType";
				const string ATTR_FILETYPE			    = "fileType";
				const string ATTR_DOCNUMBER			    = "documentNumber";

				xmlLoginInReader.initWithXMLString(folderXMLResult);
				xmlLoginNodeList							= xmlLoginInReader.getNodeList(xPath);
				xmlLoginNodeList1							= xmlLoginInReader.getNodeList(xPath1);
				xmlLoginNodeList2							= xmlLoginInReader.getNodeList(xPath2);

                    // Subfolders read the originated date, creator and owner straight from each
                    // folders node, unlike documents, which take date and creator from their
                    // latest version.
                    int count = xmlLoginNodeList.getLength();
                    strFold = new ArrayList();
                    for (int i = 0; i < count; i++)
                    {
                        folderNode = xmlLoginNodeList.getItem(i);
                        if (folderNode.IsNodePresent(ATTR_TITLE))
                        {
                            RetElemName = folderNode.getValueForChild(ATTR_TITLE);
                        }
                        if (folderNode.IsNodePresent(ATTR_LSTATUS))
                        {
                            RetElemLockedSts = folderNode.getValueForChild(ATTR_LSTATUS);
                        }
                        if (folderNode.IsNodePresent(ATTR_OG_DATE))
                        {
                            RetElemOriginated = folderNode.getValueForChild(ATTR_OG_DATE);
                            RetElemOriginated = FormatLocalDateTime(RetElemOriginated, loginresponse);
                        }
                        if (folderNode.IsNodePresent(ATTR_CREATOR))
                        {
                            RetElemCreatronName = folderNode.getChildNode(ATTR_CREATOR).getValueForChild(ATTR_FIRSTNAME) + " "
                                                            + folderNode.getChildNode(ATTR_CREATOR).getValueForChild(ATTR_LASTNAME);
						}
                        if (folderNode.IsNodePresent(ATTR_OWNER))
                        {
                            RetElemOwnerName = folderNode.getChildNode(ATTR_OWNER).getValueForChild(ATTR_FIRSTNAME) + " "
                                                            + folderNode.getChildNode(ATTR_OWNER).getValueForChild(ATTR_LASTNAME);
                        }
                        if (folderNode.IsNodePresent(ATTR_OBJECTID))
                        {
                            RetElemObjId = folderNode.getValueForChild(ATTR_OBJECTID);
                        }
                        if (folderNode.IsNodePresent(ATTR_OBJTYPE))
                        {
                            RetElemType = folderNode.getValueForChild(ATTR_OBJTYPE);
                        }
                        if (folderNode.IsNodePresent(ATTR_PERMISSION))
                        {
                            RetElemPermission = folderNode.getValueForChild(ATTR_PERMISSION);
                        }
                        // Subfolders put an empty string in position 12 and RetElemPath, which
                        // stays empty here, in position 13, followed by the parent folder id,
                        // element type and index.
                        strFold.Add(new projectColl(RetElemName,
                                                    RetElemLockedSts,
                                                    "",
                                                    RetElemOriginated,
                                                    "",
                                                    "",
                                                    "",
                                                    RetElemCreatronName,
                                                    RetElemOwnerName,
                                                    RetElemObjId,
                                                    RetElemType,
                                                    "",
                                                    RetElemPath,
                                                    selectedSpaceID,
                                                    selectedSpaceType,
                                                    selctedSpacename,
                                                    RetElemPermission,
                                                    sessID,
                                                    loginresponse,
                                                    selectedFolderID,
                                                    FoldElmtType,
                                                    ElmtIndex,
                                                    false, ""));
					
					}
                    // The subfolder list is added first so it sits at index 0.
                    globalFolderList.Add(strFold);
                    // Compound documents share this loop with plain documents, so both kinds yield
                    // the same entry layout and land in the same list.
                    count = xmlLoginNodeList1.getLength();
                    ArrayList strDoc2 = new ArrayList();
                    for (int i = 0; i < count; i++)
                    {
                        folderNode = xmlLoginNodeList1.getItem(i);
                        if (folderNode.IsNodePresent(ATTR_TITLE))
                        {
                            RetElemName = folderNode.getValueForChild(ATTR_TITLE);
                        }
                        if (folderNode.IsNodePresent(ATTR_LSTATUS))
                        {
                            RetElemLockedSts = folderNode.getValueForChild(ATTR_LSTATUS);
                        }
                        if (folderNode.IsNodePresent(ATTR_OWNER))
                        {
                            RetElemOwnerName = folderNode.getChildNode(ATTR_OWNER).getValueForChild(ATTR_FIRSTNAME) + " "
                                                            + folderNode.getChildNode(ATTR_OWNER).getValueForChild(ATTR_LASTNAME);
                        }
                        if (folderNode.IsNodePresent(ATTR_OBJECTID))
                        {
                            RetElemObjId = folderNode.getValueForChild(ATTR_OBJECTID);
                        }
                        if (folderNode.IsNodePresent(ATTR_OBJTYPE))
                        {
                            RetElemType = folderNode.getValueForChild(ATTR_OBJTYPE);
                        }
                        // documentNumber becomes the last constructor argument; document entries
                        // are the only ones in this class that fill that position.
                        if (folderNode.IsNodePresent(ATTR_DOCNUMBER))
                        {
                            attrDocNum = folderNode.getValueForChild(ATTR_DOCNUMBER);
                        }
                        if (folderNode.IsNodePresent(ATTR_PERMISSION))
                        {
                            RetElemPermission = folderNode.getValueForChild(ATTR_PERMISSION);
                        }
                        // For documents, size, date, version, revision, file name, creator and
                        // document id all come from the latest version node. This means the
                        // displayed date is the upload date rather than the originated date.
                        if (folderNode.IsNodePresent(ATTR_LAST_VER))
                        {
                            attrDocVersionSize = folderNode.getChildNode(ATTR_LAST_VER).getValueForChild(ATTR_VERSION_SIZE);
                            RetElemOriginated = folderNode.getChildNode(ATTR_LAST_VER).getValueForChild(ATTR_VERSION_DATE);
                            RetElemOriginated = FormatLocalDateTime(RetElemOriginated, loginresponse);
                            attrDocVersionNum = folderNode.getChildNode(ATTR_LAST_VER).getValueForChild(ATTR_VERSION_NUMBER);
                            attrDocRevisionNum = folderNode.getChildNode(ATTR_LAST_VER).getValueForChild(ATTR_REVISION);
                            attrDocFileName = folderNode.getChildNode(ATTR_LAST_VER).getValueForChild(ATTR_FILENAME);
                            RetElemCreatronName = folderNode.getChildNode(ATTR_LAST_VER).getChildNode(ATTR_CREATOR).getValueForChild(ATTR_FIRSTNAME) + " "
                                                                            + folderNode.getChildNode(ATTR_LAST_VER).getChildNode(ATTR_CREATOR).getValueForChild(ATTR_LASTNAME);
                            // The object id read from the latest version node, not from the
                            // document node itself, goes into position 12 as attrDocID, while the
                            // document's own id stays in position 10.
                            attrDocID = folderNode.getChildNode(ATTR_LAST_VER).getValueForChild(ATTR_OBJECTID);
                        }
                        // isEFile is true only when fileType is exactly "EF".
                        bool isEFile = false;
                        // Example: a fileType of "EF" gives true, while "ef", any other value or
                        // an absent fileType node gives false.
                        if (folderNode.IsNodePresent(ATTR_FILETYPE))
                            if (folderNode.getValueForChild(ATTR_FILETYPE) == "EF")
                                isEFile = true;

                        // Documents fill position 3 with the file size and positions 5 to 7 with
                        // version, revision and user file name, and pass isEFile and the document
                        // number as the last two arguments.
                        strDoc2.Add(new projectColl(RetElemName,
                                                    RetElemLockedSts,
                                                    attrDocVersionSize,
                                                    RetElemOriginated,
                                                    attrDocVersionNum,
                                                    attrDocRevisionNum,
                                                    attrDocFileName,
                                                    RetElemCreatronName,
                                                    RetElemOwnerName,
                                                    RetElemObjId,
                                                    RetElemType,
                                                    attrDocID,
                                                    RetElemPath,
                                                    selectedSpaceID,
                                                    selectedSpaceType,
                                                    selctedSpacename,
                                                    RetElemPermission,
                                                    sessID,
                                                    loginresponse,
                                                    selectedFolderID,
                                                    FoldElmtType,
                                                    ElmtIndex,
                                                    isEFile, attrDocNum));
					}
                    // The document list sits at index 1.
                    globalFolderList.Add(strDoc2);

                    // The binder loop reads the same common fields as the subfolder loop and adds
                    // binderStatus.
                    count = xmlLoginNodeList2.getLength();
                    ArrayList strBind = new ArrayList();
                    for (int i = 0; i < count; i++)
                    {
                        folderNode = xmlLoginNodeList2.getItem(i);
                        if (folderNode.IsNodePresent(ATTR_TITLE))
                        {
                            RetElemName = folderNode.getValueForChild(ATTR_TITLE);
                        }
                        if (folderNode.IsNodePresent(ATTR_LSTATUS))
                        {
                            RetElemLockedSts = folderNode.getValueForChild(ATTR_LSTATUS);
                        }
                        if (folderNode.IsNodePresent(ATTR_OG_DATE))
                        {
                            RetElemOriginated = folderNode.getValueForChild(ATTR_OG_DATE);
                            RetElemOriginated = FormatLocalDateTime(RetElemOriginated, loginresponse);
                        }
                        if (folderNode.IsNodePresent(ATTR_CREATOR))
                        {
                            RetElemCreatronName = folderNode.getChildNode(ATTR_CREATOR).getValueForChild(ATTR_FIRSTNAME) + " "
                                                            + folderNode.getChildNode(ATTR_CREATOR).getValueForChild(ATTR_LASTNAME);
                        }
                        if (folderNode.IsNodePresent(ATTR_OWNER))
                        {
                            RetElemOwnerName = folderNode.getChildNode(ATTR_OWNER).getValueForChild(ATTR_FIRSTNAME) + " "
                                                            + folderNode.getChildNode(ATTR_OWNER).getValueForChild(ATTR_LASTNAME);
                        }
                        if (folderNode.IsNodePresent(ATTR_OBJECTID))
                        {
                            RetElemObjId = folderNode.getValueForChild(ATTR_OBJECTID);
                        }
                        if (folderNode.IsNodePresent(ATTR_OBJTYPE))
                        {
                            RetElemType = folderNode.getValueForChild(ATTR_OBJTYPE);
                        }
                        if (folderNode.IsNodePresent(ATTR_PERMISSION))
                        {
                            RetElemPermission = folderNode.getValueForChild(ATTR_PERMISSION);
                        }
                        if (folderNode.IsNodePresent(ATTR_BINDERSTATUS))
                        {
                            // binderStatus is kept as the raw string from the reply and is not
                            // compared or converted here.
                            attrBinderStatus = folderNode.getValueForChild(ATTR_BINDERSTATUS);
                        }
                        // For binders, the binder status goes in the argument position that
                        // folders and documents use for RetElemPath.
                        strBind.Add(new projectColl(RetElemName,
                                                    RetElemLockedSts,
                                                    "",
                                                    RetElemOriginated,
                                                    "",
                                                    "",
                                                    "",
                                                    RetElemCreatronName,
                                                    RetElemOwnerName,
                                                    RetElemObjId,
                                                    RetElemType,
                                                    "",
                                                    attrBinderStatus,
                                                    selectedSpaceID,
                              selectedSpaceType,
                                                    selctedSpacename,
                                                    RetElemPermission,
                                                    sessID,
                                                    loginresponse,
                                                    selectedFolderID,
                                                    FoldElmtType,
                                                    ElmtIndex,
                                                    false, ""));
                    }

                    // The binder list sits at index 2.
                    globalFolderList.Add(strBind);
			}   
			catch(System.Exception ex)
			{
                // Logged errors leave globalFolderList holding only the lists added before the
                // failure, so callers cannot rely on three items unless the call completed.
                Logger.write(ex);
			}
			finally
			{	
				Root.writetoLog("folderItem","GetFolderElements",2);
				xmlLoginNodeList				= null;
				xmlLoginNodeList1				= null;
				xmlLoginNodeList2				= null;
				folderNode						= null;
				xmlLoginInReader				= null;
				// Only the folder service is released explicitly; the XML reader and node lists
				// are dropped by setting the locals to null.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(objIFolderServices);  
				objIFolderServices				= null;
				Root.writetoLog("folderItem","GetFolderElements",3);

			}
			// After an exception, the lists added before the failure are still returned, so fewer
			// than three lists can come back.
			return globalFolderList;
        
		}

	}
}
