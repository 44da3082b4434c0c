/*
 * Each test copies the sample store into its own temp folder, points the client at it through the
 * MITEZO_STORE variable and the AppInstallDir registry value, and logs in once through
 * ExplorerHelper to get a session. Tests then open documents, start MonitorFiles, edit the local
 * files and poll store.xml for new Version elements. Dispose stops the monitor and deletes the
 * folder. The environment variable and registry key are shared process-wide, so the tests sit in
 * one xUnit collection, which runs them one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Win32;
using Mitezo.Velocity.AutoCheckIn;
using Xunit;

/// <summary>The desktop client's part around MonitorFiles, on a copy of the sample store.</summary>
[Collection("store")]
public class AutoCheckInTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens, so each test instance gets a fresh root.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "autocheckin-" + Guid.NewGuid().ToString("N"));
    readonly string store, install, sessionId, loginResponse;
    readonly ExplorerHelper.ExplorerHelperClass helper = new ExplorerHelper.ExplorerHelperClassClass();
    MonitorFiles monitor;

    public AutoCheckInTests()
    {
        store = Path.Combine(root, "store");
        install = Path.Combine(root, "install");
        // The sample store is found from the test assembly's folder: one level up, then
        // stubs/SampleStore.
        Copy(Path.Combine(Path.GetDirectoryName(typeof(AutoCheckInTests).Assembly.Location), "..", "stubs", "SampleStore"), store);
        Directory.CreateDirectory(install);
        // The locations list starts as an empty Locations element.
        File.WriteAllText(Path.Combine(install, "CheckoutLocations.xml"), "<Locations></Locations>");
        Environment.SetEnvironmentVariable("MITEZO_STORE", store);
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\Mitezo\\ProjectNet\\Client"))
            key.SetValue("AppInstallDir", install);
        // VBA collections are 1-based, so index 1 is the first session.
        object first = 1;
        ZalleLia.clsCitSession session = (ZalleLia.clsCitSession)helper.AuthenticateUser().Item(ref first);
        sessionId = session.SessionId;
        loginResponse = session.LoginResponse;
    }

    public void Dispose()
    {
        // The monitor is null when the test never called Start.
        if (monitor != null) monitor.stop();
        Directory.Delete(root, true);
    }

    /// <summary>
    /// The copy is recursive, and File.Copy never meets an existing target because "to" is a new
    /// folder.
    /// </summary>
    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }

    /// <summary>
    /// The request holds the session id under the key "SessionId" as item 1 and the document,
    /// without a key, as item 2.
    /// </summary>
    VBA.Collection Request(string documentId)
    {
        CitObjectModel.DocumentClass doc = new CitObjectModel.DocumentClass();
        doc.objectId = documentId;
        doc.objectType = DMSServer.Store.DocumentType;
        VBA.Collection c = new VBA.Collection();
        object key = "SessionId", value = sessionId, item = doc, missing = System.Reflection.Missing.Value;
        c.Add(ref value, ref key, ref missing, ref missing);
        c.Add(ref item, ref missing, ref missing, ref missing);
        return c;
    }

    /// <summary>Opens a document for editing as the client does; returns its local file.</summary>
    string Open(string documentId)
    {
        VBA.Collection c = Request(documentId);
        new CitDMSFTE.FTEServicesEHClass().ExplorerDocumentOpen(ref c);
        // Single throws unless the open left exactly one file in Open/<id>, which fails the test.
        return Directory.GetFiles(Path.Combine(install, "Open", documentId)).Single();
    }

    void Start()
    {
        monitor = new MonitorFiles();
        monitor.SessionID = sessionId;
        monitor.LoginResponse = loginResponse;
        monitor.start();
    }

    XElement[] Versions(string documentId)
    {
        XDocument d = XDocument.Load(Path.Combine(store, "store.xml"));
        // Single throws unless the id appears in exactly one Document element.
        return d.Descendants("Document").Single(e => (string)e.Attribute("id") == documentId).Elements("Version").ToArray();
    }

    /// <summary>Waits until the document has the count of versions, then a little more for late events.</summary>
    XElement[] AwaitVersions(string documentId, int count)
    {
        // Polls up to 100 times at 100 ms (about 10 s), then waits 1.5 s more so extra versions
        // from late events would also be counted. The caller asserts the count it gets back.
        for (int i = 0; i < 100 && Versions(documentId).Length < count; i++) Thread.Sleep(100);
        Thread.Sleep(1500);
        return Versions(documentId);
    }

    string Content(XElement version)
    {
        return File.ReadAllText(Path.Combine(store, "files", (string)version.Attribute("id"), (string)version.Attribute("file")));
    }

    [Fact]
    public void SavedFileIsCheckedInOnceAsANewVersion()
    {
        string file = Open("D1");
        Start();
        File.AppendAllText(file, "new access road moved north\n");

        // D1 has two versions in the sample store, as the last test shows, so one save should make
        // exactly three.
        XElement[] versions = AwaitVersions("D1", 3);
        Assert.Equal(3, versions.Length);
        Assert.Equal(File.ReadAllText(file), Content(versions[2]));
    }

    [Fact]
    public void EditingCheckoutLocationsReloadsTheWatchList()
    {
        Open("D1");
        Start();
        string added = Open("D3");
        // Gives the running monitor time to act on the D3 open before the edit.
        Thread.Sleep(6000);
        TextWriter before = Console.Out;
        StringWriter shown = new StringWriter();
        // Console output is captured so the test can check that no "Error" was printed.
        Console.SetOut(shown);
        File.AppendAllText(added, "bearing moved\n");

        XElement[] versions = AwaitVersions("D3", 2);
        Console.SetOut(before);
        Assert.Equal(2, versions.Length);
        Assert.Contains("bearing moved", Content(versions[1]));
        // One save, one check-in: no second attempt of the same file.
        Assert.DoesNotContain("Error", shown.ToString());
    }

    [Fact]
    public void OnlyExistingFilesOpenedWithDownloadOpenAreWatched()
    {
        VBA.Collection c = Request("D3");
        // D3 is checked out rather than opened with ExplorerDocumentOpen. AwaitVersions waits for
        // a second version, but the assert expects none.
        helper.CheckOut(ref c);
        string checkedOut = Directory.GetFiles(Path.Combine(install, "Open", "D3")).Single();
        string gone = Open("D1");
        // D1's file is gone when the monitor starts; rewriting it afterwards must not add a
        // version.
        File.Delete(gone);
        Start();
        File.AppendAllText(checkedOut, "edited while checked out\n");
        File.WriteAllText(gone, "written again\n");

        Assert.Single(AwaitVersions("D3", 2));
        Assert.Equal(2, Versions("D1").Length);
    }

    [Fact]
    public void CheckInOfALockedOrUnchangedDocumentAddsNoVersion()
    {
        string locked = Open("D2");
        File.AppendAllText(locked, "changed\n");
        Open("D1");
        VBA.Collection both = Request("D2");
        object two = 2, missing = System.Reflection.Missing.Value;
        // Item 2 of a D1 request is its document. Adding it to the D2 request makes one check-in
        // call cover both documents.
        object item = Request("D1").Item(ref two);
        both.Add(ref item, ref missing, ref missing, ref missing);

        helper.CheckIn(ref both);

        Assert.Single(Versions("D2"));
        Assert.Equal(2, Versions("D1").Length);
    }
}
