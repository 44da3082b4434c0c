// Plays the desktop client around the auto check-in (Mitezo.Velocity.AutoCheckIn): logs in through the client components'
// stand-in (document server over the store named by MITEZO_STORE), writes the install folder into
// the registry value AppInstallDir, opens the documents given by id for editing (listed in
// CheckoutLocations.xml there), starts MonitorFiles with the session and stops it on Enter.
//   MITEZO_STORE=<store copy> examples/run autocheckin <install folder> [document id ...]
// A watched file that is saved is checked in once as a new version; editing CheckoutLocations.xml
// reloads the watch list.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using XMLLib;

class AutoCheckInExample
{
    static void Main(string[] args)
    {
        // Relative paths are made absolute first, because the value is stored in the registry and
        // must not depend on the working directory of whoever reads it; CreateDirectory does
        // nothing when the folder already exists.
        string installDir = Path.GetFullPath(args[0]);
        Directory.CreateDirectory(installDir);
        // CreateSubKey opens the key if it already exists, so SetValue overwrites any earlier
        // AppInstallDir instead of failing.
        RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\Mitezo\\ProjectNet\\Client");
        key.SetValue("AppInstallDir", installDir);
        key.Close();
        string locations = Path.Combine(installDir, "CheckoutLocations.xml");
        // An empty Locations root is written only when the file is missing, so the watch list kept
        // from an earlier run survives.
        if (!File.Exists(locations)) File.WriteAllText(locations, "<Locations></Locations>");

        ExplorerHelper.ExplorerHelperClass helper = new ExplorerHelper.ExplorerHelperClassClass();
        // AuthenticateUser hands back a VBA collection. VBA collections are 1-based, so Item with
        // index 1 is the first entry, here the session; the index goes in by ref as an object.
        VBA.Collection login = helper.AuthenticateUser();
        object first = 1;
        ZalleLia.clsCitSession session = (ZalleLia.clsCitSession)login.Item(ref first);
        string sessionId = session.SessionId;
        string loginResponse = session.LoginResponse;

        // The loop starts at 1 to skip the install folder in args[0]. Every listed document is
        // opened before monitoring starts.
        for (int i = 1; i < args.Length; i++) Open(sessionId, args[i]);

        // SessionID and LoginResponse are set before start().
        Mitezo.Velocity.AutoCheckIn.MonitorFiles monitor = new Mitezo.Velocity.AutoCheckIn.MonitorFiles();
        monitor.SessionID = sessionId;
        monitor.LoginResponse = loginResponse;
        monitor.start();
        Console.WriteLine("Watching the files in " + locations + "; save one to check it in. Enter stops.");
        // ReadLine blocks the main thread until Enter, and monitoring runs for that whole time.
        Console.ReadLine();
        monitor.stop();

        // Logout takes a collection that holds the session object. Missing.Value fills the
        // optional key, before and after arguments of Add, so the session is added unkeyed at the
        // end.
        object item = session, missing = System.Reflection.Missing.Value;
        VBA.Collection logout = helper.CreateVBACollection();
        logout.Add(ref item, ref missing, ref missing, ref missing);
        helper.Logout(ref logout);
        Marshal.ReleaseComObject(helper);
    }

    /// <summary>Finds the document by browsing the user's projects and folders, and opens it for editing.</summary>
    static void Open(string sessionId, string documentId)
    {
        // The spaces XML lists each space as a child of User. For each space, its top-level
        // folders are fetched and searched depth-first. The method returns at the first match, so
        // an id found in several places opens only once.
        ADMINADAPTORLib.IUserServices users = new ADMINADAPTORLib.AdminServiceClass();
        CXmlReader spaces = Reader(users.getAllSpacesForUserOnIdentifier(sessionId, "", null, 0));
        CXMLNodeList list = spaces.getNodeList("MitezoData/Models/User/*");
        DMSADAPTORLib.IFolderServices folders = new DMSADAPTORLib.DMSServiceClass();
        for (int i = 0; i < list.getLength(); i++)
        {
            CXMLNode space = list.getItem(i);
            // The wildcard matches whatever model element wraps the top folders in the response.
            CXMLNodeList top = Reader(folders.getSpaceFolders(sessionId, space.getValueForChild("objectId"), space.getValueForChild("objectType"), null, 0)).getNodeList("MitezoData/Models/*/folders");
            for (int j = 0; j < top.getLength(); j++)
                if (Find(folders, sessionId, space, top.getItem(j), documentId)) return;
        }
        Console.WriteLine("No document " + documentId + " in the user's projects.");
    }

    /// <summary>
    /// The folder's own documents are checked before its subfolders, and recursion goes as deep as
    /// the folders nest. A true result ends the loops of every caller up to Open.
    /// </summary>
    static bool Find(DMSADAPTORLib.IFolderServices folders, string sessionId, CXMLNode space, CXMLNode folder, string documentId)
    {
        CXmlReader elements = Reader(folders.getFolderElements(sessionId, DMSADAPTORLib.enumElementType.othItem, folder.getValueForChild("objectId"), null, 0));
        CXMLNodeList docs = elements.getNodeList("MitezoData/Models/Folder/documents");
        for (int i = 0; i < docs.getLength(); i++)
        {
            CXMLNode doc = docs.getItem(i);
            // Ids are compared with string inequality, which is ordinal and case-sensitive.
            if (doc.getValueForChild("objectId") != documentId) continue;
            CitObjectModel.DocumentClass model = new CitObjectModel.DocumentClass();
            model.objectId = documentId;
            model.objectType = doc.getValueForChild("objectType");
            model.title = doc.getValueForChild("title");
            VBA.Collection permissions = new VBA.Collection();
            // The permissions text of the listing is wrapped as the only entry of a new unkeyed
            // collection.
            object permission = doc.getValueForChild("permissions"), missing = System.Reflection.Missing.Value;
            permissions.Add(ref permission, ref missing, ref missing, ref missing);
            model.permissionColl = permissions;
            model.parentFolder.objectId = folder.getValueForChild("objectId");
            model.parentFolder.objectName = folder.getValueForChild("title");
            model.parentFolder.objectType = folder.getValueForChild("objectType");
            model.parentFolder.parentSpace.objectId = space.getValueForChild("objectId");
            // The space's name comes from its objectName child, while the folder's name at 150
            // comes from title.
            model.parentFolder.parentSpace.objectName = space.getValueForChild("objectName");
            model.parentFolder.parentSpace.objectType = space.getValueForChild("objectType");
            model.latestVersion.objectId = doc.getChildNode("latestVersion").getValueForChild("objectId");
            model.latestVersion.userFileName = doc.getChildNode("latestVersion").getValueForChild("userFileName");
            model.fileType = "FI";
            VBA.Collection request = new VBA.Collection();
            // The request collection holds the session id first, under the key "SessionId", then
            // the unkeyed document model, in the order of the two Add calls.
            object sessionKey = "SessionId", sessionValue = sessionId, item = model;
            request.Add(ref sessionValue, ref sessionKey, ref missing, ref missing);
            request.Add(ref item, ref missing, ref missing, ref missing);
            CitDMSFTE.FTEServicesEH transfer = new CitDMSFTE.FTEServicesEHClass();
            transfer.ExplorerDocumentOpen(ref request);
            return true;
        }
        // Subfolders are taken from the same getFolderElements response, so each folder is fetched
        // only once.
        CXMLNodeList sub = elements.getNodeList("MitezoData/Models/Folder/folders");
        for (int i = 0; i < sub.getLength(); i++)
            if (Find(folders, sessionId, space, sub.getItem(i), documentId)) return true;
        return false;
    }

    /// <summary>
    /// Each response gets a new reader, so no parsed state carries over from one call to the next.
    /// </summary>
    static CXmlReader Reader(string xml)
    {
        CXmlReader reader = new CXmlReader();
        reader.initWithXMLString(xml);
        return reader;
    }
}
