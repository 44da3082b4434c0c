// Stand-in document server: the operations behind the client components, done on the store
// (Store.cs) and answered in XML (Reply.cs). Sign-in is a plain stand-in: it opens a session for the
// store's configured user, with no password check.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DMSServer
{
    public static class Server
    {
        /// <summary>Runs work for the session's user; an unknown session or a failure is an error reply.</summary>
        public static string Run(string sessionId, Func<Store, string, string> work)
        {
            lock (Gate)
            try
            {
                Store s = Store.Open();
                string user = s.SessionUser(sessionId);
                if (user == null) return Reply.Error("SESSION", "The session is not valid; log in again.");
                return work(s, user);
            }
            catch (ServerException e) { return Reply.Error(e.Id, e.Message); }
            catch (Exception e) { return Reply.Error("SERVER", e.Message); }
        }

        /// <summary>One call at a time reads and writes the store.</summary>
        static readonly object Gate = new object();

        public class ServerException : Exception
        {
            public readonly string Id;
            public ServerException(string id, string text) : base(text) { Id = id; }
        }

        public static bool Succeeded(string reply)
        {
            return (string)XElement.Parse(reply).Element("Models").Attribute("status") == "0";
        }

        public static string MessageOf(string reply)
        {
            XElement m = XElement.Parse(reply).Descendants("Message").FirstOrDefault();
            return m == null ? "" : m.Value.Substring(m.Value.IndexOf(']') + 1);
        }

        static XElement Get(Store s, string id, string user, string needed)
        {
            XElement e = s.Find(id);
            if (e == null) throw new ServerException("NOTFOUND", "No object " + id + " in the store.");
            if (!Store.Allows(s.Permission(e, user), needed))
                throw new ServerException("DENIED", "You need " + needed + " permission on '" + Title(e) + "'.");
            return e;
        }

        public static string Title(XElement e)
        {
            return (string)e.Attribute("title") ?? (string)e.Attribute("name");
        }

        /// <summary>Refuses a change to an object that another user has locked or checked out.</summary>
        static void Unlocked(XElement e, string user)
        {
            foreach (string a in new[] { "lockedBy", "checkedOutBy" })
            {
                string by = (string)e.Attribute(a);
                if (by != null && by != user)
                    throw new ServerException("LOCKED", "'" + Title(e) + "' is " + (a == "lockedBy" ? "locked" : "checked out") + " by " + by + ".");
            }
        }

        public static IEnumerable<string> Ids(object ids)
        {
            if (ids is string) return new[] { (string)ids };
            if (ids is System.Collections.IEnumerable) return ((System.Collections.IEnumerable)ids).Cast<object>().Select(x => x.ToString());
            return new string[0];
        }

        // ---- sign-in ----

        /// <summary>Opens a session for the configured user and returns the login response.</summary>
        public static string Login(out string sessionId)
        {
            lock (Gate) return Login(Store.Open(), out sessionId);
        }

        static string Login(Store s, out string sessionId)
        {
            string user = (string)s.Top.Attribute("user");
            sessionId = Guid.NewGuid().ToString("N");
            s.Top.Add(new XElement("Session", new XAttribute("id", sessionId), new XAttribute("user", user), new XAttribute("started", Store.Now())));
            s.Save();
            XElement u = s.User(user);
            return Reply.Ok(new XElement("Session",
                new XElement("objectId", sessionId),
                new XElement("objectName", (string)s.Top.Attribute("server")),
                new XElement("SystemId", user),
                new XElement("domain", (string)s.Top.Attribute("domain")),
                new XElement("site", (string)s.Top.Attribute("site")),
                new XElement("applicationUUID", (string)s.Top.Attribute("application")),
                new XElement("dateMaskType", (string)u.Attribute("dateMask")),
                Reply.Person(s, "user", user)));
        }

        public static void Logout(string sessionId)
        {
            lock (Gate) Logout(Store.Open(), sessionId);
        }

        static void Logout(Store s, string sessionId)
        {
            s.Top.Elements("Session").Where(e => (string)e.Attribute("id") == sessionId).Remove();
            s.Save();
        }

        // ---- browsing ----

        public static string Spaces(string sessionId)
        {
            return Run(sessionId, (s, user) => Reply.Ok(new XElement("User",
                s.Top.Elements("Space").Where(p => p.Elements("Acl").Any(a => (string)a.Attribute("user") == user))
                    .Select(p => Reply.Space(s, p, user)))));
        }

        /// <summary>The top folders of a space of one kind: "Documents" or "Binders".</summary>
        public static string SpaceFolders(string sessionId, string spaceId, string kind)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement space = Get(s, spaceId, user, "VIEW");
                XElement m = new XElement(Reply.SpaceElement((string)space.Attribute("type")), new XElement("objectId", spaceId));
                m.Add(space.Elements("Folder").Where(f => ((string)f.Attribute("kind") ?? "Documents") == kind).Select(f => Reply.Item(s, f, user, "folders")));
                return Reply.Ok(m);
            });
        }

        public static string FolderElements(string sessionId, string folderId)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement folder = Get(s, folderId, user, "VIEW");
                return Reply.Ok(new XElement("Folder", new XElement("objectId", folderId), new XElement("title", Title(folder)),
                    folder.Elements().Where(e => e.Name == "Folder" || e.Name == "Document" || e.Name == "Binder")
                        .Select(e => Reply.Item(s, e, user, Reply.ChildName(e)))));
            });
        }

        public static string Templates(string sessionId, string spaceId)
        {
            return Run(sessionId, (s, user) => Reply.Ok(new XElement("Directory",
                Get(s, spaceId, user, "VIEW").Elements("Template").GroupBy(t => (string)t.Attribute("entity")).Select(g =>
                    new XElement("entityTypes", new XElement("entityTypeName", g.Key),
                        g.Select(t => new XElement("caTemplates", new XElement("name", (string)t.Attribute("name")),
                            new XElement("mandatory", (string)t.Attribute("mandatory") ?? "false"))))))));
        }

        public static string References(string sessionId, string request)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement doc = Get(s, XElement.Parse(request).Element("objectId").Value, user, "VIEW");
                return Reply.Ok(new XElement("CompoundDocument", new XElement("objectId", (string)doc.Attribute("id")),
                    doc.Elements("Reference").Select(r => s.Find((string)r.Attribute("ref"))).Where(d => d != null)
                        .Select(d => Reply.Item(s, d, user, "references"))));
            });
        }

        // ---- changes ----

        /// <summary>Creates the folder the request names, under a space (parentSpace) or a folder (parentFolder).</summary>
        public static string CreateFolders(string sessionId, string request)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement r = XElement.Parse(request);
                string title = (string)r.Element("title");
                XElement parentRef = r.Element("parentSpace") ?? r.Element("parentFolder");
                XElement parent = Get(s, (string)parentRef.Element("objectId"), user, "MODIFY");
                XElement f = CreateFolder(s, parent, title, user, (string)r.Element("contentObjectType") == "BINDERFOLDER" ? "Binders" : "Documents");
                s.Save();
                return Reply.Ok(Reply.Item(s, f, user, "Folder"));
            });
        }

        public static XElement CreateFolder(Store s, XElement parent, string title, string user, string kind)
        {
            if (string.IsNullOrWhiteSpace(title)) throw new ServerException("NAME", "A folder needs a name.");
            if (parent.Elements("Folder").Any(f => (string)f.Attribute("title") == title))
                throw new ServerException("EXISTS", "'" + Title(parent) + "' already holds a folder '" + title + "'.");
            XElement folder = new XElement("Folder", new XAttribute("id", s.NewId("F")), new XAttribute("title", title),
                new XAttribute("kind", (string)parent.Attribute("kind") ?? kind),
                new XAttribute("originated", Store.Now()), new XAttribute("creator", user), new XAttribute("owner", user));
            parent.Add(folder);
            s.Log(folder, user, "Created");
            return folder;
        }

        /// <summary>Deletes the objects named, each a store element of that name (a document or compound
        /// document is a Document); when one is locked, nothing is deleted.</summary>
        public static string Delete(string sessionId, object ids, string element)
        {
            return Run(sessionId, (s, user) =>
            {
                List<XElement> found = Ids(ids).Select(id => Get(s, id, user, "FULLCONTROL")).ToList();
                foreach (XElement e in found)
                {
                    if (e.Name != element) throw new ServerException("TYPE", "'" + Title(e) + "' is not a " + element + ".");
                    foreach (XElement inner in e.DescendantsAndSelf()) Unlocked(inner, user);
                }
                foreach (XElement e in found) e.Remove();
                s.Save();
                return Reply.Ok(found.Select(e => new XElement("deleted", (string)e.Attribute("id"))));
            });
        }

        /// <summary>Locks or unlocks the objects; only the user who locked an object unlocks it.</summary>
        public static string Lock(string sessionId, IEnumerable<string> ids, bool lockIt, string reason)
        {
            return Run(sessionId, (s, user) =>
            {
                List<XElement> found = ids.Select(id => Get(s, id, user, "MODIFY")).ToList();
                foreach (XElement e in found)
                {
                    Unlocked(e, user);
                    if (!lockIt && e.Attribute("lockedBy") == null) throw new ServerException("NOTLOCKED", "'" + Title(e) + "' is not locked.");
                }
                foreach (XElement e in found)
                {
                    e.SetAttributeValue("lockedBy", lockIt ? user : null);
                    s.Log(e, user, lockIt ? "Locked (" + reason + ")" : "Unlocked");
                }
                s.Save();
                return Reply.Ok(found.Select(e => Reply.Item(s, e, user, e.Name.LocalName)));
            });
        }

        /// <summary>The object ids in a request of sibling elements such as &lt;Document&gt;&lt;objectId&gt;.</summary>
        public static IEnumerable<string> IdsIn(string fragment)
        {
            return XElement.Parse("<r>" + fragment + "</r>").Elements().Select(e => (string)e.Element("objectId")).ToList();
        }

        public static string CreateEmptyDocuments(string sessionId, string request)
        {
            return Run(sessionId, (s, user) =>
            {
                List<XElement> made = new List<XElement>();
                foreach (XElement r in XElement.Parse("<r>" + request + "</r>").Descendants("Document"))
                {
                    XElement folder = Get(s, (string)r.Descendants("objectId").First(), user, "MODIFY");
                    string title = (string)r.Element("title");
                    if (string.IsNullOrWhiteSpace(title)) throw new ServerException("NAME", "A document needs a name.");
                    XElement doc = NewDocument(s, folder, title, user);
                    doc.SetAttributeValue("fileType", "EF");
                    made.Add(doc);
                }
                s.Save();
                return Reply.Ok(made.Select(d => Reply.Item(s, d, user, "Document")));
            });
        }

        public static XElement NewDocument(Store s, XElement folder, string title, string user)
        {
            string id = s.NewId("D");
            XElement doc = new XElement("Document", new XAttribute("id", id), new XAttribute("title", title), new XAttribute("number", "DOC-" + id.Substring(1)),
                new XAttribute("originated", Store.Now()), new XAttribute("creator", user), new XAttribute("owner", user));
            folder.Add(doc);
            s.Log(doc, user, "Created");
            return doc;
        }

        // ---- files ----

        /// <summary>Copies the latest file of a document into a local folder; returns the local file.</summary>
        public static string Fetch(Store s, XElement doc, string user, string localFolder)
        {
            XElement v = s.Latest(doc);
            if (v == null) throw new ServerException("NOFILE", "'" + Title(doc) + "' has no file.");
            Directory.CreateDirectory(localFolder);
            string target = Path.Combine(localFolder, (string)v.Attribute("file"));
            File.Copy(s.FilePath(v), target, true);
            s.Log(doc, user, "Downloaded");
            return target;
        }

        /// <summary>Downloads a document, a binder's documents or a folder tree into a local folder; viewing needs VIEW only.</summary>
        public static string Download(string sessionId, IEnumerable<string> ids, string localFolder, List<string> written, string needed = "TRANSPORTEXPORT")
        {
            return Run(sessionId, (s, user) =>
            {
                foreach (string id in ids) DownloadInto(s, Get(s, id, user, needed), user, localFolder, written);
                s.Save();
                return Reply.Ok(written.Select(f => new XElement("file", f)));
            });
        }

        static void DownloadInto(Store s, XElement e, string user, string localFolder, List<string> written)
        {
            if (e.Name == "Document") { written.Add(Fetch(s, e, user, localFolder)); return; }
            string inner = Path.Combine(localFolder, Title(e));
            if (e.Name == "Binder")
                foreach (XElement entry in e.Elements("Entry")) { XElement d = s.Find((string)entry.Attribute("ref")); if (d != null) written.Add(Fetch(s, d, user, inner)); }
            else
                foreach (XElement c in e.Elements().Where(c => c.Name == "Folder" || c.Name == "Document" || c.Name == "Binder")) DownloadInto(s, c, user, inner, written);
            Directory.CreateDirectory(inner);
        }

        public static string CheckOut(string sessionId, string docId)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement doc = Get(s, docId, user, "MODIFY");
                Unlocked(doc, user);
                doc.SetAttributeValue("checkedOutBy", user);
                s.Log(doc, user, "Checked out");
                s.Save();
                return Reply.Ok(Reply.Item(s, doc, user, "Document"));
            });
        }

        /// <summary>Stores the local file as the document's new version (an empty document has a file from then on)
        /// and ends the user's check-out; a file equal to the latest version is no change and adds none.</summary>
        public static string CheckIn(string sessionId, string docId, string localFile)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement doc = Get(s, docId, user, "MODIFY");
                Unlocked(doc, user);
                if (!File.Exists(localFile)) throw new ServerException("NOFILE", "There is no local file " + localFile + ".");
                XElement last = s.Latest(doc);
                if (last != null && File.ReadAllBytes(s.FilePath(last)).SequenceEqual(File.ReadAllBytes(localFile)))
                    throw new ServerException("NOCHANGE", "'" + Title(doc) + "' has not changed since version " + (string)last.Attribute("number") + ".");
                XElement v = s.AddVersion(doc, localFile, user, Path.GetFileName(localFile));
                doc.SetAttributeValue("checkedOutBy", null);
                doc.SetAttributeValue("fileType", null);
                s.Log(doc, user, "Checked in version " + (string)v.Attribute("number"));
                s.Save();
                return Reply.Ok(Reply.Item(s, doc, user, "Document"));
            });
        }

        /// <summary>Adds each local file to the folder: a new document, or a new version of the document of that title.</summary>
        public static string Upload(string sessionId, string folderId, IEnumerable<string> files)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement folder = Get(s, folderId, user, "MODIFY");
                List<XElement> done = new List<XElement>();
                foreach (string file in files)
                {
                    string title = Path.GetFileNameWithoutExtension(file);
                    XElement doc = folder.Elements("Document").FirstOrDefault(d => (string)d.Attribute("title") == title);
                    if (doc == null) doc = NewDocument(s, folder, title, user); else Unlocked(doc, user);
                    s.AddVersion(doc, file, user, Path.GetFileName(file));
                    s.Log(doc, user, "Uploaded " + Path.GetFileName(file));
                    done.Add(doc);
                }
                s.Save();
                return Reply.Ok(done.Select(d => Reply.Item(s, d, user, "Document")));
            });
        }

        /// <summary>Copies or moves objects into a folder; a copy takes new ids and the latest files.</summary>
        public static string CopyMove(string sessionId, IEnumerable<string> ids, string destFolderId, bool move)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement dest = Get(s, destFolderId, user, "MODIFY");
                List<XElement> done = new List<XElement>();
                foreach (string id in ids)
                {
                    XElement e = Get(s, id, user, move ? "FULLCONTROL" : "TRANSPORTEXPORT");
                    if (e == dest || dest.Ancestors().Contains(e)) throw new ServerException("TARGET", "'" + Title(e) + "' cannot go into itself.");
                    if (move)
                    {
                        Unlocked(e, user);
                        e.Remove();
                        dest.Add(e);
                        s.Log(e, user, "Moved to " + Title(dest));
                        done.Add(e);
                    }
                    else done.Add(CopyOf(s, e, dest, user));
                }
                s.Save();
                return Reply.Ok(done.Select(e => Reply.Item(s, e, user, Reply.ChildName(e))));
            });
        }

        static XElement CopyOf(Store s, XElement e, XElement dest, string user)
        {
            XElement c = new XElement(e.Name, e.Attributes().Where(a => a.Name != "lockedBy" && a.Name != "checkedOutBy" && a.Name != "id"));
            c.SetAttributeValue("id", s.NewId(e.Name.LocalName.Substring(0, 1)));
            c.SetAttributeValue("originated", Store.Now());
            c.SetAttributeValue("creator", user);
            if (e.Name == "Document") c.SetAttributeValue("number", "DOC-" + ((string)c.Attribute("id")).Substring(1));
            dest.Add(c);
            if (e.Name == "Document")
            {
                XElement v = s.Latest(e);
                if (v != null) s.AddVersion(c, s.FilePath(v), user, (string)v.Attribute("file"));
                c.Add(e.Elements("Reference"));
            }
            c.Add(e.Elements("Entry"));
            foreach (XElement child in e.Elements().Where(x => x.Name == "Folder" || x.Name == "Document" || x.Name == "Binder").ToList()) CopyOf(s, child, c, user);
            s.Log(c, user, "Copied from " + Title(e.Parent));
            return c;
        }

        public static string Rename(string sessionId, string id, string title)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement e = Get(s, id, user, "MODIFY");
                Unlocked(e, user);
                if (string.IsNullOrWhiteSpace(title)) throw new ServerException("NAME", "The name must not be empty.");
                if (e.Parent.Elements(e.Name).Any(x => x != e && (string)x.Attribute("title") == title))
                    throw new ServerException("EXISTS", "'" + Title(e.Parent) + "' already holds '" + title + "'.");
                s.Log(e, user, "Renamed from " + Title(e));
                e.SetAttributeValue("title", title);
                s.Save();
                return Reply.Ok(Reply.Item(s, e, user, e.Name.LocalName));
            });
        }

        /// <summary>Gives a user a permission level on an object.</summary>
        public static string Grant(string sessionId, string id, string grantee, string level)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement e = Get(s, id, user, "FULLCONTROL");
                e.Elements("Acl").Where(a => (string)a.Attribute("user") == grantee).Remove();
                e.AddFirst(new XElement("Acl", new XAttribute("user", grantee), new XAttribute("level", level.ToUpper())));
                s.Log(e, user, "Gave " + grantee + " " + level.ToUpper());
                s.Save();
                return Reply.Ok(Acl(s, e, user));
            });
        }

        public static XElement Acl(Store s, XElement e, string user)
        {
            return new XElement("Security", new XElement("objectId", (string)e.Attribute("id")), new XElement("title", Title(e)),
                s.Top.Elements("User").Select(u => new XElement("entry", new XElement("user", (string)u.Attribute("id")),
                    new XElement("level", s.Permission(e, (string)u.Attribute("id"))))));
        }

        public static string Security(string sessionId, string id)
        {
            return Run(sessionId, (s, user) => Reply.Ok(Acl(s, Get(s, id, user, "VIEW"), user)));
        }

        public static string Properties(string sessionId, string id)
        {
            return Run(sessionId, (s, user) => { XElement e = Get(s, id, user, "VIEW"); return Reply.Ok(Reply.Item(s, e, user, e.Name.LocalName)); });
        }

        public static string History(string sessionId, string id)
        {
            return Run(sessionId, (s, user) => Reply.Ok(new XElement("History",
                Get(s, id, user, "VIEW").Elements("Event").Select(ev => new XElement("event",
                    new XElement("date", (string)ev.Attribute("at")), Reply.Person(s, "user", (string)ev.Attribute("user")),
                    new XElement("action", (string)ev.Attribute("action")))))));
        }

        public static string Versions(string sessionId, string id)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement e = Get(s, id, user, "VIEW");
                return Reply.Ok(new XElement("Versions", e.Elements("Version").Reverse().Select(v => Reply.Version(s, v, "version")),
                    e.Elements("Revision").Reverse().Select(r => new XElement("revision", new XElement("revisionNumber", (string)r.Attribute("number")),
                        new XElement("date", (string)r.Attribute("at")), Reply.Person(s, "user", (string)r.Attribute("user")),
                        new XElement("entries", r.Elements("Entry").Select(x => new XElement("objectId", (string)x.Attribute("ref"))))))));
            });
        }

        /// <summary>The documents, binders and folders under the scope whose title holds the text.</summary>
        public static string Search(string sessionId, string scopeId, string text)
        {
            return Run(sessionId, (s, user) => Reply.Ok(new XElement("SearchResult",
                Get(s, scopeId, user, "VIEW").Descendants().Where(e => (e.Name == "Document" || e.Name == "Folder" || e.Name == "Binder")
                        && Title(e).IndexOf(text ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                    .Select(e => Reply.Item(s, e, user, Reply.ChildName(e))))));
        }

        /// <summary>Sets a binder's documents (ids) and status.</summary>
        public static string ModifyBinder(string sessionId, string binderId, IEnumerable<string> entries, string status)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement b = Get(s, binderId, user, "MODIFY");
                Unlocked(b, user);
                if (entries != null)
                {
                    List<string> ids = Documents(s, entries);
                    b.Add(new XElement("Revision", new XAttribute("number", b.Elements("Revision").Count() + 1), new XAttribute("at", Store.Now()),
                        new XAttribute("user", user), b.Elements("Entry")));
                    b.Elements("Entry").Remove();
                    b.Add(ids.Select(id => new XElement("Entry", new XAttribute("ref", id))));
                }
                if (status != null) b.SetAttributeValue("status", status);
                s.Log(b, user, "Modified");
                s.Save();
                return Reply.Ok(Reply.Item(s, b, user, "Binder"));
            });
        }

        static List<string> Documents(Store s, IEnumerable<string> ids)
        {
            List<string> list = ids.ToList();
            foreach (string id in list) if (s.Find(id)?.Name != "Document") throw new ServerException("TYPE", id + " is not a document.");
            return list;
        }

        /// <summary>Makes a draft binder of the documents in a binder folder.</summary>
        public static string CreateBinder(string sessionId, string folderId, string title, IEnumerable<string> entries)
        {
            return Run(sessionId, (s, user) =>
            {
                XElement folder = Get(s, folderId, user, "MODIFY");
                if ((string)folder.Attribute("kind") != "Binders") throw new ServerException("TYPE", "'" + Title(folder) + "' does not hold binders.");
                if (string.IsNullOrWhiteSpace(title)) throw new ServerException("NAME", "A binder needs a name.");
                XElement b = new XElement("Binder", new XAttribute("id", s.NewId("B")), new XAttribute("title", title), new XAttribute("status", "draft"),
                    new XAttribute("originated", Store.Now()), new XAttribute("creator", user), new XAttribute("owner", user),
                    Documents(s, entries).Select(id => new XElement("Entry", new XAttribute("ref", id))));
                folder.Add(b);
                s.Log(b, user, "Created");
                s.Save();
                return Reply.Ok(Reply.Item(s, b, user, "Binder"));
            });
        }

        // ---- business processes ----

        public static string Processes(string sessionId, string spaceId)
        {
            return Run(sessionId, (s, user) => Reply.Ok(Get(s, spaceId, user, "VIEW").Elements("Process").Select(p => Process(s, p, false))));
        }

        public static string Instances(string sessionId, string processId)
        {
            return Run(sessionId, (s, user) => Reply.Ok(Process(s, Get(s, processId, user, "VIEW"), true)));
        }

        static XElement Process(Store s, XElement p, bool withInstances)
        {
            XElement m = new XElement((string)p.Attribute("kind") ?? "BPTemplate",
                new XElement("objectId", (string)p.Attribute("id")), new XElement("objectType", (string)p.Attribute("type")),
                new XElement("workflowAliasName", (string)p.Attribute("name")), new XElement("processContentType", (string)p.Attribute("contentType")),
                new XElement("status", (string)p.Attribute("status")));
            if (withInstances)
                m.Add(p.Elements("Instance").Select(i => new XElement("workflowInstances",
                    new XElement("objectId", (string)i.Attribute("id")), new XElement("objectType", "mitezo.bizcomponent.wms.model.WorkflowInstance"),
                    new XElement("status", (string)i.Attribute("status")), new XElement("instanceCreatorPriority", (string)i.Attribute("priority")),
                    new XElement("workflowInstanceNumber", (string)i.Attribute("number")), new XElement("workflowInstanceRevNumber", (string)i.Attribute("revision")),
                    new XElement("instanceTitle", (string)i.Attribute("title")), new XElement("workflowInstTargetDueTime", (string)i.Attribute("due")),
                    new XElement("workflowInstStartTime", (string)i.Attribute("started")),
                    Reply.Person(s, "createUser", (string)i.Attribute("creator")), Reply.Person(s, "ownerUser", (string)i.Attribute("owner")),
                    i.Elements("Log").Select(l => new XElement("logs", new XElement("date", (string)l.Attribute("at")),
                        Reply.Person(s, "user", (string)l.Attribute("user")), new XElement("text", l.Value))))));
            return m;
        }
    }
}
