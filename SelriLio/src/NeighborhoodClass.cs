/*
 * Abstract contract for the backend that shell items forward their actions to. Nearly every
 * operation takes a single untyped IList whose meaning depends on position, so callers and
 * implementations must agree on the order of entries; nothing here checks the count or types.
 * Multi-select variants take the chosen folder objects plus such a list, and the drag-and-drop
 * calls take one list for the source and one for the destination.
 */
using System;
using System.Xml.XPath;
using System.Collections;
using ZalleLia317Lib;
using ADMINADAPTORLib;
using DMSADAPTORLib;
using CitDMSFTE;
using CitObjectModel;
using WindowsShell.Nspace;



namespace SelriLio
{
	/// <summary>
	/// Summary description for NeighborhoodClass.
	/// </summary>
	public abstract class NeighborhoodClass : System.Object
	{
		/// <summary>
		/// This method is used to authenticate the user
		/// </summary>
		public abstract IList AuthenticateUser();
		

		/// <summary>
		/// This method gets the Open projects
		/// </summary>
		public abstract IList getProjects(IList inparams);
		public abstract bool Logout(IList inparams);
		public abstract IList getDummyNodes(IList inparams);
		public abstract IList getSpaceFolders(IList inparams);
		public abstract IList getDisplayProcessLogsinSpace(IList inparams);
		public abstract IList getFolderElements(IList inparams);
		public abstract void Download(IList inparams);
		public abstract IList Upload(IList inparams);
		public abstract void Search(IList inparams);
		public abstract void Security(IList inparams);
		public abstract void MultiSelectSecurity(IFolderObject[] fos);
		public abstract void MultiSelectProcessDelete(IFolderObject[] fos,IList inparams);
		public abstract void MultiSelectProcessCopyTo(IFolderObject[] fos,IList inparams);
		public abstract void MultiSelectProcessMoveTo(IFolderObject[] fos,IList inparams);
		public abstract void MultiSelectProcessProperties(IFolderObject[] fos,IList inparams);

		public abstract void MultiSelectLock(IFolderObject[] fos,IList inparams);
		public abstract void MultiSelectUnLock(IFolderObject[] fos,IList inparams);
		public abstract void MultiSelectDownload(IFolderObject[] fos,IList inparams);
		
		public abstract void ProcessCreateFolders(IList inparams);
		public abstract void CreateEmptyDoc(IList inparams);
		public abstract void ProcessFolderProperties(IList inparams);
		public abstract void ProcessFolderHistory(IList inparams);
		public abstract IList getInstancesforProcess(IList inparams);
		public abstract void Open(IList inparams);
		public abstract void View(IList inparams);
		public abstract void ProcessDelete(IList inparams);
		public abstract void ProcessLock(IList inparams);
		public abstract void ProcessUnLock(IList inparams);
		public abstract void ProcessCheckin(IList inparams);
		public abstract void ProcessCheckout(IList inparams);
		public abstract void ProcessProperties(IList inparams);
	    public abstract void ProcessHistory(IList inparams);
		/// <summary>
		/// BinderItem passes both of these the same eleven entries, with the owner window last at
		/// index 10.
		/// </summary>
		public abstract void ProcessBinderProperties(IList inparams);
		public abstract void ProcessBinderHistory(IList inparams);
		public abstract void ShowPreviousRevisions(IList inparams);
		public abstract void ShowReferenceFiles(IList inparams);
		public abstract void ProcessCopyTo(IList inparams);
		public abstract void ProcessMoveTo(IList inparams);
		
		/// <summary>
		/// BinderItem uses this for both Open and ModifyBinder with a twelve-entry list, and index
		/// 9 holds "Open" or "Modify" to tell the two requests apart.
		/// </summary>
		public abstract void OpenBinder(IList inparams);
		public abstract object createDownloadObjects(IList inparams);
		public abstract void DoDownload(IList inparams);
		public abstract void ProcessDragDropMoveTo(IList sourceParams, IList DestParams);
		public abstract void ProcessDragDropCopyTo(IList sourceParams, IList DestParams);

	}
}
