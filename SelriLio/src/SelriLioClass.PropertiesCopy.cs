/*
 * Turns shell selections and drag-drop lists into keyed VBA collections and hands them to the
 * ExplorerHelper COM component for the properties, copy-to and drag-drop copy commands. Each
 * method reads session and login data, from the shared singleInstance or, for drag-drop, from the
 * destination list. It then fills a parameter collection plus item collections whose keys carry
 * the item's index, and makes one ExplorerHelper call. Afterwards a DMSServiceClass call reloads
 * the affected folder or space (except for properties), getF5Key is set and an explorer window is
 * sent a browser-refresh command. The properties path also keeps GlobalVars.RenamedFolders in step
 * with the server's rename results, and every method releases its helper and collections in
 * finally and only logs exceptions.
 */
using System;
using System.Collections;
using CitDMSFTE;
using CitObjectModel;
using DMSADAPTORLib;
using ZalleLia;
using VBA;
using ExplorerHelper;
using HelperClasses;
using System.Resources;
using System.Reflection;
using System.Security.Cryptography;
using WindowsShell.Nspace;
using ADMINADAPTORLib;
using System.Runtime.InteropServices;
using XMLLib;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Collections.Generic;
using errorHelper;
using SingletonClass;

namespace SelriLio
{	
	public partial class SelriLioClass : NeighborhoodClass
	{
		/// <summary>
		/// Sends one properties request for a multi-selection and then reconciles folder renames.
		/// colItem, colPermissions and ColLock get one entry per recognised item, colItemType only
		/// for Item, and colItemVersion for Item and BinderItem. All five collections are nested
		/// into colParams before the single helper call, and the rename bookkeeping and the refresh
		/// run only if nothing throws first.
		/// </summary>
		public override void MultiSelectProcessProperties(WindowsShell.Nspace.IFolderObject[] fos,System.Collections.IList inparams)
		{ 
			string sessionID = singleInstance.sessionID;
			string projId = "";
			string parentObjectId = "";
			string projectName = "";
			string objType = "";
			string actualObjectId = "";
			string strLoginResponse = singleInstance.loginresponse;
			string strObjType="";
			string permissions="";
			string lockStatus="";
			string status = "";

			// Missing.Value fills the optional Before and After arguments of VBA Collection.Add,
			// so every entry is appended at the end.
			object missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass objExpHlpr = new ExplorerHelperClass();
			
			// This cast and the index reads below run outside the try, so a bad list throws to the
			// caller instead of reaching Logger.
			System.Windows.Forms.IWin32Window targetwindow = (System.Windows.Forms.IWin32Window) inparams[0];
			// The list is PropertiesMultiSelect's: window, then the folder's own id and type.
			parentObjectId = inparams[1].ToString();
			string parentObjType = inparams[2].ToString();
			// Index 4 is not read here; 3 is the project name, 5 the project id and 6 the selected
			// type.
			projectName = inparams[3].ToString();
			projId = inparams[5].ToString();
			string selectedType=inparams[6].ToString();
			VBA.Collection colParams = objExpHlpr.CreateVBACollection();
			VBA.Collection colItem = objExpHlpr.CreateVBACollection();
			VBA.Collection colPermissions = objExpHlpr.CreateVBACollection();
			VBA.Collection colItemType = objExpHlpr.CreateVBACollection();
			VBA.Collection colItemVersion = objExpHlpr.CreateVBACollection();
			VBA.Collection ColLock = objExpHlpr.CreateVBACollection();
			object tempSessionId = "SessionId";
			object tempSessionId1 = sessionID;
			object tempUserId = "UserId"; 
			// UserId is always added, with a null value.
			object tempUserId1 = null;
			object tempProjId = "ProjectId";
			object tempProjId1 = projId;
			object tempProjName ="ProjectName";
			object tempProjName1 = projectName;
			object tempParentObjId = "ParentObjectId";
			object tempParentObjId1 = parentObjectId;
			object tempParentObjType = "ParentObjectType";
			object tempParentObjType1 = parentObjType;

			object tempSelectedType = "StrTypeSelected";
			object tempSelectedType1 = selectedType;

			object tempStrLoginResponse = "LoginResponse";
			object tempLoginResponse = strLoginResponse;

			// alFolders keeps the keys of the selected folders in selection order; its positions
			// are matched against the response nodes later. refreshRequired turns true as soon as
			// any folder is seen.
			ArrayList alFolders = new ArrayList();
			bool refreshRequired = false;
			try
			{
				// Collection.Add takes the value first and the key second, so sessionID is stored
				// under the key "SessionId".
				colParams.Add(ref tempSessionId1, ref tempSessionId, ref missing, ref missing); 
				colParams.Add(ref tempUserId1, ref tempUserId, ref missing, ref missing); 
				colParams.Add(ref tempProjId1, ref tempProjId, ref missing, ref missing); 
				colParams.Add(ref tempProjName1, ref tempProjName, ref missing, ref missing); 
				colParams.Add(ref tempParentObjId1, ref tempParentObjId, ref missing, ref missing);
			    colParams.Add(ref tempParentObjType1, ref tempParentObjType, ref missing, ref missing);
				colParams.Add(ref tempSelectedType1, ref tempSelectedType, ref missing, ref missing);
                colParams.Add(ref tempLoginResponse, ref tempStrLoginResponse, ref missing, ref missing); 
				// i is the position in fos, not a count of matched items, so keys keep gaps. With
				// fos = [Item, other, folderItem], the keys are ObjectId0 and ObjectId2, and there
				// is no ObjectId1.
				for(uint i=0; i < fos.Length; i++)
				{
					// Compares the exact runtime type name, so a subclass or any other type takes
					// no branch and contributes nothing.
					switch(fos[i].GetType().ToString())
					{
						case "SelriLio.folderItem":
							folderItem objFolderItem=(folderItem)fos[i];
							objType=objFolderItem.GetValueForProperty("ObjectType");
							actualObjectId=objFolderItem.GetValueForProperty("ObjectId");
							object tempObjectIdItem = "ObjectId" + i.ToString();
							object tempObjectIdValue = actualObjectId;
							permissions = objFolderItem.GetValueForProperty("permissions");
							colItem.Add(ref tempObjectIdValue,ref tempObjectIdItem,ref missing,ref missing);

							object tempPerm = "Perm" + i.ToString();
							object tempPermValue = permissions;

							colPermissions.Add(ref tempPermValue,ref tempPerm,ref missing,ref missing);

							lockStatus=objFolderItem.GetValueForProperty("lockstatus");
							// Only the exact string "false" gives "0"; "False", null or any other
							// value gives "1".
							if (lockStatus=="false")
							{
								status="0";
							}
							else
							{
								status="1";
							}
							object tempLockStatus = "LockStatus" + i.ToString();
							object tempLockStatusValue= status;

							ColLock.Add(ref tempLockStatusValue,ref tempLockStatus,ref missing,ref missing);
							// add related infromation to dictionaries so that we can revert renameing if needed
							refreshRequired = true;
							// The value fetched with an empty property name becomes this folder's
							// entry in alFolders and its key in RenamedFolders, mapped to the
							// object id. The response handling treats it as the folder's old
							// title.
							alFolders.Add(objFolderItem.GetValueForProperty(""));
							GlobalVars.RenamedFolders.Add(objFolderItem.GetValueForProperty(""),actualObjectId);
							break;
						case "SelriLio.Item":
							Item objItem=(Item)fos[i];
							objType=objItem.GetValueForProperty("ObjectType");
							strObjType=objItem.GetValueForProperty("ObjectType");
							actualObjectId=objItem.GetValueForProperty("ObjectId");
							string latestVersionId = objItem.GetValueForProperty("LatestVersionId");
							tempObjectIdItem = "ObjectId" + i.ToString();
							tempObjectIdValue = actualObjectId;
							object tempObjectType = "ObjectType" + i.ToString();
							object tempVersionId = "VersionId" + i.ToString();
							object tempVersionIdValue = latestVersionId;
							colItem.Add(ref tempObjectIdValue,ref tempObjectIdItem,ref missing,ref missing);
							
							// Values equal to DOCUMENT or COMPOUND_DOCUMENT become "0" and "1";
							// any other type string is passed on unchanged under ObjectType{i}.
							if(strObjType == DOCUMENT)
							{
                                strObjType = "0";
                            }
							else if(strObjType == COMPOUND_DOCUMENT)
							{
								strObjType = "1";
							}
								object tmpObjType = strObjType;
							colItemType.Add(ref tmpObjType,ref tempObjectType,ref missing,ref missing);
							colItemVersion.Add(ref tempVersionIdValue,ref tempVersionId,ref missing,ref missing);

							permissions = objItem.GetValueForProperty("permissions");
							tempPerm = "Perm" + i.ToString();
							tempPermValue = permissions;

							colPermissions.Add(ref tempPermValue,ref tempPerm,ref missing,ref missing);

							lockStatus=objItem.GetValueForProperty("lockstatus");
							if (lockStatus=="false")
							{
								status="0";
							}
							else
							{
								status="1";
							}
							tempLockStatus = "LockStatus" + i.ToString();
							tempLockStatusValue= status;

							ColLock.Add(ref tempLockStatusValue,ref tempLockStatus,ref missing,ref missing);
							break;
                        case "SelriLio.BinderItem":
					    	// Binders send id, version, permission and lock, but no ObjectType{i}
					    	// entry, so colItemType has no key at their index.
					    	BinderItem objectItem = (BinderItem)fos[i];
						    actualObjectId = objectItem.GetValueForProperty("ObjectId");
						    latestVersionId = objectItem.GetValueForProperty("LatestVersionId");
						    tempObjectIdItem = "ObjectId" + i.ToString();
						    tempObjectIdValue = actualObjectId;
			
						    tempVersionId = "VersionId" + i.ToString();
						    tempVersionIdValue = latestVersionId;
						    colItem.Add(ref tempObjectIdValue,ref tempObjectIdItem,ref missing,ref missing);
						    colItemVersion.Add(ref tempVersionIdValue,ref tempVersionId,ref missing,ref missing);

						    permissions = objectItem.GetValueForProperty("permissions");
						    tempPerm = "Perm" + i.ToString();
						    tempPermValue = permissions;
						    colPermissions.Add(ref tempPermValue,ref tempPerm,ref missing,ref missing);

						    lockStatus=objectItem.GetValueForProperty("lockstatus");
						    if (lockStatus=="false")
						    {
							    status="0";
						    }
						    else
						    {
							    status="1";
						    }
						    tempLockStatus = "LockStatus" + i.ToString();
						    tempLockStatusValue= status;

						    ColLock.Add(ref tempLockStatusValue,ref tempLockStatus,ref missing,ref missing);
						    break;
					}
				}
				// The per-item collections are nested whole into colParams under their own names,
				// after the scalar entries.
				object tempObjectTypeCol = "colItemType";
				object tempObjectTypeColValue =colItemType;

				object tempItemCol = "colItem";
				object tempItemColValue = colItem;

				object tempVersionCol = "colItemVersion";
				object tempVersionColValue = colItemVersion;

				object tempPermCol = "colPermissions";
				object tempPermColValue = colPermissions;

				object tempColLock = "ColLock";
				object tempColLockValue = ColLock;

				colParams.Add(ref tempObjectTypeColValue,ref tempObjectTypeCol,ref missing,ref missing);
				colParams.Add(ref tempItemColValue,ref tempItemCol,ref missing,ref missing);
				colParams.Add(ref tempVersionColValue,ref tempVersionCol,ref missing,ref missing);
				colParams.Add(ref tempPermColValue,ref tempPermCol,ref missing,ref missing);
				colParams.Add(ref tempColLockValue,ref tempColLock,ref missing,ref missing);
		        
				// The helper returns a response string; only the folder bookkeeping below reads
				// it, and a null result clears every pending rename.
				string sMessageFolderProp=objExpHlpr.MultiSelectProcessProperties(ref colParams);
				// Deserialize the response, to check and update the renaming of the folder in the global dicts.
				string[] arrFolders = new string[alFolders.Count];
				arrFolders = (string[])alFolders.ToArray(typeof(string));

				//this code is written to rename the folder
                if(refreshRequired)
                {
                    refreshRequired = false;
                    if(sMessageFolderProp != null)
                    {
                        CXmlReader folderReader = new CXmlReader();
                        folderReader.initWithXMLString(sMessageFolderProp);
                        // The nth ServiceMessageList node, the nth Folder node and
                        // arrFolders[nodeIndex] are treated as the same folder, so the response
                        // must list folders in selection order, once each.
                        XMLLib.CXMLNodeList xmlNodeList = folderReader.getNodeList("/MitezoData/Models/ServiceMessageList");
                        XMLLib.CXMLNodeList xmlNodeListFolder = folderReader.getNodeList("/MitezoData/Models/Folder");
                        // The loop runs over the message nodes. If there are more messages than
                        // selected folders, arrFolders[nodeIndex] throws, the catch logs it and no
                        // refresh is sent.
                        for(int nodeIndex=0; nodeIndex < xmlNodeList.getLength();nodeIndex++)
                        {
                            XMLLib.CXMLNode msgNode = xmlNodeList.getItem(nodeIndex);
                            // Severity "0" counts as success; any other value drops the entry
                            // stored under the folder's old title.
                            if(msgNode.getValueForAttribute("severity") == "0")
                            {
                                // request for renaming was successful, remove the object from the Global
                                // dictionaries.
                                XMLLib.CXMLNode folderNode = xmlNodeListFolder.getItem(nodeIndex);
                                string oldTitle = arrFolders[nodeIndex];
                                string newTitle = folderNode.getValueForChild("title");
                                string objId = folderNode.getValueForChild("objectId");
                                if(oldTitle == newTitle) // since old title and new title are same, remove from the session dictionary to indicate
                                    //that the server call is issues if user clicks on this folder
                                    GlobalVars.RenamedFolders.Remove(oldTitle);
                                else
                                {
                                    // When the title changed, an entry under the new title is
                                    // removed only if it maps to this same object id, so another
                                    // folder's entry with that title survives. For old "A", new
                                    // "B" and RenamedFolders["B"] equal to this id, "B" is removed
                                    // and "A" stays.
                                    if(GlobalVars.RenamedFolders.Contains(newTitle))
                                        if(objId == (string)GlobalVars.RenamedFolders[newTitle])
                                            GlobalVars.RenamedFolders.Remove(newTitle);
                                }    
                            }
                            else // there was a problem on the server while renaming the folder, so ignore the item from client, Again
                            {
                                // remove the requests to avoid any discrepancy between the server and client when user clicks on the
                                // insatnce of the folder.
                                GlobalVars.RenamedFolders.Remove(arrFolders[nodeIndex]);
                            }
                        }
                    }
                    else
                    {
                        // A null response clears the whole dictionary, including entries left by
                        // earlier calls.
                        GlobalVars.RenamedFolders.Clear();
                    }
                }
				// The flag is set before the refresh command goes to the window passed at index 0.
				singleInstance.getF5Key=true;
				DllHelper.SendMessage(targetwindow.Handle,WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch(System.Exception exp)
			{
				// Any failure, from the helper, the casts or the XML parsing, is only logged; the
				// method returns normally and no refresh is sent.
				Logger.write(exp);
			}
			finally
			{
				// All COM objects released here were created before the try, so none is null at
				// this point.
				missing = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colItemType);
				colItemType = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colPermissions);
				colPermissions = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colItem);
				colItem = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colParams);
				colParams = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(objExpHlpr);
				objExpHlpr = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colItemVersion);
				colItemVersion = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(ColLock);
				ColLock = null;
			}
		}

        
		#region Copy To Code
		/// <summary>
		/// Copies a multi-selection. folderItem and Item entries each add five keyed fields to the
		/// flat colItems, which is passed beside colParams rather than nested in it. The helper's
		/// return value names the destination, and that decides which folder list DMSServiceClass
		/// reloads.
		/// </summary>
		public override void MultiSelectProcessCopyTo(WindowsShell.Nspace.IFolderObject[] fos,System.Collections.IList inparams)
		{
			string sessionID = singleInstance.sessionID;
			string parentObjId = "";
			string parentObjType = "";
			string objId = "";
			string objType = "";
			string title = "";
			string fileName = "";
			string fileType = "";
			VBA.Collection colItems, colParams, colPermission;

			object missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass objExpHlpr = new ExplorerHelper.ExplorerHelperClass();
			colItems = objExpHlpr.CreateVBACollection();
			colParams = objExpHlpr.CreateVBACollection();
			colPermission = objExpHlpr.CreateVBACollection();
			// Index 1 is read twice; the copy in tmpParentObjId is what goes under ParentObjectId.
			string tmpObjId = (string)inparams[1];
			string tmpParentObjType = (string)inparams[2];
			string tmpPermissions = (string)inparams[3];
			// The list is CopyToMultiSelect's: the folder's id, type and permission, then the
			// project's name, type and id, and the command id.
			string tmpParentObjId = (string)inparams[1];
			string tmpProjName = (string)inparams[4];
			string tmpCurrProjId = (string)inparams[6];
			// The command id at index 7 is sent under ToolName.
			string tmpToolName = (string)inparams[7];
			string tmploginResponse = singleInstance.loginresponse;
			System.Windows.Forms.IWin32Window targetwindow = (System.Windows.Forms.IWin32Window) inparams[0];
			object tempPermissions = tmpPermissions;
			// The permission goes in unkeyed as the first entry. The whole collection is nested
			// under Permissions, and itemCount is appended to it after the loop.
			colPermission.Add(ref tempPermissions,ref missing, ref missing, ref missing);
			object tempSessionId = "SessionId";
			object tempSessionId1 = sessionID;
			object tempUserId = "UserId"; 
			object tempUserId1 = null;
			object tempProjId = "ProjectId";
			object tempProjId1 = tmpCurrProjId;
			object tempProjName ="ProjectName";
			object tempProjName1 = tmpProjName;
			object tempParentObjId = "ParentObjectId";
			object tempParentObjId1 = tmpParentObjId;

			object toolName = "ToolName";
			object toolNameValue = tmpToolName;


			object tempParentObjType = "ParentObjectType";
			object tempParentObjType1 = tmpParentObjType;

			object permissions = "Permissions";
			object permissionsValue = colPermission;

			object tempLoginResponse = "LoginResponse";
			object tempLoginResponseValue = tmploginResponse;

			try
			{
				colParams.Add(ref tempSessionId1, ref tempSessionId, ref missing, ref missing); 
				colParams.Add(ref tempUserId1, ref tempUserId, ref missing, ref missing); 
				colParams.Add(ref tempProjId1, ref tempProjId, ref missing, ref missing); 
				colParams.Add(ref tempProjName1, ref tempProjName, ref missing, ref missing); 
				colParams.Add(ref tempParentObjId1, ref tempParentObjId, ref missing, ref missing);
				colParams.Add(ref toolNameValue, ref toolName, ref missing, ref missing); 
				colParams.Add(ref tempParentObjType1, ref tempParentObjType, ref missing, ref missing);
				colParams.Add(ref permissionsValue,ref permissions, ref missing, ref missing);
				colParams.Add(ref tempLoginResponseValue, ref tempLoginResponse, ref missing, ref missing); 

				// Only folderItem and Item are handled here; binders and other types add nothing
				// to colItems.
				for(uint i=0; i < fos.Length; i++)
				{
					switch(fos[i].GetType().ToString())
					{
						case "SelriLio.folderItem":
							folderItem objFolderItem=(folderItem)fos[i];
							objType=objFolderItem.GetValueForProperty("ObjectType");
							objId=objFolderItem.GetValueForProperty("ObjectId");
							title=objFolderItem.GetValueForProperty("Title");		
							fileName=objFolderItem.GetValueForProperty("Filename");
							fileType=objFolderItem.GetValueForProperty("FileType");
							
							// For i = 2 the keys are ObjectId2, ObjectType2, Title2, FileName2 and
							// FileType2. All items share one collection, so only the index suffix
							// separates them.
							object tempObjectIdItemTmp = "ObjectId" + i.ToString();
							object tempObjectIdValue = objId;
							object tempObjectType = "ObjectType" + i.ToString();
							object tempObjectTypeValue = objType;
							//add title,filename and filetype as column
							object tempTitle = "Title" + i.ToString();
							object tempTitleValue = title;
							object tempFileName= "FileName" + i.ToString();
							object tempFileNameValue =fileName;
							object tempFileType = "FileType" + i.ToString();
							object tempFileTypeValue = fileType;
							colItems.Add(ref tempObjectIdValue,ref tempObjectIdItemTmp,ref missing,ref missing);
							colItems.Add(ref tempObjectTypeValue,ref tempObjectType, ref missing, ref missing);
							colItems.Add(ref tempTitleValue, ref tempTitle, ref missing, ref missing);
							colItems.Add(ref tempFileNameValue, ref tempFileName, ref missing, ref missing);
							colItems.Add(ref tempFileTypeValue, ref tempFileType, ref missing, ref missing);		
							break;

						case "SelriLio.Item":
							// Same five fields as for a folder; the two cases differ only in the
							// cast.
							Item objItem=(Item)fos[i];
							objType=objItem.GetValueForProperty("ObjectType");
							objId=objItem.GetValueForProperty("ObjectId");
							title=objItem.GetValueForProperty("Title");	
							fileName=objItem.GetValueForProperty("Filename");
							fileType=objItem.GetValueForProperty("FileType");
							
							object tempObjectIdItem = "ObjectId" + i.ToString();
							tempObjectIdValue = objId;
							tempObjectType = "ObjectType" + i.ToString();
							tempObjectTypeValue = objType;
			
							tempTitle = "Title" + i.ToString();
							tempTitleValue = title;

							tempFileName= "FileName" + i.ToString();
							tempFileNameValue =fileName;

							tempFileType = "FileType" + i.ToString();
							tempFileTypeValue = fileType;
							colItems.Add(ref tempObjectIdValue,ref tempObjectIdItem,ref missing,ref missing);
							colItems.Add(ref tempObjectTypeValue,ref tempObjectType, ref missing, ref missing);
							
							colItems.Add(ref tempTitleValue, ref tempTitle, ref missing, ref missing);
							colItems.Add(ref tempFileNameValue , ref tempFileName, ref missing, ref missing);
							colItems.Add(ref tempFileTypeValue, ref tempFileType, ref missing, ref missing);
							break;

					}
				}
				string destFolder = "";

				object tmpItemCount="itemCount";
				// itemCount is fos.Length, the full selection size, so it also counts skipped
				// items. It lands in colPermission, not in colParams.
				object tmpItemCountVal=fos.Length.ToString();
				colPermission.Add(ref tmpItemCountVal,ref tmpItemCount,ref missing,ref missing);
				// A null destination skips the reload, but the window refresh below still runs.
				destFolder = objExpHlpr.MultiSelectProcessCopyTo(ref colParams, ref colItems);
				if(destFolder != null)
				{
					// IndexOf > 0 needs the word after the first character. For "x/Documents" it
					// is 2 and the space folders reload, but a string starting with "Documents"
					// gives 0 and goes on to the next test. When neither word matches, destFolder
					// itself is passed to getFolderElements as the folder to reload.
					if(destFolder.IndexOf("Documents")>0)
					{
						DMSServiceClass m_objDMSServiceClass= new DMSServiceClass();
						m_objDMSServiceClass.getSpaceFolders(sessionID,tmpCurrProjId,"",null,2);
						// Each branch creates, uses and releases its own service object, so none
						// outlives the reload.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objDMSServiceClass);
						m_objDMSServiceClass = null;            
					}
					else if(destFolder.IndexOf("Binders")>0)
					{
						DMSServiceClass m_objDMSServiceClass= new DMSServiceClass();
						m_objDMSServiceClass.getSpaceBinderFolders(sessionID,tmpCurrProjId,"",null,2);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objDMSServiceClass);
						m_objDMSServiceClass = null;  
					}
					else
					{
						DMSServiceClass m_objDMSServiceClass= new DMSServiceClass();
						m_objDMSServiceClass.getFolderElements(sessionID,enumElementType.enumFolder,destFolder,null,2);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objDMSServiceClass);
						m_objDMSServiceClass = null;  
					}
				}
				// The shared instance is fetched again from Singleton before its getF5Key flag is
				// set.
				singleInstance = Singleton.getInstance;
				singleInstance.getF5Key=true;
				// The refresh goes to the window passed at index 0, as in the properties path.
				DllHelper.SendMessage(targetwindow.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch(System.Exception exp)
			{
				// Failures are only logged; if the helper call threw, neither the reload nor the
				// refresh happened.
				Logger.write(exp);
			}
			finally
			{
				// Releases the three collections and the helper on every path; colPermission is
				// released here even though colParams also holds it.
				missing = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colPermission);
				colPermission = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colItems);
				colItems = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colParams);
				colParams = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(objExpHlpr);
				objExpHlpr = null;
			}
		}

		/// <summary>
		/// Handles a single-item copy. The list is the one Item.CopyTo and folderItem.CopyTo fill
		/// (as for ProcessMoveTo): object id and type at 1 and 2, permission at 4, project id and
		/// name at 5 and 7, version id at 8, command id at 14, item kind at 15.
		/// </summary>
		public override void ProcessCopyTo(System.Collections.IList inparams)
		{
			string sessionID = singleInstance.sessionID;
			// Indexes follow the layout in the summary; the ToString() calls throw on a null
			// entry, and that happens outside the try.
			string objId = inparams[1].ToString();
			string verObjId="";
			string objType="";
			string title="";
			string privilege = inparams[4].ToString();
			string filename="";
			string filetype="";
			string destFolder="";
			string currProjId = inparams[5].ToString();
			string parentObjType = inparams[2].ToString();
			// The item kind at index 15 is what goes under the Folder key.
			string strParentKey =inparams[15].ToString();
			string nodeKey ="";
			string strLoginResponse = singleInstance.loginresponse;
			string currProjectName = inparams[7].ToString();
			string toolName = inparams[14].ToString();

			object missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass objExpHlpr = new ExplorerHelper.ExplorerHelperClass();
			VBA.Collection colPermission= objExpHlpr.CreateVBACollection();
			VBA.Collection colParams = objExpHlpr.CreateVBACollection();

			object tempPermissions = privilege;
			// The privilege is added here unkeyed and positional. The same collection is then
			// nested into colParams under "Permissions".
			colPermission.Add(ref tempPermissions, ref missing, ref missing, ref missing);

			object tempSessionId = "SessionId";
			object tempSessionId1 = sessionID;

			object tempUserId = "UserId"; 
			object tempUserId1 = null;

			object tempProjId = "ProjectId";
			object tempProjId1 = currProjId;

			object tempProjName ="ProjectName";
			object tempProjName1 = currProjectName;
						
			object tempObjId = "ObjectId";
            // ObjectId and verObjId take the raw list entries rather than their ToString() values,
            // so whatever object the caller stored reaches the helper.
            object tempObjId1 = inparams[1];
			object tempVersObjId = "verObjId";
			object tempVersObjId1 = inparams[8];
			object tempPrivilege = "privilege";
			object tempPrivilege1 = privilege;

			object tempNodeKey = "NodeKey";
			// nodeKey is never changed, so NodeKey always goes out as an empty string.
			object tempNodeKey1 = nodeKey;

			object tempFolder  ="Folder";
			object tempFolder1 = strParentKey;

			object tempStrLoginResponse = "LoginResponse";
			object tempLoginResponse = strLoginResponse;

			// The value under ObjectType is inparams[2], the object's type in the list layout
			// above.
			object tempParentObjType = "ObjectType";
			object tempParentObjType1 = parentObjType;

			object tempToolName = "ToolName";
			object tempToolName1 = toolName;

			object tempPermissions1 = "Permissions";
			object tempPermissions2 =colPermission;
			
			
			try
			{
				// Every entry in colParams is keyed, unlike the single unkeyed value inside
				// colPermission.
				colParams.Add(ref tempSessionId1, ref tempSessionId, ref missing, ref missing); 
				colParams.Add(ref tempUserId1, ref tempUserId, ref missing, ref missing); 
				colParams.Add(ref tempProjId1, ref tempProjId, ref missing, ref missing); 
				colParams.Add(ref tempProjName1, ref tempProjName, ref missing, ref missing); 
				colParams.Add(ref tempObjId1, ref tempObjId, ref missing, ref missing); 
				colParams.Add(ref tempVersObjId1, ref tempVersObjId, ref missing, ref missing); 
				colParams.Add(ref tempPrivilege1, ref tempPrivilege, ref missing, ref missing);
				colParams.Add(ref tempNodeKey1, ref tempNodeKey, ref missing, ref missing);
				colParams.Add(ref tempFolder1, ref tempFolder, ref missing, ref missing);
				colParams.Add(ref tempLoginResponse, ref tempStrLoginResponse, ref missing, ref missing);

				colParams.Add(ref tempParentObjType1, ref tempParentObjType, ref missing, ref missing);
				colParams.Add(ref tempToolName1, ref tempToolName, ref missing, ref missing);
				colParams.Add(ref tempPermissions2,ref tempPermissions1, ref missing, ref missing);

				// The returned destination drives the same three-way reload as the multi-select
				// path, including the IndexOf > 0 rule.
				destFolder= objExpHlpr.ProcessCopyTo(ref colParams);
				if(destFolder != null)
				{
                    if(destFolder.IndexOf("Documents")>0)
					{
						DMSServiceClass m_objDMSServiceClass= new DMSServiceClass();
						m_objDMSServiceClass.getSpaceFolders(sessionID,currProjId,"",null,2);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objDMSServiceClass);
						m_objDMSServiceClass = null;                                   
					}
					else if(destFolder.IndexOf("Binders")>0)
					{
						DMSServiceClass m_objDMSServiceClass= new DMSServiceClass();
                        m_objDMSServiceClass.getSpaceBinderFolders(sessionID,currProjId,"",null,2);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objDMSServiceClass);
						m_objDMSServiceClass = null;  
					}
					else
					{
						DMSServiceClass m_objDMSServiceClass= new DMSServiceClass();
						m_objDMSServiceClass.getFolderElements(sessionID,enumElementType.enumFolder,destFolder,null,2);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objDMSServiceClass);
						m_objDMSServiceClass = null;  
					}
				}


				singleInstance = Singleton.getInstance;
				singleInstance.getF5Key=true;
				// Unlike the multi-select path, the refresh goes to whatever window is in the
				// foreground at this moment, not to a window from the list.
				System.IntPtr handle = new System.IntPtr();
				handle = new System.IntPtr(DllHelper.GetForegroundWindow());
				DllHelper.SendMessage(handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch(System.Exception exp)
			{
				// Failures are only logged; if the helper threw, no reload or refresh took place.
				Logger.write(exp);
			}
			finally
			{
				// Releases the nested permission collection, the parameters and the helper whether
				// or not the copy succeeded.
				missing = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colPermission);
				colPermission = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colParams);
				colParams = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(objExpHlpr);
				objExpHlpr = null;
			}
		}
		#endregion End Copy To Code
		
        #region Dragdrop
        
        /// <summary>
        /// Copies dropped sources into the destination that DestParams describes. The session id
        /// and login response come from DestParams[0] and [14] rather than singleInstance.
        /// ItemsParams uses the same keys as ProcessCopyTo, and colSources carries the per-source
        /// fields.
        /// </summary>
        public override void ProcessDragDropCopyTo(System.Collections.IList sourceParams, System.Collections.IList DestParams)
		{
			// sourceParams column (6): SourceObjectId, SourceObjectType, SourceObjectTitle, SourceObjectFilename, SourceObjectFiletype, PlaceHolder
			string sessionID = DestParams[0].ToString();
			// DestParams[1] is sent under both ObjectId and NodeKey and is also the folder
			// reloaded afterwards; DestParams[8] goes under Folder.
			string parentObjId1=DestParams[1].ToString();
			string parentObjType =DestParams[2].ToString();
			string permissionValue = DestParams[3].ToString();
			string parentKey = DestParams[4].ToString();
			string currProjectName = DestParams[5].ToString();
			string currProjId =DestParams[6].ToString();
			string toolName = DestParams[7].ToString();
			string destObjId = DestParams[8].ToString();
			// DestParams[9] is the value sent under ObjectType.
			string objectType = DestParams[9].ToString();
            string verObjId=DestParams[13].ToString();
			string lockStatus = DestParams[10].ToString();
			string strLoginResponse = DestParams[14].ToString();
			string privilege = DestParams[15].ToString();
			string nodeKey ="";			


			IList CurrentParams = new ArrayList();
			string sourceObjId;
			string sourceObjType;
			string sourceTitle;
			string sourceFilename;
			string sourceFiletype;

			object missing = System.Reflection.Missing.Value;
			ExplorerHelper.ExplorerHelperClass objExpHlpr = new ExplorerHelper.ExplorerHelperClass();
			VBA.Collection colPermission= objExpHlpr.CreateVBACollection();
			VBA.Collection ItemsParams = objExpHlpr.CreateVBACollection();
			VBA.Collection colSourceParams= objExpHlpr.CreateVBACollection();
			VBA.Collection colSources= objExpHlpr.CreateVBACollection();
		
			object tempPermissions = permissionValue;
			// As in ProcessCopyTo, the permission is the single unkeyed entry of the collection
			// nested under Permissions.
			colPermission.Add(ref tempPermissions, ref missing, ref missing, ref missing);

			object tempSessionId = "SessionId";
			object tempSessionId1 = sessionID;

			object tempUserId = "UserId"; 
			object tempUserId1 = null;

			object tempProjId = "ProjectId";
			object tempProjId1 = currProjId;

			object tempProjName ="ProjectName";
			object tempProjName1 = currProjectName;
						
			object tempObjId = "ObjectId";
            object tempObjId1 = parentObjId1;
			object tempVersObjId = "verObjId";
			object tempVersObjId1 = verObjId;

			object tempPrivilege = "privilege";
			// The privilege entry carries DestParams[3], the same value as the permission, while
			// DestParams[15] read into privilege is not sent.
			object tempPrivilege1 = permissionValue;

			object tempNodeKey = "NodeKey";
			object tempNodeKey1 = parentObjId1;

			object tempFolder  ="Folder";
			object tempFolder1 = destObjId;

			object tempStrLoginResponse = "LoginResponse";
			object tempLoginResponse = strLoginResponse;

			object tempParentObjType = "ObjectType";
			object tempParentObjType1 = objectType;

			object tempToolName = "ToolName";
			object tempToolName1 = toolName;

			object tempPermissions1 = "Permissions";
			object tempPermissions2 =colPermission;

			try
			{
				ItemsParams.Add(ref tempSessionId1, ref tempSessionId, ref missing, ref missing); 
				ItemsParams.Add(ref tempUserId1, ref tempUserId, ref missing, ref missing); 
				ItemsParams.Add(ref tempProjId1, ref tempProjId, ref missing, ref missing); 
				ItemsParams.Add(ref tempProjName1, ref tempProjName, ref missing, ref missing); 
				ItemsParams.Add(ref tempObjId1, ref tempObjId, ref missing, ref missing); 
				ItemsParams.Add(ref tempVersObjId1, ref tempVersObjId, ref missing, ref missing);

				ItemsParams.Add(ref tempPrivilege1, ref tempPrivilege, ref missing, ref missing);
				ItemsParams.Add(ref tempNodeKey1, ref tempNodeKey, ref missing, ref missing);
				ItemsParams.Add(ref tempFolder1, ref tempFolder, ref missing, ref missing);
				ItemsParams.Add(ref tempLoginResponse, ref tempStrLoginResponse, ref missing, ref missing);

				ItemsParams.Add(ref tempParentObjType1, ref tempParentObjType, ref missing, ref missing);
				ItemsParams.Add(ref tempToolName1, ref tempToolName, ref missing, ref missing);
				ItemsParams.Add(ref tempPermissions2,ref tempPermissions1, ref missing, ref missing);

				// Each element of sourceParams must itself be an IList with at least five entries;
				// the sixth, the placeholder, is not read. A shorter or non-list element throws
				// before the helper call, and the catch logs it.
				for(int i=0; i < sourceParams.Count;i++)
				{
					CurrentParams = (IList) sourceParams[i];
					sourceObjId=CurrentParams[0].ToString();
					sourceObjType=CurrentParams[1].ToString();
					sourceTitle=CurrentParams[2].ToString();
					sourceFilename=CurrentParams[3].ToString();
					sourceFiletype=CurrentParams[4].ToString();
					object tempSrcObjId = "sourceObjectId" + i.ToString();
					object tempSrcObjIdValue = sourceObjId;

					object tempSrcObjType= "sourceObjectType" + i.ToString();
					object tempSrcObjTypeValue = sourceObjType;
					
					object tempSrcObjTitle= "sourceObjectTitle" + i.ToString();
					object tempSrcObjTitleValue = sourceTitle;

					object tempSrcObjFilename= "sourceObjectFileName" + i.ToString();
					object tempSrcObjFilenameValue = sourceFilename ;

					object tempSrcObjFiletype = "sourceObjectFileType" + i.ToString();
					object tempSrcObjFiletypeValue = sourceFiletype;

					// tempSourcesValue is colSourceParams itself on every pass, so each sources{i}
					// entry gets the same collection object, which ends holding the fields of all
					// sources. With two sources, sources0 and sources1 both give the collection
					// holding sourceObjectId0 through sourceObjectFileType1.
					object tempSources = "sources" + i.ToString();
					object tempSourcesValue = colSourceParams;

					// The index suffix keeps keys distinct across sources, and it matters because
					// a VBA Collection raises an error when a key is added twice.
					colSourceParams.Add(ref tempSrcObjIdValue, ref tempSrcObjId, ref missing, ref missing); 
					colSourceParams.Add(ref tempSrcObjTypeValue, ref tempSrcObjType, ref missing, ref missing); 
					colSourceParams.Add(ref tempSrcObjTitleValue, ref tempSrcObjTitle, ref missing, ref missing); 
					colSourceParams.Add(ref tempSrcObjFilenameValue, ref tempSrcObjFilename, ref missing, ref missing); 
					colSourceParams.Add(ref tempSrcObjFiletypeValue, ref tempSrcObjFiletype, ref missing, ref missing); 

					colSources.Add(ref tempSourcesValue, ref tempSources, ref missing, ref missing);
				}
				// The helper's result is not read; which list is reloaded depends only on
				// DestParams.
				objExpHlpr.ProcessDragDropCopyTo(ref ItemsParams, ref colSources);
				// A DestParams[4] of "Dummy" reloads the project's space folders; any other value
				// reloads the folder whose id is DestParams[1].
				if(parentKey=="Dummy")
				{
					DMSServiceClass m_objDMSServiceClass= new DMSServiceClass();
					m_objDMSServiceClass.getSpaceFolders(sessionID,currProjId,"",null,2);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objDMSServiceClass);
					m_objDMSServiceClass = null;                                   
				}
				else
				{
					DMSServiceClass m_objDMSServiceClass= new DMSServiceClass();
					m_objDMSServiceClass.getFolderElements(sessionID,enumElementType.enumFolder,parentObjId1,null,2);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objDMSServiceClass);
					m_objDMSServiceClass = null;  
				}
				singleInstance = Singleton.getInstance;
				singleInstance.getF5Key=true;
				IntPtr explorerWindowHandle = (IntPtr)0;
			
				// As in ProcessCopyTo, the refresh targets the current foreground window.
				explorerWindowHandle = (IntPtr)DllHelper.GetForegroundWindow();
				DllHelper.SendMessage(explorerWindowHandle,WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch(System.Exception exp)
			{
				// Failures are only logged; a failed copy skips both the reload and the refresh.
				Logger.write(exp);
			}
			finally
			{
				// Releases all four collections and the helper on every path, including the shared
				// colSourceParams once.
				missing = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colPermission);
				colPermission = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(ItemsParams);
				ItemsParams = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colSources);
				colSources = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(colSourceParams);
				colSourceParams= null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(objExpHlpr);
				objExpHlpr = null;
			}
		} //end of method(ProcessDragDropCopyTo)

	#endregion Dragdrop
	}
}
