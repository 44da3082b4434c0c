using System.Collections;

namespace SelriLio
{
	/// <summary>
	/// Folders deleted (id to title) and renamed (old title to id) in this session; Restore hides
	/// them until the view is rebuilt. Both are read and added to without a check, so both exist
	/// from the start.
	/// </summary>
	public class GlobalVars
	{
		public static Hashtable DeletedFolders = new Hashtable();
		public static Hashtable RenamedFolders = new Hashtable();
	}
}
