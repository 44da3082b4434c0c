using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DMSADAPTORLib;
using XMLLib;
using Xunit;

/// <summary>The stand-in server's rules that the commands rest on, called as the extension calls them.</summary>
[Collection("store")]
public class ServerRuleTests : IDisposable
{
    readonly string store = Path.Combine(Path.GetTempPath(), "server-rules-" + Guid.NewGuid().ToString("N"));
    readonly string sessionId;
    readonly object missing = System.Reflection.Missing.Value;

    public ServerRuleTests()
    {
        Copy(Path.Combine(Path.GetDirectoryName(typeof(ServerRuleTests).Assembly.Location), "..", "stubs", "SampleStore"), store);
        Environment.SetEnvironmentVariable("MITEZO_STORE", store);
        DMSServer.Server.Login(out sessionId);
    }

    public void Dispose() { Directory.Delete(store, true); }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }

    static bool Succeeded(string reply)
    {
        CXmlReader reader = new CXmlReader();
        reader.initWithXMLString(reply);
        return reader.Succeeded();
    }

    XElement Stored(string id)
    {
        return XDocument.Load(Path.Combine(store, "store.xml")).Descendants().SingleOrDefault(e => (string)e.Attribute("id") == id);
    }

    [Fact]
    public void ALockKeepsOthersOutAndOnlyItsOwnerUnlocks()
    {
        DMSService documents = new DMSService();
        string lockD1 = "<Document><objectId>D1</objectId><reasonForLock>noreason</reasonForLock></Document>";

        Assert.True(Succeeded(documents.lockDMSEntities(sessionId, lockD1, missing, 0)));
        Assert.Equal("jdoe", (string)Stored("D1").Attribute("lockedBy"));
        string unlockOthers = documents.unlockDMSEntities(sessionId, "<Document><objectId>D2</objectId></Document>", missing, 0);
        Assert.False(Succeeded(unlockOthers));
        Assert.Contains("locked by rsmith", unlockOthers);
        Assert.False(Succeeded(documents.deleteDocuments(sessionId, new[] { "D3", "D2" }, missing, 0)));
        Assert.NotNull(Stored("D3"));
        Assert.True(Succeeded(documents.unlockDMSEntities(sessionId, lockD1, missing, 0)));
        Assert.Null(Stored("D1").Attribute("lockedBy"));
    }

    [Fact]
    public void PermissionsComeFromTheNearestEntryAndLimitChanges()
    {
        IFolderServices folders = new DMSServiceClass();
        string reports = folders.getFolderElements(sessionId, enumElementType.othItem, "F1", null, 0);
        string inReports = "<Folder><title>Archive</title><parentType>mitezo.bizcomponent.dms.model.Folder</parentType><parentFolder><objectId>F3</objectId></parentFolder><contentObjectType>SIMPLEFOLDER</contentObjectType></Folder>";

        Assert.Contains("<permissions>FULLCONTROL</permissions>", reports);
        string denied = folders.createFolders(sessionId, inReports, null, 1);
        Assert.False(Succeeded(denied));
        Assert.Contains("MODIFY", denied);
        Assert.Contains("<permissions>VIEW</permissions>", folders.getSpaceFolders(sessionId, "P1", "", null, 0));
        Assert.True(Succeeded(folders.createFolders(sessionId, inReports.Replace("F3", "F1"), null, 1)));
        Assert.False(Succeeded(folders.createFolders(sessionId, inReports.Replace("F3", "F1"), null, 1)));
    }

    [Fact]
    public void AFolderDoesNotMoveIntoItselfAndACopyTakesNewIds()
    {
        Assert.False(Succeeded(DMSServer.Server.CopyMove(sessionId, new[] { "F1" }, "F2", true)));
        Assert.Equal("P1", (string)Stored("F1").Parent.Attribute("id"));

        Assert.True(Succeeded(DMSServer.Server.CopyMove(sessionId, new[] { "F2" }, "F5", false)));
        XElement copy = Stored("F5").Elements("Folder").Single();
        Assert.NotEqual("F2", (string)copy.Attribute("id"));
        Assert.Equal(new[] { "Bearing detail", "Drawing set" }, copy.Elements("Document").Select(d => (string)d.Attribute("title")));
        Assert.Equal(2, Stored("F2").Elements("Document").Count());
    }
}
