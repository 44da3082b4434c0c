using System;
using System.IO;
using WindowsShell.Nspace;

namespace SelriLio
{
	/// <summary>
	/// One instance of a business process, listed under its process node with the process columns.
	/// It persists after a leading 4 the eighteen strings that process.Restore reads back, in the
	/// constructor's order.
	/// </summary>
	public class Instances : DefaultFolderObject
	{
		private string[] fields;

		public Instances(string state, string status, string ImportanceLevel, string number, string Revision, string title,
			string duedate, string creator, string creatororg, string owner, string creationdate, string objectid,
			string objecttype, string contenttype, string projectid, string projecttype, string projectname, string SessionId)
		{
			fields = new string[] { state, status, ImportanceLevel, number, Revision, title, duedate, creator, creatororg,
				owner, creationdate, objectid, objecttype, contenttype, projectid, projecttype, projectname, SessionId };
		}

		public override byte[] Persist()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream, System.Text.Encoding.Default);
			writer.Write(4);
			foreach (string field in fields)
				writer.Write(field ?? "");
			return stream.ToArray();
		}

		public override object GetColumnValue(Column column)
		{
			Column[] shown = { process.ColState, process.ColStatus, process.ColImportance, process.ColNumber,
				process.ColRevision, process.ColTitle, process.ColDueDate, process.ColCreator, process.ColCreatorOrg,
				process.ColOwner, process.ColCreationDate };
			int i = Array.IndexOf(shown, column);
			return i < 0 ? null : fields[i];
		}

		public override string GetDisplayName(NameOptions opts)
		{
			return fields[5];
		}
	}
}
