/*
 * Implements NeighborhoodClass for user agents containing "PNET", matched case-insensitively.
 * Every override does no work: list-returning members give null, Logout gives false,
 * createDownloadObjects gives null, and every void member returns at once. Code that calls through
 * this class therefore gets no data back and causes no server action.
 */
using System.Collections;
using WindowsShell.Nspace;
using SingletonClass;
using System.Windows.Forms;
using Microsoft.Win32;
using XMLLib;
using VBA;
using ADMINADAPTORLib;

namespace SelriLio
{
	/// <summary>
	/// ExactMatch false makes this a substring match, so any user-agent string that contains PNET
	/// in any casing selects this class.
	/// </summary>
	[UserAgent("PNET", false)]
	public class PNetNeighborhoodClass : NeighborhoodClass
	{
		/// <summary>
		/// NeighborhoodFactory builds this class through Activator.CreateInstance, which needs this
		/// public parameterless constructor.
		/// </summary>
		public PNetNeighborhoodClass()
		{
		}
		/// <summary>
		/// Returns null, so callers get no authentication result.
		/// </summary>
		public override IList AuthenticateUser()
		{
			return null;
		}
		public override IList getProjects(IList inparams)
		{
			return null;
		}
		/// <summary>
		/// Always reports false.
		/// </summary>
		public override bool Logout(IList inparams)
		{
			return false;
		}
		public override IList getDummyNodes(IList inparams)
		{
			return null;
		}
		public override IList getSpaceFolders(IList inparams)
		{
			return null;
		}
		public override IList getDisplayProcessLogsinSpace(IList inparams)
		{
			return null;
		}
		public override IList getFolderElements(IList inparams)
		{
			return null;
		}
		/// <summary>
		/// Download and the other void operations below return at once without doing anything.
		/// </summary>
		public override void Download(IList inparams)
		{
		}
		public override IList Upload(IList inparams)
		{
			return null;
		}
		public override void Search(IList inparams)
		{
		}
		public override void Security(IList inparams)
		{
		}
		/// <summary>
		/// The multi-select operations ignore the folder objects and parameters they are given.
		/// </summary>
		public override void MultiSelectSecurity(IFolderObject[] fos)
		{
		}
		public override void MultiSelectProcessDelete(IFolderObject[] fos, IList inparams)
		{
		}
		public override void MultiSelectProcessCopyTo(IFolderObject[] fos, IList inparams)
		{
		}
		public override void MultiSelectProcessProperties(IFolderObject[] fos, IList inparams)
		{
		}
		public override void MultiSelectProcessMoveTo(IFolderObject[] fos, IList inparams)
		{
		}
		public override void MultiSelectLock(IFolderObject[] fos, IList inparams)
		{
		}
		public override void MultiSelectUnLock(IFolderObject[] fos, IList inparams)
		{
		}
		public override void MultiSelectDownload(IFolderObject[] fos, IList inparams)
		{
		}
		/// <summary>
		/// Returns null. process.GetItems treats a null result as having no instances.
		/// </summary>
		public override IList getInstancesforProcess(IList inparams)
		{
			return null;
		}
		public override void Open(IList inparams)
		{
		}
		public override void View(IList inparams)
		{
		}
		public override void ProcessLock(IList inparams)
		{
		}
		public override void ProcessDelete(IList inparams)
		{
		}
		public override void ProcessUnLock(IList inparams)
		{
		}
		/// <summary>
		/// Does nothing, so a checkin request passed here is discarded.
		/// </summary>
		public override void ProcessCheckin(IList inparams)
		{
		}
		public override void ProcessCheckout(IList inparams)
		{
		}
		public override void ProcessCopyTo(IList inparams)
		{
		}
		public override void ProcessMoveTo(IList inparams)
		{
		}
		public override void ProcessDragDropMoveTo(IList sourceParams,IList DestParams)
		{
		}
		public override void ProcessDragDropCopyTo(IList sourceParams, IList DestParams)
		{
		}
		public override void ProcessProperties(IList inparams)
		{
		}
		public override void ProcessHistory(IList inparams)
		{
		}
		public override void ProcessFolderProperties(IList inparams)
		{
		}
		public override void ProcessFolderHistory(IList inparams)
		{
		}
		public override void ProcessBinderProperties(IList inparams)
		{
		}
		public override void ProcessBinderHistory(IList inparams)
		{
		}
		public override void ProcessCreateFolders(IList inparams)
		{
		}
		public override void ShowPreviousRevisions(IList inparams)
		{
		}
		public override void ShowReferenceFiles(IList inparams)
		{
		}
		public override void CreateEmptyDoc(IList inparams)
		{
		}
		/// <summary>
		/// Returns null instead of a download object.
		/// </summary>
		public override object createDownloadObjects(IList inparams)
		{
			return null;
		}
		public override void DoDownload(IList inparams)
		{
		}
		public override void OpenBinder(IList inparams)
		{
		}
	}
}
