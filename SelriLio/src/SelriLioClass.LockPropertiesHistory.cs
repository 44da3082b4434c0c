/*
 * Runs the lock, unlock, properties and history actions for objects in a shell namespace view by
 * calling COM services and a helper that shows dialogs. Lock and unlock take either a
 * multi-selection, sorted by each object's runtime type name into binder ids or XML entries for
 * documents and compound documents, or a single object described by positional entries in the
 * parameter list. After a lock or unlock call, getF5Key is set on singleInstance, and a browser
 * refresh command goes to the window from the list when ServerError finds no error in the reply.
 * The property and history handlers pack named values into a VBA collection for the helper, and
 * the folder handler also records renames in GlobalVars.RenamedFolders. Exceptions inside each try
 * are logged and not rethrown.
 */
using System.Reflection;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WindowsShell.Nspace;
using XMLLib;
using ExplorerHelper;
using SingletonClass;

namespace SelriLio
{
	public partial class SelriLioClass : NeighborhoodClass
	{
		/// <summary>
		/// Locks every selected document, compound document or binder in one service call, and
		/// inparams[0] must be the owning window. When any binder is in the selection, only the
		/// binder ids go to lockBinders and the document entries built in the same loop are not
		/// sent. Otherwise all entries go to lockDMSEntities as one XML request.
		/// </summary>
		public override void MultiSelectLock(IFolderObject[] fos, IList
			inparams)
		{
			// binderIds and cntBinders grow together, one step for each BinderItem, so cntBinders
			// always equals binderIds.Count.
			ArrayList binderIds=new ArrayList();
			string[] strBinderIds;
			
			int cntBinders=0;
			string strTypeId="";
			string strObjId="";
			string XMLReq="";
			string sessionId=singleInstance.sessionID;
			// The cast, and the service creation below, run before the try, so a failure there
			// reaches the caller instead of the log.
			IWin32Window wndw = (IWin32Window) inparams[0];
			string attrResponse="";
			bool hasBinder=false;
            
			CXmlReader oXmlReader = new CXmlReader();
			CXMLWriter oXMLWriter=new CXMLWriter();
			DMSADAPTORLib.DMSService objDocService=new DMSADAPTORLib.DMSService();
			DMSADAPTORLib.BinderServices objBinderService=new DMSADAPTORLib.BinderServices();
			XMLLib.CXMLNode rootXMLNode=new XMLLib.CXMLNode();
			// Start is only a common parent for the Document and CompoundDocument entries, and its
			// tags are stripped before the request is sent.
			rootXMLNode=oXMLWriter.createNode("Start");
			XMLLib.CXMLNode objNode=new XMLLib.CXMLNode();
			XMLLib.CXMLNode attrNode=new XMLLib.CXMLNode();
			// Missing.Value is passed where a COM parameter is to be left out.
			object objMissing=System.Reflection.Missing.Value;
		
			try
			{				
				oXMLWriter.init();
				for (uint i=0;i<fos.Length;i++)
				{
					// Objects are matched by their full runtime type name as a string, so renaming
					// Item or BinderItem, or moving them out of the SelriLio namespace, makes them
					// fall through. Objects of any other type are skipped with no message.
					switch (fos[i].GetType().ToString())
					{
						case "SelriLio.Item":								
							Item  itm=(Item) fos[i];	
							
							strTypeId = itm.GetValueForProperty("ObjectType");
							strObjId = itm.GetValueForProperty("ObjectId");
				
							// An item whose ObjectType is neither DOCUMENT nor COMPOUND_DOCUMENT
							// shows a message box and adds nothing, and the loop goes on with the
							// next object.
							switch(strTypeId)
							{
								case DOCUMENT:
								{ 
									// For example, a document with id 17 adds a Document element
									// under Start with children objectId 17 and reasonForLock
									// noreason.
									attrNode = oXMLWriter.createNode("Document",rootXMLNode);
									oXMLWriter.appendChildElement(attrNode,"objectId",strObjId);
									oXMLWriter.appendChildElement(attrNode,"reasonForLock","noreason");
									break;
								}
								case COMPOUND_DOCUMENT:
								{ 
									attrNode = oXMLWriter.createNode("CompoundDocument",rootXMLNode);
									oXMLWriter.appendChildElement(attrNode,"objectId",strObjId);
									oXMLWriter.appendChildElement(attrNode,"reasonForLock","noreason");
									break;
								}
								default:
								{ 
									MessageBox.Show("Unknown Item Type");
									break;
								}
							}//switch
							break;
						case "SelriLio.BinderItem":							
							hasBinder=true;
							BinderItem binderItem=(BinderItem)fos[i];	
							
							strObjId = binderItem.GetValueForProperty("ObjectId");
							binderIds.Add(strObjId);
							cntBinders=cntBinders+1;
							break;
					}
				 }
				
				if(hasBinder)
				{
					strBinderIds=new string[cntBinders];
					// ToArray(typeof(string)) yields the typed array that lockBinders receives, in
					// selection order.
					strBinderIds=(string[])binderIds.ToArray(typeof(string));		
					
					// Binders are locked with the reason text "reason", while document entries
					// carry "noreason".
					attrResponse=objBinderService.lockBinders(sessionId,strBinderIds,"reason",objMissing,0);
					// getF5Key is set as soon as the service returns, whether or not the reply
					// reports an error.
					singleInstance.getF5Key =true;
				}
				else
				{
					// Stripping the wrapper leaves the entries side by side as the request body.
					// The Replace calls match only these exact tag spellings.
					XMLReq=oXMLWriter.getXMLText();
					XMLReq=XMLReq.Replace("<Start>","");
					XMLReq=XMLReq.Replace("</Start>","");
					attrResponse=objDocService.lockDMSEntities(sessionId,XMLReq,objMissing,0);  
					singleInstance.getF5Key =true;
				}
				
				// The view is refreshed only when ServerError finds no error. For a selection with
				// binders, this reply comes from lockBinders.
				if(!ServerError(attrResponse))
					DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0); 
			}
			catch(Exception ex)
			{
				// Failures inside the try, such as a COM call, end the action with a log entry and
				// no message to the user.
				Logger.write(ex);
			}
			finally
			{
				objMissing=null;
				// Both services were created before the try, so both are released here whichever
				// branch ran.
				Marshal.ReleaseComObject(objBinderService);
				Marshal.ReleaseComObject(objDocService);
			}
		}//MultiSelectLock


		/// <summary>
		/// Locks one object described by inparams, with the id at 1, the type at 2 and the window
		/// at 10. Documents and compound documents send a one-entry XML request to lockDMSEntities,
		/// and binders go by id to lockBinders. Each service is created only inside its own case.
		/// </summary>
		public override void ProcessLock(IList inparams)
		{
			string sessionId=singleInstance.sessionID;
			// Every index read here must exist and hold a non-null value, since ToString is called
			// on each. A short list throws before the try and is not logged.
			string strObjId=inparams[1].ToString();
			string strTypeId=inparams[2].ToString();
			string strTitle=inparams[3].ToString();
			string strPermissions=inparams[4].ToString();
			string strProjectId=inparams[5].ToString();
			string strProjectType=inparams[6].ToString();
			string strProjectName=inparams[7].ToString();
			
			IWin32Window wndw = (IWin32Window) inparams[10];
			string attrResponse="";
			CXmlReader oXmlReader = new CXmlReader();
			object objMissing=System.Reflection.Missing.Value;
			DMSADAPTORLib.DMSService objDocService=null;
			DMSADAPTORLib.BinderServices objBinderService=null;
			try
			{
				// singleInstance is fetched from Singleton.getInstance before getF5Key is set on
				// it in each case.
				singleInstance=Singleton.getInstance;
				switch(strTypeId)
				{
					case DOCUMENT:
					{ 
						objDocService=new DMSADAPTORLib.DMSService();
						XMLLib.CXMLWriter attrWriter=new CXMLWriter();
						XMLLib.CXMLNode rootAttrNode=new XMLLib.CXMLNode();
						XMLLib.CXMLNode attrNode=new XMLLib.CXMLNode();
						attrWriter.init();
						// The Document node has no parent, so its own XML text is the whole
						// request, and no wrapper needs stripping as in MultiSelectLock.
						rootAttrNode=attrWriter.createNode("Document");
						attrWriter.appendChildElement(rootAttrNode,"objectId",strObjId);
						
						attrWriter.appendChildElement(rootAttrNode,"reasonForLock","noreason");
				
						attrResponse=objDocService.lockDMSEntities(sessionId,rootAttrNode.getXMLText(),objMissing,0);
						singleInstance.getF5Key =true;
						if(!ServerError(attrResponse))
							DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
						break;
					}
					case BINDER:
					{ 
						objBinderService=new DMSADAPTORLib.BinderServices();
						// Here lockBinders receives the single id string, whereas MultiSelectLock
						// passes a string array.
						attrResponse=objBinderService.lockBinders(sessionId,strObjId,"reason",objMissing,0);
						singleInstance.getF5Key =true;
						if(!ServerError(attrResponse))
							DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0); 
						break;
					}
					case COMPOUND_DOCUMENT:
					{ 
						objDocService=new DMSADAPTORLib.DMSService();
						XMLLib.CXMLWriter attrWriter=new CXMLWriter();
						XMLLib.CXMLNode rootAttrNode=new XMLLib.CXMLNode();
						XMLLib.CXMLNode attrNode=new XMLLib.CXMLNode();
						attrWriter.init();
						// This is the same request as the DOCUMENT case, with a CompoundDocument
						// element instead.
						rootAttrNode=attrWriter.createNode("CompoundDocument");
						attrWriter.appendChildElement(rootAttrNode,"objectId",strObjId);
						
						attrWriter.appendChildElement(rootAttrNode,"reasonForLock","noreason");
				
						attrResponse=objDocService.lockDMSEntities(sessionId,rootAttrNode.getXMLText(),objMissing,0);
						singleInstance.getF5Key =true;
						if(!ServerError(attrResponse))
							DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
						break;
					}
					default:
					{ 
						// An unknown type gets a message box and no service call, so no refresh
						// follows.
						MessageBox.Show("Unknown Item Type");
						break;
					}
				}//switch
				
			}
			catch(Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				objMissing=null;
				// The COM proxy of the case that ran is released here, also after an exception.
				if(objDocService!=null)
					Marshal.ReleaseComObject(objDocService);
				if(objBinderService!=null)
					Marshal.ReleaseComObject(objBinderService);
			}
		}//process lock

		/// <summary>
		/// Works like MultiSelectLock but makes unlock calls. Entries carry only objectId, binder
		/// ids go to unlockBinders, and a selection with any binder again sends only the binder
		/// ids.
		/// </summary>
		public override void MultiSelectUnLock(IFolderObject[] fos, IList
			inparams)
		{
			ArrayList binderIds=new ArrayList();
			string[] strBinderIds;
			
			int cntBinders=0;
			string strTypeId="";
			string strObjId="";
			string XMLReq="";
			string sessionId=singleInstance.sessionID;
			IWin32Window wndw = (IWin32Window) inparams[0];
			string attrResponse="";
			bool hasBinder=false;
            
			CXmlReader oXmlReader = new CXmlReader();
			CXMLWriter oXMLWriter=new CXMLWriter();
			DMSADAPTORLib.DMSService objDocService=new DMSADAPTORLib.DMSService();
			DMSADAPTORLib.BinderServices objBinderService=new DMSADAPTORLib.BinderServices();
			XMLLib.CXMLNode rootXMLNode=new XMLLib.CXMLNode();
			rootXMLNode=oXMLWriter.createNode("Start");
			XMLLib.CXMLNode objNode=new XMLLib.CXMLNode();
			XMLLib.CXMLNode attrNode=new XMLLib.CXMLNode();
			object objMissing=System.Reflection.Missing.Value;
		
			try
			{				
				oXMLWriter.init();
				for (uint i=0;i<fos.Length;i++)
				{
					// As in MultiSelectLock, only the exact type names SelriLio.Item and
					// SelriLio.BinderItem are handled.
					switch (fos[i].GetType().ToString())
					{
						case "SelriLio.Item":								
							Item  itm=(Item) fos[i];	
							
							strTypeId = itm.GetValueForProperty("ObjectType");
							strObjId = itm.GetValueForProperty("ObjectId");
				
							switch(strTypeId)
							{
								case DOCUMENT:
								{ 
									// Unlock entries hold objectId only, and no reasonForLock is
									// written.
									attrNode = oXMLWriter.createNode("Document",rootXMLNode);
									oXMLWriter.appendChildElement(attrNode,"objectId",strObjId);
									break;
								}
								case COMPOUND_DOCUMENT:
								{ 
									attrNode = oXMLWriter.createNode("CompoundDocument",rootXMLNode);
									oXMLWriter.appendChildElement(attrNode,"objectId",strObjId);
									break;
								}
								default:
								{ 
									MessageBox.Show("Unknown Item Type");
									break;
								}
							}//switch
							break;
						case "SelriLio.BinderItem":							
							hasBinder=true;
							BinderItem binderItem=(BinderItem)fos[i];	
							
							strObjId = binderItem.GetValueForProperty("ObjectId");
							binderIds.Add(strObjId);
							cntBinders=cntBinders+1;
							break;
					}
				 }
				
				if(hasBinder)
				{
					strBinderIds=new string[cntBinders];
					strBinderIds=(string[])binderIds.ToArray(typeof(string));					
					// unlockBinders takes no reason argument, unlike lockBinders.
					attrResponse=objBinderService.unlockBinders(sessionId,strBinderIds,objMissing,0);
					singleInstance.getF5Key =true;
				}
				else
				{
					// The Start wrapper is stripped the same way as for locking before the entries
					// go to unlockDMSEntities.
					XMLReq=oXMLWriter.getXMLText();
					XMLReq=XMLReq.Replace("<Start>","");
					XMLReq=XMLReq.Replace("</Start>","");
					attrResponse=objDocService.unlockDMSEntities(sessionId,XMLReq,objMissing,0);  
					singleInstance.getF5Key =true;
				}
				
				// The refresh depends on the reply of whichever unlock call ran above.
				if(!ServerError(attrResponse))
					DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
			}
			catch(Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				objMissing=null;
				Marshal.ReleaseComObject(objBinderService);
				Marshal.ReleaseComObject(objDocService);
			}
		}//MultiSelectUnLock

		/// <summary>
		/// Unlocks one object using the same inparams layout as ProcessLock, with the id at 1, the
		/// type at 2 and the window at 10. Each case creates and releases its own service inside
		/// the case, and the finally block only clears objMissing.
		/// </summary>
		public override void ProcessUnLock(IList inparams)
		{
			string sessionId=singleInstance.sessionID;
			string strObjId=inparams[1].ToString();
			string strTypeId=inparams[2].ToString();
			string strTitle=inparams[3].ToString();
			string strPermissions=inparams[4].ToString();
			string strProjectId=inparams[5].ToString();
			string strProjectType=inparams[6].ToString();
			string strProjectName=inparams[7].ToString();
			
			IWin32Window wndw = (IWin32Window) inparams[10];
			string attrResponse="";			
			object objMissing=System.Reflection.Missing.Value;
			try
			{
				singleInstance=Singleton.getInstance;
				switch(strTypeId)
				{
					case DOCUMENT:
					{ 
						DMSADAPTORLib.DMSService objDocService=new DMSADAPTORLib.DMSService();
						XMLLib.CXMLWriter attrWriter=new CXMLWriter();
						XMLLib.CXMLNode rootAttrNode=new XMLLib.CXMLNode();
						XMLLib.CXMLNode attrNode=new XMLLib.CXMLNode();
						attrWriter.init();
						// The request is a single Document element holding only objectId, sent as
						// the node's own XML text.
						rootAttrNode=attrWriter.createNode("Document");
						attrWriter.appendChildElement(rootAttrNode,"objectId",strObjId);
						
				
						attrResponse=objDocService.unlockDMSEntities(sessionId,rootAttrNode.getXMLText(),objMissing,0);
						singleInstance.getF5Key =true;
						if(!ServerError(attrResponse))
							DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
						Marshal.ReleaseComObject(objDocService);
						break;
					}
					case BINDER:
					{ 
						DMSADAPTORLib.BinderServices objBinderService=new DMSADAPTORLib.BinderServices();
						// The single id string goes to unlockBinders, as in the binder case of
						// ProcessLock.
						attrResponse=objBinderService.unlockBinders(sessionId,strObjId,objMissing,0);
						singleInstance.getF5Key =true;
						if(!ServerError(attrResponse))
							DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0); 
						Marshal.ReleaseComObject(objBinderService);
						break;
					}
					case COMPOUND_DOCUMENT:
					{ 
						DMSADAPTORLib.DMSService objDocService=new DMSADAPTORLib.DMSService();
						XMLLib.CXMLWriter attrWriter=new CXMLWriter();
						XMLLib.CXMLNode rootAttrNode=new XMLLib.CXMLNode();
						XMLLib.CXMLNode attrNode=new XMLLib.CXMLNode();
						attrWriter.init();
						// This is the same request as the DOCUMENT case, with a CompoundDocument
						// element.
						rootAttrNode=attrWriter.createNode("CompoundDocument");
						attrWriter.appendChildElement(rootAttrNode,"objectId",strObjId);
						
						
				
						attrResponse=objDocService.unlockDMSEntities(sessionId,rootAttrNode.getXMLText(),objMissing,0);
						singleInstance.getF5Key =true;
						if(!ServerError(attrResponse))
							DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
						Marshal.ReleaseComObject(objDocService);
						break;
					}
					default:
					{ 
						MessageBox.Show("Unknown Item Type");
						break;
					}
				}//switch
				
			}
			catch(Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				objMissing=null;
			}
		}//ProcessUnLock

		/// <summary>
		/// Shows the folder properties dialog through the helper. The list is folderItem.Properties':
		/// title at 3, permission at 4, project name at 7, date at 11, owner at 12, window at 13.
		/// </summary>
		public override void ProcessFolderProperties(IList inparams)
		{
			string sessionId=singleInstance.sessionID;
			// Beyond the entries named in the summary, the object id is at 1, the type id at 2,
			// the project id at 5 and the version id at 8. All of them are read before the try, so
			// a missing index throws to the caller.
			string strObjId=inparams[1].ToString();
			string strTypeId=inparams[2].ToString();
			string strTitle=inparams[3].ToString();
			string strProjectId=inparams[5].ToString();
			string strProjectName=inparams[7].ToString();
			string strVersionId=inparams[8].ToString();
			string strP4Key=inparams[4].ToString();
			string strDate=inparams[11].ToString();
			string strOwner=inparams[12].ToString();
			IWin32Window wndw = (IWin32Window) inparams[13];
			string attrResponse="";
			string strDescription="TEST DESC";
			object objMissing=System.Reflection.Missing.Value;
			ExplorerHelperClass objClass= new ExplorerHelperClass();
			// The helper creates the VBA collections, and tempCollection carries every named value
			// to the dialog.
			VBA.Collection attrCollection=objClass.CreateVBACollection();
			VBA.Collection tempCollection=objClass.CreateVBACollection();

			//varient, am sending session id as strings 
			Object sessionid= "SessionId";
			Object sessionidValue = sessionId;    

			Object UserId= "UserId";
			// UserId is added with a null value, so the key is present but holds nothing.
			Object UserId1 = null; 

			Object ProjID= "ProjectId";
			Object ProjIDvalue = strProjectId;

			Object ProjeName="ProjectName";
			Object ProjeNameValue= strProjectName; 

			Object ObjId="ObjectId";
			Object ObjIdValue= strObjId;

			Object verObjId="verObjId";
			Object verObjIdtValue = strVersionId;

			Object privilege="privilege";
			Object privilegeValue= strP4Key;

			Object FolderName="Folder";
			// The Folder key carries the FOLDER constant rather than a title.
			Object FolderValue=FOLDER;

			Object loginresponse="LoginResponse";
			Object loginresponsevalue=sessionId;

			Object ObjectType="ObjectType";
			Object ObjectTypeValue= strTypeId;

			Object ParentNodeKey="ParentNodeKey";
			// For a folder, the project id also serves as the parent node key.
			Object ParentNodeKeyValue= strProjectId;

			Object title="Title";
			Object titleValue=strTitle;

			Object date="Date";
			Object dateValue=strDate;

			Object owner="Owner";
			Object ownervalue=strOwner;

			Object form="Form";
			// Form is sent as Missing so the dialog receives no form value.
			Object formvalue=objMissing;

			Object description="Description";
			Object descriptionvalue=strDescription;
			try
			{
				// VBA Collection.Add takes the value first and the key second, and Missing for
				// Before and After appends at the end. Keys must be unique, so adding a key twice
				// raises an error and the dialog is never shown.
				tempCollection.Add(ref sessionidValue, ref sessionid, ref objMissing, ref objMissing);
				tempCollection.Add(ref UserId1, ref UserId, ref objMissing, ref objMissing);
				tempCollection.Add(ref ProjIDvalue, ref ProjID, ref objMissing, ref objMissing);
				tempCollection.Add(ref ProjeNameValue, ref ProjeName, ref objMissing, ref objMissing);
				tempCollection.Add(ref ObjIdValue, ref ObjId, ref objMissing, ref objMissing);
				tempCollection.Add(ref verObjIdtValue, ref verObjId, ref objMissing, ref objMissing);
				tempCollection.Add(ref privilegeValue, ref privilege, ref objMissing, ref objMissing);
				tempCollection.Add(ref FolderValue, ref FolderName, ref objMissing, ref objMissing);
				tempCollection.Add(ref loginresponsevalue, ref loginresponse, ref objMissing, ref objMissing);
				tempCollection.Add(ref ObjectTypeValue, ref ObjectType, ref objMissing, ref objMissing);
			    tempCollection.Add(ref titleValue, ref title, ref objMissing, ref objMissing);
				tempCollection.Add(ref dateValue, ref date, ref objMissing, ref objMissing);
				tempCollection.Add(ref ownervalue, ref owner, ref objMissing, ref objMissing);
				tempCollection.Add(ref formvalue, ref form, ref objMissing, ref objMissing);
				tempCollection.Add(ref descriptionvalue, ref description, ref objMissing, ref objMissing);
				tempCollection.Add(ref ParentNodeKeyValue, ref ParentNodeKey, ref objMissing, ref objMissing);   

				// The reply is read as XML holding the folder's title and objectId. A null reply
				// skips the rename record and the refresh.
				attrResponse=objClass.ShowFolderProperties(ref tempCollection);
		
				if (attrResponse!=null)
				{
					CXmlReader attrReader=new CXmlReader();
					attrReader.initWithXMLString(attrResponse);
					string renameAttrValue=attrReader.getValueForNode("/MitezoData/Models/Folder/title");
					string renameAttrObjId=attrReader.getValueForNode("/MitezoData/Models/Folder/objectId");
					// A rename record and a refresh happen only when the title in the reply
					// differs from the title passed in.
					if(renameAttrValue!=strTitle)
					{
						// If the new title is already recorded for this same object, the folder
						// has gone back to an earlier title and that record is dropped. For
						// example, renaming folder 42 from A to B records A for 42, and renaming
						// it back from B to A removes A and records B for 42.
						if (GlobalVars.RenamedFolders.Contains(renameAttrValue))
						{
							// The id from the reply is compared with the stored id, which came
							// from inparams, as a string value comparison. The record is dropped
							// only when the two match.
							if (renameAttrObjId==(string)GlobalVars.RenamedFolders[renameAttrValue])
							{
							GlobalVars.RenamedFolders.Remove(renameAttrValue);
							}
						}							
						// The old title is recorded against this object id, replacing an entry
						// that another folder left under that title.
						GlobalVars.RenamedFolders[strTitle]=ObjIdValue;
						// singleInstance is fetched again so that getF5Key is set on the instance
						// Singleton.getInstance returns before the refresh is posted.
						singleInstance=Singleton.getInstance;
						singleInstance.getF5Key =true;
						DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
					}
					attrReader =null;
				}				
			}
			catch(Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				objMissing=null;
				// The collections are released before objClass, the helper that created them.
				Marshal.ReleaseComObject(attrCollection);
				attrCollection=null;
				Marshal.ReleaseComObject(tempCollection);
				tempCollection=null;
				Marshal.ReleaseComObject(objClass);
				objClass=null;
			}
		}//ProcessFolderProperties
		
		/// <summary>
		/// Shows item properties. The list is Item.Properties': title at 3, permission at 4, project
		/// id and name at 5 and 7, version id at 8, parent key (the folder id) at 10, window at 14.
		/// LoginResponse here comes from singleInstance.loginresponse, while the folder handler
		/// passes the session id.
		/// </summary>
		public override void ProcessProperties(IList inparams)
		{
			// The list must hold an entry at every index read here, up to 14, with a non-null
			// value at each one, since ToString and the window cast run before the try.
			string sessionId=singleInstance.sessionID;
			string strObjId=inparams[1].ToString();
			string strTypeId=inparams[2].ToString();
			string strTitle=inparams[3].ToString();
			string strProjectId=inparams[5].ToString();
			string strProjectName=inparams[7].ToString();
			string strVersionId=inparams[8].ToString();
			string strP4Key=inparams[4].ToString();
			string parentKey=inparams[10].ToString();
			string strFolderTitle=inparams[11].ToString();
			string strFolderType=inparams[12].ToString();
			string loginResponse=singleInstance.loginresponse;
			IWin32Window wndw = (IWin32Window) inparams[14];
			object objMissing=System.Reflection.Missing.Value;
			ExplorerHelperClass objClass= new ExplorerHelperClass();
			VBA.Collection attrCollection=objClass.CreateVBACollection();
			VBA.Collection tempCollection=objClass.CreateVBACollection();

			//varient, am sending session id as strings 
			Object sessionid= "SessionId";
			Object sessionidValue = sessionId;    

			Object UserId= "UserId";
			Object UserId1 = null; 

			Object ProjID= "ProjectId";
			Object ProjIDvalue = strProjectId;

			Object ProjeName="ProjectName";
			Object ProjeNameValue= strProjectName; 

			Object ObjId="ObjectId";
			Object ObjIdValue= strObjId;

			Object verObjId="verObjId";
			Object verObjIdValue = strVersionId;

			Object privilege="privilege";
			Object privilegeValue= strP4Key;

			Object ParentNodeKey="ParentNodeKey";
			// ParentNodeKey is the parent key from inparams[10] here, where the folder handler
			// uses the project id.
			Object ParentNodeKeyValue= parentKey;

			Object FolderName= "Folder";
			Object FolderValue=FOLDER;

			Object loginresponse="LoginResponse";
			Object loginresponsevalue=loginResponse;

			Object ObjectType="ObjectType";
			Object ObjectTypeValue= strTypeId;
			
			try
			{
				tempCollection.Add(ref sessionidValue, ref sessionid, ref objMissing, ref objMissing);
				tempCollection.Add(ref UserId1, ref UserId, ref objMissing, ref objMissing);
				tempCollection.Add(ref ProjIDvalue, ref ProjID, ref objMissing, ref objMissing);
				tempCollection.Add(ref ProjeNameValue, ref ProjeName, ref objMissing, ref objMissing);
				tempCollection.Add(ref ObjIdValue, ref ObjId, ref objMissing, ref objMissing);
				tempCollection.Add(ref verObjIdValue, ref verObjId, ref objMissing, ref objMissing);
				tempCollection.Add(ref privilegeValue, ref privilege, ref objMissing, ref objMissing);
				// Keys are added in a different order from the folder handler, with ParentNodeKey
				// before Folder. Lookups by key are unaffected by the order.
				tempCollection.Add(ref ParentNodeKeyValue, ref ParentNodeKey, ref objMissing, ref objMissing); 
				tempCollection.Add(ref FolderValue, ref FolderName, ref objMissing, ref objMissing);
				tempCollection.Add(ref loginresponsevalue, ref loginresponse, ref objMissing, ref objMissing);
				tempCollection.Add(ref ObjectTypeValue, ref ObjectType, ref objMissing, ref objMissing);
				
				// No result of ShowProperties is read, so the view is always refreshed afterwards,
				// whether or not anything changed.
				objClass.ShowProperties(ref tempCollection);
				singleInstance=Singleton.getInstance;
				singleInstance.getF5Key =true;
				DllHelper.SendMessage(wndw.Handle, WM_COMMAND, FCIDM_BROWSER_REFRESH, 0);
						
			}
			catch(Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				objMissing=null;
				Marshal.ReleaseComObject(attrCollection);
				attrCollection=null;
				Marshal.ReleaseComObject(tempCollection);
				tempCollection=null;
				Marshal.ReleaseComObject(objClass);
				objClass=null;
			}
		}//ProcessProperties

		/// <summary>
		/// Shows the history dialog for one item with the same inparams layout and the same
		/// collection as ProcessProperties, including LoginResponse from
		/// singleInstance.loginresponse. The window at inparams[14] must cast to IWin32Window. It
		/// sets no getF5Key and posts no refresh.
		/// </summary>
		public override void ProcessHistory(IList inparams)
		{
			string sessionId=singleInstance.sessionID;
			string strObjId=inparams[1].ToString();
			string strTypeId=inparams[2].ToString();
			string strTitle=inparams[3].ToString();
			string strProjectId=inparams[5].ToString();
			string strProjectName=inparams[7].ToString();
			string strVersionId=inparams[8].ToString();
			string strP4Key=inparams[4].ToString();
			string parentKey=inparams[10].ToString();
			string strFolderTitle=inparams[11].ToString();
			string strFolderType=inparams[12].ToString();
			string loginResponse=singleInstance.loginresponse;
			IWin32Window wndw = (IWin32Window) inparams[14];
			object objMissing=System.Reflection.Missing.Value;
			ExplorerHelperClass objClass= new ExplorerHelperClass();
			VBA.Collection attrCollection=objClass.CreateVBACollection();
			VBA.Collection tempCollection=objClass.CreateVBACollection();

			//varient, am sending session id as strings 
			Object sessionid= "SessionId";
			Object sessionidValue = sessionId;    

			Object UserId= "UserId";
			Object UserId1 = null; 

			Object ProjID= "ProjectId";
			Object ProjIDvalue = strProjectId;

			Object ProjeName="ProjectName";
			Object ProjeNameValue= strProjectName; 

			Object ObjId="ObjectId";
			Object ObjIdValue= strObjId;

			Object verObjId="verObjId";
			Object verObjIdValue = strVersionId;

			Object privilege="privilege";
			Object privilegeValue= strP4Key;

			Object ParentNodeKey="ParentNodeKey";
			Object ParentNodeKeyValue= parentKey;

			Object FolderName= "Folder";
			Object FolderValue=FOLDER;

			Object loginresponse="LoginResponse";
			Object loginresponsevalue=loginResponse;

			Object ObjectType="ObjectType";
			Object ObjectTypeValue= strTypeId;
			
			try
			{
				// The keys match ProcessProperties one for one and in the same order, so both
				// helper dialogs receive the same set of values.
				tempCollection.Add(ref sessionidValue, ref sessionid, ref objMissing, ref objMissing);
				tempCollection.Add(ref UserId1, ref UserId, ref objMissing, ref objMissing);
				tempCollection.Add(ref ProjIDvalue, ref ProjID, ref objMissing, ref objMissing);
				tempCollection.Add(ref ProjeNameValue, ref ProjeName, ref objMissing, ref objMissing);
				tempCollection.Add(ref ObjIdValue, ref ObjId, ref objMissing, ref objMissing);
				tempCollection.Add(ref verObjIdValue, ref verObjId, ref objMissing, ref objMissing);
                tempCollection.Add(ref privilegeValue, ref privilege, ref objMissing, ref objMissing);
				tempCollection.Add(ref ParentNodeKeyValue, ref ParentNodeKey, ref objMissing, ref objMissing); 
				tempCollection.Add(ref FolderValue, ref FolderName, ref objMissing, ref objMissing);
				tempCollection.Add(ref loginresponsevalue, ref loginresponse, ref objMissing, ref objMissing);
				tempCollection.Add(ref ObjectTypeValue, ref ObjectType, ref objMissing, ref objMissing);
				
				// Nothing returned by ShowHistory is read, and control goes straight to the
				// cleanup.
				objClass.ShowHistory(ref tempCollection);
				
						
			}
			catch(Exception ex)
			{
				Logger.write(ex);
			}
			finally
			{
				objMissing=null;
				// The release order is the same as in the other dialog handlers, with the
				// collections before the helper that created them.
				Marshal.ReleaseComObject(attrCollection);
				attrCollection=null;
				Marshal.ReleaseComObject(tempCollection);
				tempCollection=null;
				Marshal.ReleaseComObject(objClass);
				objClass=null;
			}
		}//ProcessHistory
	}//end of class
}//end of namespace
