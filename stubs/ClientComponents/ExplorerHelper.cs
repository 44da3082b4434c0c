// Stand-in for the server's explorer helper component (ExplorerHelper): its dialogs (log in and out,
// check in and out, upload, view, search, security, properties, history, copy and move targets,
// ...) do their server-side work on the stand-in document server (Server/) and show their result as
// console lines; where the real dialog asks the user, a console prompt asks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using CitObjectModel;
using DMSServer;
using HelperClasses;

namespace ExplorerHelper
{
    [ComImport, Guid("9E3B5F44-7C6D-4A0E-8D54-3F8B0A6D4E01"), CoClass(typeof(ExplorerHelperClassClass))]
    public interface ExplorerHelperClass
    {
        VBA.Collection CreateVBACollection();
        VBA.Collection AuthenticateUser();
        void Logout(ref VBA.Collection c);
        void CheckIn(ref VBA.Collection c);
        void CheckOut(ref VBA.Collection c);
        void Upload(ref VBA.Collection c);
        void View(ref VBA.Collection c);
        void Search(ref VBA.Collection c);
        void Security(ref VBA.Collection c);
        string ShowFolderProperties(ref VBA.Collection c);
        void ShowProperties(ref VBA.Collection c);
        void ShowHistory(ref VBA.Collection c);
        string ShowFolderHistory(ref VBA.Collection c);
        void ShowBinderProperties(ref VBA.Collection c);
        void ShowBinderHistory(ref VBA.Collection c);
        void OpenBinder(ref VBA.Collection c);
        void ShowPreviousRevisions(ref VBA.Collection c);
        void ShowReferenceFiles(ref VBA.Collection c);
        string MultiSelectProcessProperties(ref VBA.Collection c);
        string ProcessCopyTo(ref VBA.Collection items);
        string MultiSelectProcessCopyTo(ref VBA.Collection parameters, ref VBA.Collection items);
        string ProcessMoveTo(ref VBA.Collection items);
        string MultiSelectProcessMoveTo(ref VBA.Collection parameters, ref VBA.Collection items);
        void ProcessDragDropCopyTo(ref VBA.Collection target, ref VBA.Collection sources);
        void ProcessDragDropMoveTo(ref VBA.Collection target, ref VBA.Collection sources);
        string CreateNewFolder(ref VBA.Collection c, ref string refreshContext);
        string ShowCAforDocs(ref VBA.Collection c);
        string CheckAlphaNumeric(ref string text);
    }

    public class ExplorerHelperClassClass : ComBase.ComObject, ExplorerHelperClass
    {
        static ExplorerHelperClassClass()
        {
            ComStub.ComServer.Creatable(typeof(ExplorerHelperClassClass));
            Session.CitSessionServer.Register();
        }

        static string Sid(VBA.Collection c) { return Client.Text(c, "SessionId"); }

        public VBA.Collection CreateVBACollection() { return new VBA.Collection(); }

        /// <summary>Signs in (no password check) and returns a collection whose item 1 is the session.</summary>
        public VBA.Collection AuthenticateUser()
        {
            string sessionId;
            string response = Server.Login(out sessionId);
            CXml r = new CXml(response);
            ZalleLia.clsCitSession session = new ZalleLia.clsCitSessionClass();
            session.SessionId = sessionId;
            session.LoginResponse = response;
            session.ApplicationUUID = r.Text("applicationUUID");
            session.DateMaskType = r.Text("dateMaskType");
            session.SITE = r.Text("site");
            VBA.Collection result = new VBA.Collection();
            object item = session, missing = System.Reflection.Missing.Value;
            result.Add(ref item, ref missing, ref missing, ref missing);
            Client.Show("Logged in as " + r.Text("SystemId") + " on " + r.Text("objectName") + ".");
            return result;
        }

        public void Logout(ref VBA.Collection c)
        {
            ZalleLia.clsCitSession session = Client.Of<ZalleLia.clsCitSession>(c).First();
            Server.Logout(session.SessionId);
            Client.Show("Logged out.");
        }

        /// <summary>Checks in the document's local copy (recorded in CheckoutLocations.xml), else a file asked for, as a new version.</summary>
        public void CheckIn(ref VBA.Collection c)
        {
            foreach (ModelObject doc in Client.Of<ModelObject>(c))
            {
                string local = Client.LocalFile(doc.objectId) ?? Client.Ask("File to check in as '" + Client.Name(doc) + "' (Enter: none):");
                if (local.Length == 0) { Client.Show("Error: '" + Client.Name(doc) + "' has no local copy to check in; open or check it out first."); continue; }
                Client.Report(Server.CheckIn(Sid(c), doc.objectId, local), "Checked in '" + Client.Name(doc) + "' from " + local + ".");
            }
        }

        /// <summary>Checks the document out and downloads it for editing, recorded in CheckoutLocations.xml.</summary>
        public void CheckOut(ref VBA.Collection c)
        {
            foreach (ModelObject doc in Client.Of<ModelObject>(c))
                if (Client.Report(Server.CheckOut(Sid(c), doc.objectId), "Checked out '" + Client.Name(doc) + "'."))
                    CitDMSFTE.FTEServicesEHClass.OpenLocal(Sid(c), doc, "CHECKOUT");
        }

        /// <summary>Uploads the files listed under FileDetails, or asked for, into the folder.</summary>
        public void Upload(ref VBA.Collection c)
        {
            FolderClass folder = Client.Of<FolderClass>(c).First();
            VBA.Collection details = Client.Key(c, "FileDetails") as VBA.Collection;
            List<string> files = details == null ? new List<string>() : Client.Items(details).Select(x => x.ToString()).ToList();
            if (files.Count == 0)
                files = Client.Ask("Files to upload into '" + folder.title + "' (separated by ';'):").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim()).ToList();
            Client.Report(Server.Upload(Sid(c), folder.objectId, files), "Uploaded " + files.Count + " file(s) into '" + folder.title + "'.");
        }

        /// <summary>Shows the document's latest file: downloads it to the view folder, names it, and shows a short text.</summary>
        public void View(ref VBA.Collection c)
        {
            List<object> a = Client.Items(c).ToList();
            string folder = Path.Combine(Client.InstallDir(), "View");
            List<string> written = new List<string>();
            if (!Client.Report(Server.Download(a[0].ToString(), new[] { a[3].ToString() }, folder, written, "VIEW"), "Viewing " + string.Join(", ", written) + ".")) return;
            byte[] content = File.ReadAllBytes(written[0]);
            if (content.Length < 4096 && !content.Contains((byte)0)) Client.Show(System.Text.Encoding.UTF8.GetString(content));
        }

        /// <summary>Searches the folder or project by a title text that it asks for.</summary>
        public void Search(ref VBA.Collection c)
        {
            string text = Client.Ask("Search '" + Client.Text(c, "Title") + "' for titles containing:");
            string reply = Server.Search(Sid(c), Client.Text(c, "objectId"), text);
            if (Client.Report(reply, "Found:"))
                foreach (XElement e in XElement.Parse(reply).Descendants("title")) Client.Show("  " + e.Parent.Element("objectId").Value + "  " + e.Value);
        }

        /// <summary>Shows the permissions on the objects; a level typed in is given to a user.</summary>
        public void Security(ref VBA.Collection c)
        {
            SecurityClass security = (SecurityClass)Client.Key(c, "security");
            foreach (string id in ((CSecurityParamCollectionClass)security.SecurityParam).ObjectIds)
            {
                string reply = Server.Security(Sid(c), id);
                if (!Client.Report(reply, "Security of " + id + ":")) continue;
                foreach (XElement e in XElement.Parse(reply).Descendants("entry")) Client.Show("  " + e.Element("user").Value + "  " + e.Element("level").Value);
                string[] grant = Client.Ask("Give a user a level (user level), or Enter to keep:").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (grant.Length == 2) Client.Report(Server.Grant(Sid(c), id, grant[0], grant[1]), "Gave " + grant[0] + " " + grant[1].ToUpper() + " on " + id + ".");
            }
        }

        /// <summary>Shows a folder's properties; a new title typed in renames it. Returns the folder's XML.</summary>
        public string ShowFolderProperties(ref VBA.Collection c)
        {
            string id = Client.Text(c, "ObjectId");
            ShowProperties(ref c);
            string title = Client.Ask("New title, or Enter to keep:");
            string reply = title.Length > 0 ? Server.Rename(Sid(c), id, title) : Server.Properties(Sid(c), id);
            Client.Report(reply, title.Length > 0 ? "Renamed to '" + title + "'." : "Unchanged.");
            return reply;
        }

        public void ShowProperties(ref VBA.Collection c) { ShowXml(Server.Properties(Sid(c), Client.Text(c, "ObjectId")), "Properties:"); }

        public void ShowHistory(ref VBA.Collection c) { ShowXml(Server.History(Sid(c), Client.Text(c, "ObjectId")), "History:"); }

        public string ShowFolderHistory(ref VBA.Collection c) { ShowHistory(ref c); return ""; }

        public void ShowBinderProperties(ref VBA.Collection c) { ShowProperties(ref c); }

        public void ShowBinderHistory(ref VBA.Collection c) { ShowHistory(ref c); }

        /// <summary>Lists a binder's documents; Operation "Modify" sets them from the document ids typed in,
        /// "Create" makes a binder in the folder given.</summary>
        public void OpenBinder(ref VBA.Collection c)
        {
            BinderClass binder = Nested<BinderClass>(c).First();
            string operation = (Client.Text(c, "Operation") ?? "").ToUpper();
            if (operation == "CREATE")
            {
                string title = Client.Ask("Name of the new binder in '" + binder.title + "':");
                string ids = Client.Ask("Its documents (ids separated by ';'):");
                Client.Report(Server.CreateBinder(Sid(c), binder.objectId, title, ids.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim())), "Binder '" + title + "' created.");
                return;
            }
            if (operation == "MODIFY")
            {
                string ids = Client.Ask("Documents of binder '" + binder.title + "' (ids separated by ';'):");
                Client.Report(Server.ModifyBinder(Sid(c), binder.objectId, ids.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()), null), "Binder '" + binder.title + "' modified.");
            }
            ShowXml(Server.Properties(Sid(c), binder.objectId), "Binder '" + binder.title + "':");
        }

        public void ShowPreviousRevisions(ref VBA.Collection c) { ShowXml(Server.Versions(Sid(c), Client.Text(c, "ObjectId")), "Revisions:"); }

        public void ShowReferenceFiles(ref VBA.Collection c) { ShowXml(Client.Text(c, "RefXML"), "Reference files:"); }

        /// <summary>Shows each selected folder's properties; returns one message list and folder per folder.</summary>
        public string MultiSelectProcessProperties(ref VBA.Collection c)
        {
            XElement models = new XElement("Models", new XAttribute("status", 0), new XAttribute("severity", 0));
            foreach (string id in Keyed(Client.Key(c, "colItem") as VBA.Collection, "ObjectId"))
            {
                string reply = Server.Properties(Sid(c), id);
                ShowXml(reply, "Properties of " + id + ":");
                XElement m = XElement.Parse(reply).Element("Models");
                models.Add(new XElement("ServiceMessageList", new XAttribute("severity", (string)m.Attribute("severity"))), m.Elements().Where(e => e.Name != "ServiceMessageList"));
            }
            return new XElement("MitezoData", models).ToString();
        }

        public string ProcessCopyTo(ref VBA.Collection items) { return CopyMove(items, new[] { Client.Text(items, "ObjectId") }, null, false); }

        public string MultiSelectProcessCopyTo(ref VBA.Collection parameters, ref VBA.Collection items)
        {
            return CopyMove(parameters, Keyed(items, "ObjectId"), null, false);
        }

        public string ProcessMoveTo(ref VBA.Collection items) { return CopyMove(items, new[] { Client.Text(items, "ObjectId") }, null, true); }

        public string MultiSelectProcessMoveTo(ref VBA.Collection parameters, ref VBA.Collection items)
        {
            return CopyMove(parameters, Keyed(items, "ObjectId"), null, true);
        }

        public void ProcessDragDropCopyTo(ref VBA.Collection target, ref VBA.Collection sources)
        {
            CopyMove(target, Sources(sources), Client.Text(target, "ObjectId"), false);
        }

        public void ProcessDragDropMoveTo(ref VBA.Collection target, ref VBA.Collection sources)
        {
            CopyMove(target, Sources(sources), Client.Text(target, "ObjectId"), true);
        }

        /// <summary>Collects the custom attribute values of a new folder; this store keeps none.</summary>
        public string CreateNewFolder(ref VBA.Collection c, ref string refreshContext) { return ""; }

        public string ShowCAforDocs(ref VBA.Collection c) { return ""; }

        /// <summary>An error text when a name holds other than letters, digits, spaces, '-', '_' and '.'; else "".</summary>
        public string CheckAlphaNumeric(ref string text)
        {
            char bad = text.FirstOrDefault(ch => !char.IsLetterOrDigit(ch) && " -_.".IndexOf(ch) < 0);
            return bad == '\0' ? "" : "The name must not contain '" + bad + "'.";
        }

        /// <summary>Copies or moves into the target folder, asked for when not given; returns its id.</summary>
        static string CopyMove(VBA.Collection c, IEnumerable<string> ids, string target, bool move)
        {
            List<string> list = ids.Where(id => !string.IsNullOrEmpty(id)).ToList();
            if (target == null) target = Client.Ask((move ? "Move " : "Copy ") + string.Join(", ", list) + " to folder (id):");
            return Client.Report(Server.CopyMove(Sid(c), list, target, move), (move ? "Moved " : "Copied ") + list.Count + " item(s) to " + target + ".") ? target : null;
        }

        /// <summary>The values under prefix0, prefix1, ... in a collection.</summary>
        static IEnumerable<string> Keyed(VBA.Collection c, string prefix)
        {
            for (int i = 0; c != null && i <= c.Count(); i++)
            {
                string v = Client.Text(c, prefix + i);
                if (v != null) yield return v;
            }
        }

        static IEnumerable<string> Sources(VBA.Collection sources)
        {
            return Client.Of<VBA.Collection>(sources).SelectMany(s => Keyed(s, "sourceObjectId")).Distinct().ToList();
        }

        static IEnumerable<T> Nested<T>(VBA.Collection c)
        {
            return Client.Items(c).SelectMany(x => x is VBA.Collection ? Nested<T>((VBA.Collection)x) : x is T ? new[] { (T)x } : new T[0]);
        }

        /// <summary>Shows a reply's model as indented lines, or its error.</summary>
        static void ShowXml(string reply, string heading)
        {
            if (Client.Report(reply, heading)) Show(XElement.Parse(reply).Element("Models"), "  ");
        }

        static void Show(XElement model, string indent)
        {
            foreach (XElement e in model.Elements())
                if (e.Element("firstName") != null) Client.Show(indent + e.Name.LocalName + ": " + e.Element("firstName").Value + " " + e.Element("lastName").Value);
                else if (!e.HasElements) Client.Show(indent + e.Name.LocalName + ": " + e.Value);
                else { Client.Show(indent + e.Name.LocalName + ":"); Show(e, indent + "  "); }
        }
    }

    /// <summary>Reads the element texts of a reply's first model by name.</summary>
    class CXml
    {
        readonly XElement root;
        public CXml(string xml) { root = XElement.Parse(xml); }
        public string Text(string name) { XElement e = root.Descendants(name).FirstOrDefault(); return e == null ? null : e.Value; }
    }
}
