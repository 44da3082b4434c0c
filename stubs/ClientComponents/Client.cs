// Stand-in for the client components' local side: reading the VBA collections the code hands in,
// the install folder (registry value AppInstallDir, as the code reads it), CheckoutLocations.xml,
// and showing a result in the plainest way: a line on the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;
using DMSServer;

namespace ExplorerHelper
{
    public static class Client
    {
        public static object Key(VBA.Collection c, string key)
        {
            object k = key;
            try { return c.Item(ref k); } catch (ArgumentException) { return null; }
        }

        public static string Text(VBA.Collection c, string key)
        {
            object v = Key(c, key);
            return v == null || v is System.Reflection.Missing ? null : v.ToString();
        }

        public static IEnumerable<object> Items(VBA.Collection c)
        {
            for (int i = 1; i <= c.Count(); i++) { object k = i; yield return c.Item(ref k); }
        }

        public static IEnumerable<T> Of<T>(VBA.Collection c) { return Items(c).OfType<T>(); }

        public static string InstallDir()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Mitezo\\ProjectNet\\Client"))
                return key.GetValue("AppInstallDir").ToString();
        }

        public static void Show(string text) { Console.WriteLine(text); }

        /// <summary>Shows what the reply says: done when it succeeded, else the server's message.</summary>
        public static bool Report(string reply, string done)
        {
            bool ok = Server.Succeeded(reply);
            Show(ok ? done : "Error: " + Server.MessageOf(reply));
            return ok;
        }

        static string LocationsFile() { return Path.Combine(InstallDir(), "CheckoutLocations.xml"); }

        /// <summary>Records a downloaded file in CheckoutLocations.xml, replacing an entry for the same file.</summary>
        public static void Record(string operationType, string localFile, IDictionary<string, string> fields)
        {
            string file = LocationsFile();
            XDocument doc = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("Locations"));
            string localPath = Path.GetDirectoryName(localFile) + Path.DirectorySeparatorChar;
            string fileName = Path.GetFileName(localFile);
            doc.Root.Elements("Location").Where(l => (string)l.Element("localPath") == localPath && (string)l.Element("fileName") == fileName).Remove();
            XElement location = new XElement("Location", new XElement("operationType", operationType),
                new XElement("fileName", fileName), new XElement("localPath", localPath));
            foreach (KeyValuePair<string, string> f in fields) location.Add(new XElement(f.Key, f.Value ?? ""));
            doc.Root.Add(location);
            doc.Save(file);
        }

        /// <summary>The local file last recorded for a document, or null.</summary>
        public static string LocalFile(string objectId)
        {
            string file = LocationsFile();
            if (!File.Exists(file)) return null;
            XElement l = XDocument.Load(file).Root.Elements("Location").LastOrDefault(x => (string)x.Element("objectId") == objectId);
            return l == null ? null : (string)l.Element("localPath") + (string)l.Element("fileName");
        }

        /// <summary>The fields that WatchedFileObject.store reads, from a document the code filled.</summary>
        public static Dictionary<string, string> Fields(CitObjectModel.ModelObject doc)
        {
            CitObjectModel.DocumentClass d = doc as CitObjectModel.DocumentClass;
            CitObjectModel.CompoundDocumentClass c = doc as CitObjectModel.CompoundDocumentClass;
            CitObjectModel.Folder folder = d != null ? d.parentFolder : c.parentFolder;
            CitObjectModel.Version version = d != null ? d.latestVersion : c.latestVersion;
            return new Dictionary<string, string> {
                { "objectId", doc.objectId }, { "objectType", doc.objectType }, { "Title", doc.title },
                { "Permissions", Permission(doc.permissionColl) },
                { "projectId", folder.parentSpace.objectId }, { "projectType", folder.parentSpace.objectType }, { "projectName", folder.parentSpace.objectName },
                { "latestversionid", version.objectId }, { "folderobjectId", folder.objectId }, { "folderTitle", folder.objectName }, { "folderobjectType", folder.objectType } };
        }

        public static string Name(CitObjectModel.ModelObject o) { return string.IsNullOrEmpty(o.title) ? o.objectId : o.title; }

        public static string Permission(VBA.Collection c)
        {
            return c == null || c.Count() == 0 ? "" : Items(c).Last().ToString();
        }

        /// <summary>Asks for a line on the console (the stand-in for a chooser dialog).</summary>
        public static string Ask(string prompt)
        {
            Console.Write(prompt + " ");
            return (Console.ReadLine() ?? "").Trim();
        }
    }
}
