// Stand-in document server: the answers, in the shape the callers read
// (MitezoData/Models with status and severity, ServiceMessageList for errors), built from the store.
using System.Linq;
using System.Xml.Linq;

namespace DMSServer
{
    public static class Reply
    {
        public static string Ok(params object[] models)
        {
            return new XElement("MitezoData", new XElement("Models", new XAttribute("status", 0), new XAttribute("severity", 0), models)).ToString();
        }

        /// <summary>A failed call: status 1, severity 3, one message "id[0]text" as errorHelper splits it.</summary>
        public static string Error(string id, string text)
        {
            return new XElement("MitezoData", new XElement("Models", new XAttribute("status", 1), new XAttribute("severity", 3),
                new XElement("ServiceMessageList", new XAttribute("severity", 3),
                    new XElement("ServiceMessage", new XElement("Message", id + "[0]" + text))))).ToString();
        }

        public static XElement Person(Store s, string name, string userId)
        {
            XElement u = s.User(userId);
            return new XElement(name, new XElement("objectId", userId),
                new XElement("firstName", u == null ? userId : (string)u.Attribute("firstName")),
                new XElement("lastName", u == null ? "" : (string)u.Attribute("lastName")));
        }

        public static string SpaceElement(string type)
        {
            if (type.EndsWith(".OrganizationUnitSpace")) return "OrgUnitSpace";
            if (type.EndsWith(".OrganizationProjectSpace")) return "OrganizationProjectSpace";
            return "Project";
        }

        public static XElement Space(Store s, XElement space, string user)
        {
            return new XElement(SpaceElement((string)space.Attribute("type")),
                new XElement("objectId", (string)space.Attribute("id")),
                new XElement("objectName", (string)space.Attribute("name")),
                new XElement("objectType", (string)space.Attribute("type")),
                Person(s, "ownerUser", (string)space.Attribute("owner")),
                new XElement("permissions", s.Permission(space, user)));
        }

        /// <summary>A folder, document or binder as a child element named name.</summary>
        public static XElement Item(Store s, XElement e, string user, string name)
        {
            XElement m = new XElement(name,
                new XElement("objectId", (string)e.Attribute("id")),
                new XElement("objectType", Store.TypeOf(e)),
                new XElement("title", (string)e.Attribute("title")),
                new XElement("lockStatus", e.Attribute("lockedBy") != null ? "true" : "false"),
                new XElement("originated", (string)e.Attribute("originated")),
                Person(s, "creator", (string)e.Attribute("creator")),
                Person(s, "owner", (string)e.Attribute("owner") ?? (string)e.Attribute("creator")),
                new XElement("permissions", s.Permission(e, user)));
            if (e.Name == "Document")
            {
                m.Add(new XElement("documentNumber", (string)e.Attribute("number")),
                      new XElement("fileType", (string)e.Attribute("fileType") ?? "FI"),
                      new XElement("checkedOutBy", (string)e.Attribute("checkedOutBy")));
                XElement v = s.Latest(e);
                m.Add(v != null ? Version(s, v, "latestVersion") : new XElement("latestVersion", new XElement("objectId"), new XElement("versionNumber"),
                    new XElement("revisionNumber"), new XElement("userFileName"), new XElement("fileSize"),
                    new XElement("uploadDate", (string)e.Attribute("originated")), Person(s, "creator", (string)e.Attribute("creator"))));
            }
            if (e.Name == "Binder")
                m.Add(new XElement("binderStatus", (string)e.Attribute("status")),
                      new XElement("entries", e.Elements("Entry").Select(x => new XElement("objectId", (string)x.Attribute("ref")))));
            return m;
        }

        public static XElement Version(Store s, XElement v, string name)
        {
            return new XElement(name,
                new XElement("objectId", (string)v.Attribute("id")),
                new XElement("versionNumber", (string)v.Attribute("number")),
                new XElement("revisionNumber", (string)v.Attribute("revision")),
                new XElement("userFileName", (string)v.Attribute("file")),
                new XElement("fileSize", (string)v.Attribute("size")),
                new XElement("uploadDate", (string)v.Attribute("uploaded")),
                Person(s, "creator", (string)v.Attribute("creator")));
        }

        public static string ChildName(XElement e)
        {
            if (e.Name == "Folder") return "folders";
            if (e.Name == "Binder") return "binders";
            return (string)e.Attribute("compound") == "true" ? "compoundDocuments" : "documents";
        }
    }
}
