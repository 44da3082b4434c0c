/*
 * Holds the data for one project item: document metadata, identifiers of the object and its
 * project, the session, the login response and the containing folder. The class has no behaviour,
 * and the constructor simply copies each argument into the public field of the same name.
 */
using System.Windows.Forms;

using WindowsShell.Nspace;
using VBA;

namespace SelriLio
{
	public class projectColl
	{
		public string	title;
		public string	lockstatus;
		public string	size;
		public string	date;
		public string	version;
		public string	revision;
		public string	filename;
		public string	creator;
		public string	owner;
		public string	objectid;
		public string	objecttype;
		public string	latestversionid;
		public string	projectid;
		public string	projecttype;
		public string	projectname;
		public string	permissions;
		public string	SessionId;
		public string	binderstatus;
		public string   loginResponse;
		public string   folderobjectId;
		public string   folderTitle;
		public string   folderobjectType;
		/// <summary>
		/// The only non-string field; every other value is stored as text, including size, date and
		/// version.
		/// </summary>
		public bool isEmptyDoc; 
		public string documentNumber;

		/// <summary>
		/// Argument order does not follow field order: binderstatus comes right after
		/// latestversionid and before projectid, and sessionid fills SessionId. Callers must pass
		/// values by position in exactly this order.
		/// </summary>
		public projectColl(string title, string lockstatus, string size, string date, string version, string revision,
			string filename, string creator, string owner, string objectid, string objecttype, string latestversionid, string binderstatus,
			string projectid, string projecttype, string projectname, string permissions, string sessionid, string loginResponse, 
			string folderobjectId, string folderTitle, string folderobjectType, bool isEmptyDoc, string documentNumber)
		{
			this.title = title;
			this.lockstatus = lockstatus;
			this.size = size;
			this.date = date;
			this.version = version;
			this.revision = revision;
			this.filename = filename;
			this.creator = creator;
			this.owner = owner;
			this.objectid = objectid;
			this.objecttype = objecttype;
			this.latestversionid = latestversionid;
			this.binderstatus = binderstatus;
			this.projectid = projectid;
			this.projecttype = projecttype;
			this.projectname = projectname;
			this.permissions = permissions;
			this.SessionId = sessionid;
			this.loginResponse = loginResponse;
			this.folderobjectId = folderobjectId;
			this.folderTitle = folderTitle;
			this.folderobjectType = folderobjectType;
			this.isEmptyDoc = isEmptyDoc;			
			this.documentNumber = documentNumber;
		}
	}
}
