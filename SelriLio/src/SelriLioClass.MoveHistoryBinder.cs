/*
 * Runs move, folder-history and binder actions by packing positional parameter lists into named
 * VBA Collections and handing them to the ExplorerHelper COM component, which does the move or
 * shows the dialog. After most actions a DMSADAPTORLib folder service reloads the affected
 * listing. The singleton's getF5Key flag is then set and a WM_COMMAND with FCIDM_BROWSER_REFRESH
 * is sent to a window so the view refreshes. Every method releases its helper and collections with
 * Marshal.ReleaseComObject in a finally block and logs and swallows exceptions raised inside its
 * try. Session id and login response come from the shared singleton, except in the drag-drop path,
 * which reads them from its parameter list.
 */
using SDS.Diagnostics;
using SDS.Tweak;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DMSADAPTORLib;
using ExplorerHelper;
using SingletonClass;
using System.Collections;
using VBA;
using WindowsShell.Nspace;
using CWDesktopComponents;

using XMLLib;
using CWLog;


namespace SelriLio
{

	public partial class SelriLioClass : NeighborhoodClass 
	{

	//****************************************************************************
	public override void ProcessDragDropMoveTo(IList sourceParams, IList DestParams)
		{
			// DestParams uses fixed positions. Indices 11 and 12 are never read, and folderType comes
			// from index 13. There must be at least 16 entries, or an ArgumentOutOfRangeException
			// is thrown before the try block and nothing is logged.
			string sessionId = DestParams[0].ToString();
			string parentObjectId = DestParams[1].ToString();
			string parentObjectType = DestParams[2].ToString();
			string parentTitle = DestParams[3].ToString();
			string parentPrivilege = DestParams[4].ToString();
			string projectId = DestParams[5].ToString();
			string projectType = DestParams[6].ToString();
			string projectName = DestParams[7].ToString();
			string verObjId = DestParams[8].ToString();
			string fileName = DestParams[9].ToString();
			string folderType = DestParams[13].ToString();
			string loginResponse = DestParams[10].ToString();
			string toolName = DestParams[14].ToString();
			string parentLibraryId = DestParams[15].ToString();
			
			// This starting ArrayList is replaced on each loop pass. Every entry of sourceParams
			// must itself be an IList with the object id at index 0 and the object type at index
			// 1.
			IList folderColl = new ArrayList();
			string objectId;
			string objectType0;			
			object Missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass ehClass = new ExplorerHelper.ExplorerHelperClassClass();
			// keyVals gets one unkeyed item, the parent privilege, and is then nested whole under
			// the "Permissions" key of vals.
			VBA.Collection keyVals = ehClass.CreateVBACollection();
			VBA.Collection vals = ehClass.CreateVBACollection();
			// vals1 is created once, outside the loop, so every source adds to the same
			// collection. With two sources, vals1 ends with sourceObjectId0, sourceObjectType0,
			// sourceObjectId1 and sourceObjectType1, and vals2 holds that one vals1 object under
			// both "sources0" and "sources1".
			VBA.Collection vals1 = ehClass.CreateVBACollection();
			VBA.Collection vals2 = ehClass.CreateVBACollection();

			object sKey;
			sKey = parentPrivilege;
			keyVals.Add(sKey, Missing, Missing, Missing);

			// Each name below becomes a Collection key. VBA Collection keys must be unique, and a
			// duplicate key makes Add raise an error, which the catch block would log.
			object myVObjectId = "SessionId";
			object myVObjectVal = sessionId;

			object myVObjectId3 = "UserId";
			// UserId is always passed as null in every method here.
			object myVObjectVal3 = null;

			object myVObjectId4 = "ProjectId";
			object myVObjectVal4 = projectId;

			object myVObjectId5 = "ProjectName";
			object myVObjectVal5 = projectName;

			object myVObjectId6 = "ObjectId";
			object myVObjectVal6 = parentObjectId;

			object myVObjectId7 = "verObjId";
			object myVObjectVal7 = verObjId;

			object myVObjectId8 = "privilege";
			object myVObjectVal8 = parentPrivilege;

			object myVObjectId9 = "NodeKey";
			// NodeKey repeats the parent object id that is also sent as ObjectId.
			object myVObjectVal9 = parentObjectId;

			object myVObjectId10 = "Folder";
			object myVObjectVal10 = parentLibraryId;

			object myVObjectId11 = "LoginResponse";
			object myVObjectVal11 = loginResponse;

			object myVObjectId12 = "ObjectType";
			// The "ObjectType" key carries the project type, not the parent object type.
			object myVObjectVal12 = projectType;

			object myVObjectId13 = "ToolName";
			object myVObjectVal13 = toolName;
			
			object myVObjectId14 = "Permissions";
			object myVObjectVal14 = keyVals;

			try
			{
				// Add takes item, key, before and after. Passing Missing for before and after
				// appends each entry at the end in the order of these calls.
				vals.Add(myVObjectVal, myVObjectId, Missing, Missing);
				vals.Add(myVObjectVal3, myVObjectId3, Missing, Missing);
				vals.Add(myVObjectVal4, myVObjectId4, Missing, Missing);
				vals.Add(myVObjectVal5, myVObjectId5, Missing, Missing);
				vals.Add(myVObjectVal6, myVObjectId6, Missing, Missing);
				vals.Add(myVObjectVal7, myVObjectId7, Missing, Missing);
				vals.Add(myVObjectVal8, myVObjectId8, Missing, Missing);
				vals.Add(myVObjectVal9, myVObjectId9, Missing, Missing);
				vals.Add(myVObjectVal10, myVObjectId10, Missing, Missing);
				vals.Add(myVObjectVal11, myVObjectId11, Missing, Missing);
				vals.Add(myVObjectVal12, myVObjectId12, Missing, Missing);
				vals.Add(myVObjectVal13, myVObjectId13, Missing, Missing);
				vals.Add(myVObjectVal14, myVObjectId14, Missing, Missing);
				
                // An empty sourceParams leaves vals1 and vals2 empty, but the helper is still
                // called and the view is still refreshed.
                for (int i = 0; i < sourceParams.Count; i++)
				{
					folderColl = (IList)sourceParams[i];
					objectId = folderColl[0].ToString();
					objectType0 = folderColl[1].ToString();
					
					// The loop index suffix keeps keys unique across sources, so the shared vals1
					// never gets a duplicate key.
					object myObjectId = "sourceObjectId" + i.ToString();
					object myObjectValue = objectId;

					object myTypeId = "sourceObjectType" + i.ToString();
					object myTypeValue = objectType0;

					vals1.Add(myObjectValue, myObjectId, Missing, Missing);
					vals1.Add(myTypeValue, myTypeId, Missing, Missing);

					object key;
					key = "sources" + i.ToString();
					
					object vals2key = vals1;

					vals2.Add(vals2key,key, Missing, Missing);
				}
				
				// Both collections are passed by ref. The listing is reloaded only after this call
				// returns, so a failure here skips the reload and the refresh.
				ehClass.ProcessDragDropMoveTo(ref vals, ref vals2 );
				
				// A parent of type "Dummy" makes the project's space folders reload. Any other
				// parent reloads the elements under parentObjectId.
				if (parentObjectType == "Dummy")
				{
					// Each service instance lives only inside its branch and is released right
					// after its one call.
					DMSADAPTORLib.IFolderServices DMSService = new DMSADAPTORLib.DMSServiceClass();

					DMSService.getSpaceFolders(sessionId, projectId, projectType, null, 2);

					System.Runtime.InteropServices.Marshal.ReleaseComObject(DMSService);
					DMSService = null;
				}
				else
				{
					DMSADAPTORLib.IFolderServices DMSService = new DMSADAPTORLib.DMSServiceClass();
					
					DMSService.getFolderElements(sessionId, enumElementType.othItem, parentObjectId, null, 2);

					System.Runtime.InteropServices.Marshal.ReleaseComObject(DMSService);
					DMSService = null;
				}

                // The flag is set on the singleton before the refresh message is sent.
                singleInstance = Singleton.getInstance;
                singleInstance.getF5Key = true;

               
                IntPtr lpTargetWindow = (IntPtr)0;
                // The refresh goes to whichever window is in the foreground at this moment. The
                // other methods use the window handle passed in their parameters.
                lpTargetWindow = (IntPtr)DllHelper.GetForegroundWindow();
               
                DllHelper.SendMessage(lpTargetWindow, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch (System.Exception ex)
			{
				// Only exceptions raised inside the try are logged here. Errors while reading
				// DestParams or creating the COM objects propagate to the caller.
				Logger.write(ex);
			}
			finally
			{
				// The finally releases every COM object created above, whether the move succeeded
				// or failed.
				Missing = null;
				
				Marshal.ReleaseComObject(keyVals);
				keyVals = null;

				Marshal.ReleaseComObject(vals);
				vals = null;

				Marshal.ReleaseComObject(vals2);
				vals2 = null;

				Marshal.ReleaseComObject(vals1);
				vals1 = null;

				Marshal.ReleaseComObject(ehClass);
				ehClass = null;
			}
		}

	//***********************************************************
	public override void MultiSelectProcessMoveTo(IFolderObject[] fos, IList inparams)
		{
			// Session id and login response come from the singleton rather than from inparams.
			string sessionId = singleInstance.sessionID;
			string projectId = "";
			string projectType = "";
			string projectName = "";
			string objectType = "";
			string objectId = "";
			string loginResponse = singleInstance.loginresponse;

			object Missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass ehClass = new ExplorerHelper.ExplorerHelperClassClass();
			VBA.Collection vals = ehClass.CreateVBACollection();
			VBA.Collection vals1 = ehClass.CreateVBACollection();
			VBA.Collection vals2 = ehClass.CreateVBACollection();

			// Expected layout: window at 0, parent id, type and privilege at 1 to 3, project name,
			// type and id at 4 to 6, tool name at 7. These reads run before the try, so a short
			// list or a bad cast throws to the caller unlogged.
			System.Windows.Forms.IWin32Window myHwnd = (System.Windows.Forms.IWin32Window)inparams[0];
			string parentObjectId = inparams[1].ToString();
			string parentObjectType = inparams[2].ToString();
			string parentPrivilege = inparams[3].ToString();
			projectName = inparams[4].ToString();
			projectType = inparams[5].ToString();
			projectId = inparams[6].ToString();
			string toolName = inparams[7].ToString();

			object sKey;
			sKey = parentPrivilege;
			// Here vals2 plays the role of the permissions collection. The per-item entries go
			// into vals1 instead.
			vals2.Add(sKey, Missing, Missing, Missing); //Task 4880 - Need to add this even though the value is never accessed by the ExplorerHelper

			object myVObjectId = "SessionId";
			object myVObjectVal = sessionId;

			object myVObjectId3 = "UserId";
			object myVObjectVal3 = null;

			object myVObjectId4 = "ProjectId";
			object myVObjectVal4 = projectId;

			// folderItem.MoveToMultiSelect puts the project name at index 4, which is read into
			// projectName above (index 5 holds the project type).
			object myVObjectId5 = "ProjectName";
			object myVObjectVal5 = projectName;

			// The multi-select call uses the keys ParentObjectId and ParentObjectType, where the
			// single move uses ObjectId, NodeKey and Folder.
			object myVObjectId6 = "ParentObjectId";
			object myVObjectVal6 = parentObjectId;

			object myVObjectId7 = "ToolName";
			object myVObjectVal7 = toolName;

			object myVObjectId8 = "ParentObjectType";
			object myVObjectVal8 = parentObjectType;				
			
			object myVObjectId9 = "Permissions";
			object myVObjectVal9 = vals2;

			object myVObjectId10 = "LoginResponse";
			object myVObjectVal10 = loginResponse;

			try
			{				
				vals.Add(myVObjectVal, myVObjectId, Missing, Missing);
				vals.Add(myVObjectVal3, myVObjectId3, Missing, Missing);
				vals.Add(myVObjectVal4, myVObjectId4, Missing, Missing);
				vals.Add(myVObjectVal5, myVObjectId5, Missing, Missing);
				vals.Add(myVObjectVal6, myVObjectId6, Missing, Missing);
				vals.Add(myVObjectVal7, myVObjectId7, Missing, Missing);
				vals.Add(myVObjectVal8, myVObjectId8, Missing, Missing);
				vals.Add(myVObjectVal9, myVObjectId9, Missing, Missing);
				vals.Add(myVObjectVal10, myVObjectId10, Missing, Missing);
				
				// Keys use the array index, so skipped objects leave gaps. For fos of [folderItem,
				// other type, Item], vals1 gets ObjectId0, ObjectType0, ObjectId2 and ObjectType2.
				for (int i = 0; i < fos.Length; i++)
				{
					// The match is on the full runtime type name. A subclass or any other type has
					// a different name, falls through with no entry, and no default case runs.
					switch (fos[i].GetType().ToString()) 
					{
						case "SelriLio.folderItem":
							folderItem fi = (folderItem)fos[i];
							// objectType and objectId are shared across iterations and are
							// overwritten for each matched object.
							objectType = fi.GetValueForProperty("ObjectType");
							objectId = fi.GetValueForProperty("ObjectId");
							
							object myObjectId = "ObjectId" + i.ToString();
							object myObjectValue = objectId;

							object myTypeId = "ObjectType" + i.ToString();
							object myTypeValue = objectType;

							vals1.Add(myObjectValue, myObjectId, Missing, Missing);
							vals1.Add(myTypeValue, myTypeId, Missing, Missing);
							break;
						
						case "SelriLio.Item":
							
							Item item0 = (Item)fos[i];
							objectType = item0.GetValueForProperty("ObjectType");
							objectId = item0.GetValueForProperty("ObjectId");
							
							object myObjectId0 = "ObjectId" + i.ToString();
							object myObjectValue0 = objectId;

							object myTypeId0 = "ObjectType" + i.ToString();
							object myTypeValue0 = objectType;

							vals1.Add(myObjectValue0, myObjectId0, Missing, Missing);
							vals1.Add(myTypeValue0, myTypeId0, Missing, Missing);
							break;
					}
				}

				string destFolder = "";
				
				object itemCountId = "itemCount";
				// itemCount is the full array length, including objects the switch skipped. In the
				// example above it is "3" although only two objects are described.
				object itemCountValue = fos.Length.ToString();
				vals.Add(itemCountValue, itemCountId, Missing, Missing);

				// The helper returns the chosen destination, or null, in which case no listing is
				// reloaded.
				destFolder = ehClass.MultiSelectProcessMoveTo(ref vals, ref vals1);										

				if (destFolder != null)
				{
					// IndexOf > 0 requires the text to appear after the first character.
					// "Project/Documents" gives 8 and reloads space folders, but "Documents" alone
					// gives 0, fails both tests, and is passed on as a folder id.
					if (destFolder.IndexOf("Documents") > 0)
					{
						DMSADAPTORLib.IFolderServices DMSService = new DMSADAPTORLib.DMSServiceClass();

						DMSService.getSpaceFolders(sessionId, projectId, projectType, null, 2);

						System.Runtime.InteropServices.Marshal.ReleaseComObject(DMSService);
						DMSService = null;
					}
					else if (destFolder.IndexOf("Binders") > 0)
					{
						DMSADAPTORLib.IFolderServices DMSService = new DMSADAPTORLib.DMSServiceClass();

						DMSService.getSpaceBinderFolders(sessionId, projectId, projectType, null, 2);

						System.Runtime.InteropServices.Marshal.ReleaseComObject(DMSService);
						DMSService = null;
					}
					else
					{
						DMSADAPTORLib.IFolderServices DMSService = new DMSADAPTORLib.DMSServiceClass();

						// In every other case the returned string itself is used as the folder
						// object id whose elements are reloaded.
						DMSService.getFolderElements(sessionId, enumElementType.othItem, destFolder, null, 2);

						System.Runtime.InteropServices.Marshal.ReleaseComObject(DMSService);
						DMSService = null;
					}
				}

                // The refresh runs even when destFolder is null, so a cancelled move still
                // refreshes the view.
                singleInstance = Singleton.getInstance;
                singleInstance.getF5Key = true;
                              
                // The refresh message goes to the window passed at inparams[0].
                DllHelper.SendMessage(myHwnd.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch (System.Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				Missing = null;

				Marshal.ReleaseComObject(vals2);
				vals2 = null;

				Marshal.ReleaseComObject(vals1);
				vals1 = null;

				Marshal.ReleaseComObject(vals);
				vals = null;

				Marshal.ReleaseComObject(ehClass);
				ehClass = null;
			}
		}
	
	//****************************************************
	public override void ProcessMoveTo(IList inparams)
		{
			// This path needs at least 17 entries and reads the window from index 16. Indices 0,
			// 10, 11 and 12 are never read.
			string sessionId = singleInstance.sessionID;
			string parentObjectId = inparams[1].ToString();
			string parentObjectType = inparams[2].ToString();
			string parentTitle = inparams[3].ToString();
			string parentPrivilege = inparams[4].ToString();
			string projectId = inparams[5].ToString();
			string projectType = inparams[6].ToString();
			string projectName = inparams[7].ToString();
			string verObjId = inparams[8].ToString();
			string fileName = inparams[9].ToString();
			string folderType = inparams[13].ToString();
			string loginResponse = singleInstance.loginresponse;
			string toolName = inparams[14].ToString();
			string parentLibraryId = inparams[15].ToString();
			
			System.Windows.Forms.IWin32Window myHwnd = (System.Windows.Forms.IWin32Window)inparams[16];
				
			object Missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass ehClass = new ExplorerHelper.ExplorerHelperClassClass();
			VBA.Collection vals = ehClass.CreateVBACollection();
			VBA.Collection vals1 = ehClass.CreateVBACollection();

			object sKey;
			sKey = parentPrivilege;
			// The roles are swapped here compared with drag-drop: vals holds the privilege and
			// becomes "Permissions", and vals1 carries all named values.
			vals.Add(sKey, Missing, Missing, Missing);

			object myVObjectId = "SessionId";
			object myVObjectVal = sessionId;

			object myVObjectId3 = "UserId";
			object myVObjectVal3 = null;

			object myVObjectId4 = "ProjectId";
			object myVObjectVal4 = projectId;

			object myVObjectId5 = "ProjectName";
			object myVObjectVal5 = projectName;

			object myVObjectId6 = "ObjectId";
			object myVObjectVal6 = parentObjectId;

			object myVObjectId7 = "verObjId";
			object myVObjectVal7 = verObjId;

			object myVObjectId8 = "privilege";
			object myVObjectVal8 = parentPrivilege;

			object myVObjectId9 = "NodeKey";
			object myVObjectVal9 = parentObjectId;

			object myVObjectId10 = "Folder";
			object myVObjectVal10 = parentLibraryId;

			object myVObjectId11 = "LoginResponse";
			object myVObjectVal11 = loginResponse;

			object myVObjectId12 = "ObjectType";
			object myVObjectVal12 = projectType;

			object myVObjectId13 = "ToolName";
			object myVObjectVal13 = toolName;
			
			object myVObjectId14 = "Permissions";
			// The privilege appears twice, as "privilege" and inside the nested Permissions
			// collection.
			object myVObjectVal14 = vals;

			try
			{
				vals1.Add(myVObjectVal, myVObjectId, Missing, Missing);
				vals1.Add(myVObjectVal3, myVObjectId3, Missing, Missing);
				vals1.Add(myVObjectVal4, myVObjectId4, Missing, Missing);
				vals1.Add(myVObjectVal5, myVObjectId5, Missing, Missing);
				vals1.Add(myVObjectVal6, myVObjectId6, Missing, Missing);
				vals1.Add(myVObjectVal7, myVObjectId7, Missing, Missing);
				vals1.Add(myVObjectVal8, myVObjectId8, Missing, Missing);
				vals1.Add(myVObjectVal9, myVObjectId9, Missing, Missing);
				vals1.Add(myVObjectVal10, myVObjectId10, Missing, Missing);
				vals1.Add(myVObjectVal11, myVObjectId11, Missing, Missing);
				vals1.Add(myVObjectVal12, myVObjectId12, Missing, Missing);
				vals1.Add(myVObjectVal13, myVObjectId13, Missing, Missing);
				vals1.Add(myVObjectVal14, myVObjectId14, Missing, Missing);

				string destFolder = "";
				// The helper returns the destination chosen in its dialog, or null. The same
				// three-way refresh as in the multi-select move follows.
				destFolder = ehClass.ProcessMoveTo(ref vals1);
				
				// A null destination skips the reload, but the flag and the refresh message below
				// still run.
				if(destFolder != null)
				{
					if (destFolder.IndexOf("Documents") > 0)
					{
						DMSADAPTORLib.IFolderServices DMSService = new DMSADAPTORLib.DMSServiceClass();

						DMSService.getSpaceFolders(sessionId, projectId, projectType, null, 2);

						System.Runtime.InteropServices.Marshal.ReleaseComObject(DMSService);
						DMSService = null;
					}
					else if (destFolder.IndexOf("Binders") > 0)
					{
						DMSADAPTORLib.IFolderServices DMSService = new DMSADAPTORLib.DMSServiceClass();

						DMSService.getSpaceBinderFolders(sessionId, projectId, projectType, null, 2);

						System.Runtime.InteropServices.Marshal.ReleaseComObject(DMSService);
						DMSService = null;
					}
					else
					{
						DMSADAPTORLib.IFolderServices DMSService = new DMSADAPTORLib.DMSServiceClass();

						DMSService.getFolderElements(sessionId, enumElementType.othItem, destFolder, null, 2);

						System.Runtime.InteropServices.Marshal.ReleaseComObject(DMSService);
						DMSService = null;
					}
				}
				singleInstance = Singleton.getInstance;
				singleInstance.getF5Key = true;
                
                // The window for the refresh comes from inparams[16].
                DllHelper.SendMessage(myHwnd.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch (System.Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				Missing = null;
				
				Marshal.ReleaseComObject(vals);
				vals = null;

				Marshal.ReleaseComObject(vals1);
				vals1 = null;

				Marshal.ReleaseComObject(ehClass);
				ehClass = null;
			}
		}

	//***********************************************
	public override void ProcessFolderHistory(IList inparams)
		{
			// Layout here: 1 to 9 as in the single move, 11 date, 12 owner, 13 window. Index 10 is
			// not read, and the object title at index 3 is what a rename is detected against.
			string sessionId = singleInstance.sessionID;
			string objectId = inparams[1].ToString();
			string objectType = inparams[2].ToString();
			string title = inparams[3].ToString();
			string privilege = inparams[4].ToString();
			string projectId = inparams[5].ToString();
			string projectType = inparams[6].ToString();
			string projectName = inparams[7].ToString();
			string verObjId = inparams[8].ToString();
			string fileName = inparams[9].ToString();
			string loginResponse = singleInstance.loginresponse;

			string objectDate = inparams[11].ToString();
			string ownerName = inparams[12].ToString();
			System.Windows.Forms.IWin32Window myHwnd = (System.Windows.Forms.IWin32Window)inparams[13];
			// Description is always this fixed literal, not taken from inparams.
			string objectDesc = "TEST DESC";

			object Missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass ehClass = new ExplorerHelper.ExplorerHelperClassClass();
			VBA.Collection vals = ehClass.CreateVBACollection();
			VBA.Collection vals1 = ehClass.CreateVBACollection();

			object myVObjectId = "SessionId";
			object myVObjectVal = sessionId;

			object myVObjectId3 = "UserId";
			object myVObjectVal3 = null;

			object myVObjectId4 = "ProjectId";
			object myVObjectVal4 = projectId;

			object myVObjectId5 = "ProjectName";
			object myVObjectVal5 = projectName;

			object myVObjectId6 = "ObjectId";
			object myVObjectVal6 = objectId;

			object myVObjectId7 = "verObjId";
			object myVObjectVal7 = verObjId;

			object myVObjectId8 = "privilege";
			object myVObjectVal8 = privilege;

			object myVObjectId9 = "Folder";
			// The Folder value comes from the class member FOLDER, not from inparams.
			object myVObjectVal9 = FOLDER;

			object myVObjectId10 = "LoginResponse";
			object myVObjectVal10 = loginResponse;

			object myVObjectId11 = "ObjectType";
			object myVObjectVal11 = objectType;

			// ParentNodeKey carries the project id.
			object myVObjectId12 = "ParentNodeKey";
			object myVObjectVal12 = projectId;

			object myVObjectId13 = "Title";
			object myVObjectVal13 = title;
			
			object myVObjectId14 = "Date";
			object myVObjectVal14 = objectDate;			
			
			object myVObjectId15 = "Owner";
			object myVObjectVal15 = ownerName;	
			
			object myVObjectId16 = "Form";
			// Form is passed as Missing, the same placeholder used for the Add method's optional
			// arguments.
			object myVObjectVal16 = Missing;		
			
			object myVObjectId17 = "Description";
			object myVObjectVal17 = objectDesc;

			try
			{
				vals1.Add(myVObjectVal, myVObjectId, Missing, Missing);
				vals1.Add(myVObjectVal3, myVObjectId3, Missing, Missing);
				vals1.Add(myVObjectVal4, myVObjectId4, Missing, Missing);
				vals1.Add(myVObjectVal5, myVObjectId5, Missing, Missing);
				vals1.Add(myVObjectVal6, myVObjectId6, Missing, Missing);
				vals1.Add(myVObjectVal7, myVObjectId7, Missing, Missing);
				vals1.Add(myVObjectVal8, myVObjectId8, Missing, Missing);
				vals1.Add(myVObjectVal9, myVObjectId9, Missing, Missing);
				vals1.Add(myVObjectVal10, myVObjectId10, Missing, Missing);
				vals1.Add(myVObjectVal11, myVObjectId11, Missing, Missing);
				// The Add calls skip ParentNodeKey here and append it last. Anything reading the
				// collection by position finds it as the sixteenth item, after Description.
				vals1.Add(myVObjectVal13, myVObjectId13, Missing, Missing);
				vals1.Add(myVObjectVal14, myVObjectId14, Missing, Missing);
				vals1.Add(myVObjectVal15, myVObjectId15, Missing, Missing);
				vals1.Add(myVObjectVal16, myVObjectId16, Missing, Missing);
				vals1.Add(myVObjectVal17, myVObjectId17, Missing, Missing);					
				vals1.Add(myVObjectVal12, myVObjectId12, Missing, Missing);

				// The dialog returns an XML string, or null, in which case nothing below runs.
				string ret = ehClass.ShowFolderHistory(ref vals1);

				if (ret != null)
				{
					CXmlReader xmlReader = new CXmlReader();
					xmlReader.initWithXMLString(ret);
				
					// Only the title and objectId of the Folder node are read, and they are
					// compared with what was passed in.
					string newFolderName = xmlReader.getValueForNode("/MitezoData/Models/Folder/title");
					string newFolderId = xmlReader.getValueForNode("/MitezoData/Models/Folder/objectId");

					// All bookkeeping and the refresh happen only when the returned title differs
					// from the one passed in. An unchanged title leaves RenamedFolders and the
					// view as they were.
					if (newFolderName != title)
					{
						// RenamedFolders maps an old title to a folder id. For id 42 renamed A to
						// B, the entry A to 42 is added. Renaming it back to A finds A mapped to
						// 42, removes it, and adds B to 42.
						if ((GlobalVars.RenamedFolders.Contains(newFolderName)) && (newFolderId == (string)(GlobalVars.RenamedFolders[newFolderName])))
						{
							GlobalVars.RenamedFolders.Remove(newFolderName);
						}
	
						GlobalVars.RenamedFolders.Add(title,objectId);

						// Refreshing only after a rename avoids reloading the view when the
						// history dialog changed nothing.
						singleInstance = Singleton.getInstance;
						singleInstance.getF5Key = true;
						
                        DllHelper.SendMessage(myHwnd.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
						
					}

					// xmlReader is dropped only on the non-null path; it is not released through
					// Marshal like the collections.
					xmlReader = null;
				}
			}
			catch (System.Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				Missing = null;
				
				Marshal.ReleaseComObject(vals);
				vals = null;

				Marshal.ReleaseComObject(vals1);
				vals1 = null;

				Marshal.ReleaseComObject(ehClass);
				ehClass = null;
			}
		}

	//************************************************
	public override void ProcessBinderProperties(IList inparams)
		{
			// Layout: 1 id, 2 type, 3 privilege, 4 project id, 6 project name, 7 verObjId, 8
			// folder id, 10 window. Indices 5 and 9 are not read, so at least 11 entries are
			// needed.
			string sessionId = singleInstance.sessionID;
			string objectId = inparams[1].ToString();
			string objectType = inparams[2].ToString();
			string privilege = inparams[3].ToString();
			string projectId = inparams[4].ToString();
			string projectName= inparams[6].ToString();
			string verObjId = inparams[7].ToString();
			string folderObjectId = inparams[8].ToString();
			string loginResponse = singleInstance.loginresponse;
			
			System.Windows.Forms.IWin32Window myHwnd = (System.Windows.Forms.IWin32Window)inparams[10];
			
			object Missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass ehClass = new ExplorerHelper.ExplorerHelperClassClass();
			VBA.Collection vals = ehClass.CreateVBACollection();
			VBA.Collection vals1 = ehClass.CreateVBACollection();

			object myVObjectId = "SessionId";
			object myVObjectVal = sessionId;

			object myVObjectId3 = "UserId";
			object myVObjectVal3 = null;

			object myVObjectId4 = "ProjectId";
			object myVObjectVal4 = projectId;

			object myVObjectId5 = "ProjectName";
			object myVObjectVal5 = projectName;

			object myVObjectId6 = "ObjectId";
			object myVObjectVal6 = objectId;

			object myVObjectId7 = "verObjId";
			object myVObjectVal7 = verObjId;

			object myVObjectId8 = "privilege";
			object myVObjectVal8 = privilege;

			// Binder calls send the containing folder under FolderObjectId rather than the Folder
			// key used by the moves.
			object myVObjectId9 = "FolderObjectId";
			object myVObjectVal9 = folderObjectId;

			object myVObjectId10 = "LoginResponse";
			object myVObjectVal10 = loginResponse;

			object myVObjectId11 = "ObjectType";
			object myVObjectVal11 = objectType;

			object myVObjectId12 = "Form";
			object myVObjectVal12 = Missing;
			
			try
			{
				vals1.Add(myVObjectVal, myVObjectId, Missing, Missing);
				vals1.Add(myVObjectVal3, myVObjectId3, Missing, Missing);
				vals1.Add(myVObjectVal4, myVObjectId4, Missing, Missing);
				vals1.Add(myVObjectVal5, myVObjectId5, Missing, Missing);
				vals1.Add(myVObjectVal6, myVObjectId6, Missing, Missing);
				vals1.Add(myVObjectVal7, myVObjectId7, Missing, Missing);
				vals1.Add(myVObjectVal8, myVObjectId8, Missing, Missing);
				vals1.Add(myVObjectVal9, myVObjectId9, Missing, Missing);
				vals1.Add(myVObjectVal10, myVObjectId10, Missing, Missing);
				vals1.Add(myVObjectVal11, myVObjectId11, Missing, Missing);
				vals1.Add(myVObjectVal12, myVObjectId12, Missing, Missing);
			
				// The dialog's result is not examined. The flag and the refresh below run whenever
				// this call returns without throwing.
				ehClass.ShowBinderProperties(ref vals1);

                singleInstance = Singleton.getInstance;
                singleInstance.getF5Key = true;
               
                DllHelper.SendMessage(myHwnd.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch (System.Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				Missing = null;
				
				Marshal.ReleaseComObject(vals);
				vals = null;

				Marshal.ReleaseComObject(vals1);
				vals1 = null;

				Marshal.ReleaseComObject(ehClass);
				ehClass = null;
			}
		}

	//*************************************************
	public override void ProcessBinderHistory(IList inparams)
		{
			// The parameter layout and collection contents match the binder properties method.
			string sessionId = singleInstance.sessionID;
			string objectId = inparams[1].ToString();
			string objectType = inparams[2].ToString();
			string privilege = inparams[3].ToString();
			string projectId = inparams[4].ToString();
			string projectName= inparams[6].ToString();
			string verObjId = inparams[7].ToString();
			string folderObjectId = inparams[8].ToString();
			string loginResponse = singleInstance.loginresponse;
			
			System.Windows.Forms.IWin32Window myHwnd = (System.Windows.Forms.IWin32Window)inparams[10];

			object Missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass ehClass = new ExplorerHelper.ExplorerHelperClassClass();
			VBA.Collection vals = ehClass.CreateVBACollection();
			VBA.Collection vals1 = ehClass.CreateVBACollection();

			object myVObjectId = "SessionId";
			object myVObjectVal = sessionId;

			object myVObjectId3 = "UserId";
			object myVObjectVal3 = null;

			object myVObjectId4 = "ProjectId";
			object myVObjectVal4 = projectId;

			object myVObjectId5 = "ProjectName";
			object myVObjectVal5 = projectName;

			object myVObjectId6 = "ObjectId";
			object myVObjectVal6 = objectId;

			object myVObjectId7 = "verObjId";
			object myVObjectVal7 = verObjId;

			object myVObjectId8 = "privilege";
			object myVObjectVal8 = privilege;

			object myVObjectId9 = "FolderObjectId";
			object myVObjectVal9 = folderObjectId;

			object myVObjectId10 = "LoginResponse";
			object myVObjectVal10 = loginResponse;

			object myVObjectId11 = "ObjectType";
			object myVObjectVal11 = objectType;

			object myVObjectId12 = "Form";
			object myVObjectVal12 = Missing;
			
			try
			{
				vals1.Add(myVObjectVal, myVObjectId, Missing, Missing);
				vals1.Add(myVObjectVal3, myVObjectId3, Missing, Missing);
				vals1.Add(myVObjectVal4, myVObjectId4, Missing, Missing);
				vals1.Add(myVObjectVal5, myVObjectId5, Missing, Missing);
				vals1.Add(myVObjectVal6, myVObjectId6, Missing, Missing);
				vals1.Add(myVObjectVal7, myVObjectId7, Missing, Missing);
				vals1.Add(myVObjectVal8, myVObjectId8, Missing, Missing);
				vals1.Add(myVObjectVal9, myVObjectId9, Missing, Missing);
				vals1.Add(myVObjectVal10, myVObjectId10, Missing, Missing);
				vals1.Add(myVObjectVal11, myVObjectId11, Missing, Missing);
				vals1.Add(myVObjectVal12, myVObjectId12, Missing, Missing);

				// Unlike the properties method, no reload, flag change or refresh message follows
				// the history dialog.
				ehClass.ShowBinderHistory(ref vals1);
			}
			catch (System.Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				// As elsewhere, both collections and the helper are released even when the dialog
				// call throws.
				Missing = null;
				
				Marshal.ReleaseComObject(vals);
				vals = null;

				Marshal.ReleaseComObject(vals1);
				vals1 = null;

				Marshal.ReleaseComObject(ehClass);
				ehClass = null;
			}
		}
	}
}
