// Stand-in document server: keeps projects, folders, documents with their versions and files,
// binders, locks, permissions, history and business processes in one folder on this machine
// (setting: environment variable MITEZO_STORE). store.xml is the index; each version's file lies
// in files/<versionId>/<file name>. No network; every answer is built from these data.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DMSServer
{
    public class Store
    {
        public const string Setting = "MITEZO_STORE";
        public const string FolderType = "mitezo.bizcomponent.dms.model.Folder";
        public const string DocumentType = "mitezo.bizcomponent.dms.model.Document";
        public const string CompoundType = "mitezo.bizcomponent.dms.model.CompoundDocument";
        public const string BinderType = "mitezo.bizcomponent.dms.model.Binder";

        public readonly string Root;
        public readonly XDocument Doc;

        Store(string root)
        {
            Root = root;
            Doc = XDocument.Load(Path.Combine(root, "store.xml"));
        }

        /// <summary>Reads the store named by the setting; each call sees what other processes saved.</summary>
        public static Store Open()
        {
            string root = Environment.GetEnvironmentVariable(Setting);
            if (string.IsNullOrEmpty(root))
                throw new InvalidOperationException("Set " + Setting + " to the document store's folder.");
            return new Store(root);
        }

        /// <summary>Written beside and then put in place, so that no reader sees half a store.</summary>
        public void Save()
        {
            string path = Path.Combine(Root, "store.xml"), written = path + ".new";
            Doc.Save(written);
            File.Replace(written, path, null);
        }

        public XElement Top { get { return Doc.Root; } }

        public XElement Find(string id)
        {
            return string.IsNullOrEmpty(id) ? null : Top.Descendants().FirstOrDefault(e => (string)e.Attribute("id") == id);
        }

        public XElement User(string userId)
        {
            return Top.Elements("User").FirstOrDefault(u => (string)u.Attribute("id") == userId);
        }

        /// <summary>The user a session belongs to, or null when the session is unknown.</summary>
        public string SessionUser(string sessionId)
        {
            XElement s = Top.Elements("Session").FirstOrDefault(e => (string)e.Attribute("id") == sessionId);
            return s == null ? null : (string)s.Attribute("user");
        }

        public string NewId(string prefix)
        {
            int next = (int?)Top.Attribute("next") ?? 1;
            Top.SetAttributeValue("next", next + 1);
            return prefix + next;
        }

        public static string Now() { return DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss.fff"); }

        /// <summary>The user's permission on an object: its own entry, else its parent's.</summary>
        public string Permission(XElement e, string userId)
        {
            for (; e != null; e = e.Parent)
            {
                XElement acl = e.Elements("Acl").FirstOrDefault(a => (string)a.Attribute("user") == userId);
                if (acl != null) return (string)acl.Attribute("level");
            }
            return "VIEW";
        }

        public static bool Allows(string level, string needed)
        {
            string[] order = { "VIEW", "TRANSPORTEXPORT", "PUBLISH", "MODIFY", "FULLCONTROL", "ENTERPRISE" };
            return Array.IndexOf(order, level.ToUpper()) >= Array.IndexOf(order, needed);
        }

        public XElement Space(XElement e)
        {
            return e.AncestorsAndSelf("Space").FirstOrDefault();
        }

        public static string TypeOf(XElement e)
        {
            switch (e.Name.LocalName)
            {
                case "Folder": return FolderType;
                case "Binder": return BinderType;
                case "Document": return (string)e.Attribute("compound") == "true" ? CompoundType : DocumentType;
                default: return (string)e.Attribute("type");
            }
        }

        public XElement Latest(XElement doc)
        {
            return doc.Elements("Version").LastOrDefault();
        }

        public string FilePath(XElement version)
        {
            return Path.Combine(Root, "files", (string)version.Attribute("id"), (string)version.Attribute("file"));
        }

        /// <summary>Adds a version holding a copy of the given file; the first version is 1.</summary>
        public XElement AddVersion(XElement doc, string sourceFile, string userId, string fileName)
        {
            XElement last = Latest(doc);
            int number = last == null ? 1 : (int)last.Attribute("number") + 1;
            XElement v = new XElement("Version",
                new XAttribute("id", NewId("V")),
                new XAttribute("number", number),
                new XAttribute("revision", last == null ? "A" : (string)last.Attribute("revision")),
                new XAttribute("file", fileName ?? Path.GetFileName(sourceFile)),
                new XAttribute("uploaded", Now()),
                new XAttribute("creator", userId));
            doc.Add(v);
            string target = FilePath(v);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            if (sourceFile != null) File.Copy(sourceFile, target); else File.WriteAllBytes(target, new byte[0]);
            v.SetAttributeValue("size", new FileInfo(target).Length);
            return v;
        }

        public void Log(XElement e, string userId, string action)
        {
            e.Add(new XElement("Event", new XAttribute("at", Now()), new XAttribute("user", userId), new XAttribute("action", action)));
        }
    }
}
