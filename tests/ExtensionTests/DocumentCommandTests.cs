/*
 * Drives document and compound-document commands through a Shell on a copy of the sample store and
 * on an install folder, both owned by this class. MITEZO_STORE names the store, and the registry's
 * AppInstallDir value names the install folder. Doc, Version and Compound build Document elements
 * and write each version's file into the store's files folder. InNewFolder saves those elements
 * into store.xml beside an empty target folder and walks in. Replying runs command lines with
 * console replies and returns the shell and console text. The last tests open or download a file,
 * edit it on disk and poll with Within until a check-in shows in store.xml.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using SelriLio;
using ShellHost;
using SingletonClass;
using Xunit;

/// <summary>
/// The document and compound-document commands (one and several selected) as the shell stand-in
/// drives them, on a store copy of this class's own: each test puts its own documents into a new
/// folder of it, beside a new empty folder that copies and moves go to.
/// </summary>
public class DocumentCommandTests : IDisposable
{
    // One run's own store and install folders: other runs may go on beside it.
    static readonly string run = Guid.NewGuid().ToString("N").Substring(0, 8);
    /// <summary>
    /// Both folders end in the run's random suffix so that runs side by side never share them, and
    /// the exit handler deletes both.
    /// </summary>
    static readonly string store = Path.Combine(Path.GetTempPath(), "document-tests-store-" + run);
    static readonly string install = Path.Combine(Path.GetTempPath(), "document-tests-install-" + run);
    /// <summary>
    /// folders numbers the folder pairs made by InNewFolder, and documents numbers the document
    /// ids. Both count across all the class's tests, so ids never repeat within the shared store.
    /// </summary>
    static int folders, documents;

    /// <summary>
    /// output receives the Shell's text, and console receives Console.Out, where the client
    /// components print.
    /// </summary>
    readonly StringWriter output = new StringWriter(), console = new StringWriter();
    readonly TextWriter consoleBefore = Console.Out;
    readonly string storeBefore = Environment.GetEnvironmentVariable("MITEZO_STORE");
    readonly Shell shell;

    static DocumentCommandTests()
    {
        TestStore.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainClass).Assembly.Location), "..", "stubs", "SampleStore"), store);
        // An install folder of this class's own: the Open, View and Downloads folders and CheckoutLocations.xml.
        Directory.CreateDirectory(Path.Combine(install, "Downloads"));
        Directory.CreateDirectory(Path.Combine(install, "logs"));
        // The checkout list starts empty. Open adds Location records to it, and the open test
        // reads the last one back.
        File.WriteAllText(Path.Combine(install, "CheckoutLocations.xml"), "<Locations></Locations>");
        // Both folders are removed only at process exit, since every test of the class uses them.
        AppDomain.CurrentDomain.ProcessExit += (s, e) => { Directory.Delete(store, true); Directory.Delete(install, true); };
        Shell.Install();
    }

    public DocumentCommandTests()
    {
        Environment.SetEnvironmentVariable("MITEZO_STORE", store);
        // Sets AppInstallDir, under the LocalMachine hive, to the install folder before the Shell
        // is built. Writing to that hive normally needs administrative rights.
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Mitezo\ProjectNet\Client"))
            key.SetValue("AppInstallDir", install);
        Console.SetOut(console);
        Console.SetIn(new StringReader(""));
        shell = new Shell(output);
        // Sessions live in the store: another store's session is no session here.
        TestSession.LogOut();
        // Unlike the binder tests, Login runs on the test's own shell. Its text lands in output,
        // and the next Replying clears it.
        shell.Execute("run Login");
    }

    public void Dispose()
    {
        // The shell is disposed before the logout, and Shell.Install runs again before the console
        // and MITEZO_STORE are restored.
        shell.Dispose();
        TestSession.LogOut();
        Shell.Install();
        Console.SetOut(consoleBefore);
        Environment.SetEnvironmentVariable("MITEZO_STORE", storeBefore);
    }

    /// <summary>Runs the lines, answering console prompts with the replies; returns what the shell and the client components wrote.</summary>
    string Replying(string replies, params string[] lines)
    {
        // All the lines read from the one reader, so replies are taken in the order the prompts
        // come, across lines.
        Console.SetIn(new StringReader(replies));
        output.GetStringBuilder().Clear();
        console.GetStringBuilder().Clear();
        foreach (string line in lines) shell.Execute(line);
        return output.ToString() + console.ToString();
    }

    /// <summary>
    /// With no replies, any prompt reads end of input.
    /// </summary>
    string Run(params string[] lines) { return Replying("", lines); }

    static XDocument Store() { return XDocument.Load(Path.Combine(store, "store.xml")); }

    /// <summary>
    /// Searches all elements, not only documents, so folders and versions are found by id too.
    /// SingleOrDefault returns null once the id is gone, which the delete tests check, and throws
    /// if two elements share the id.
    /// </summary>
    static XElement Find(string id) { return Store().Descendants().SingleOrDefault(e => (string)e.Attribute("id") == id); }

    /// <summary>A document (id DnX) of one version whose file, named after the title, holds "TITLE, version 1.".</summary>
    static XElement Doc(string title, params object[] extra)
    {
        // The counter is incremented before use, so the first document is D1X. The X suffix keeps
        // these ids apart from the sample store's D1 and D3.
        string id = "D" + ++documents + "X";
        return new XElement("Document", new XAttribute("id", id), new XAttribute("title", title), new XAttribute("number", "DOC-" + id),
            new XAttribute("originated", "2024-05-01T10:00:00.000"), new XAttribute("creator", "jdoe"), new XAttribute("owner", "jdoe"),
            Version(id, 1, title), extra);
    }

    static XElement Version(string docId, int number, string title)
    {
        // For example, docId D4X with number 2 and title Revised plan gives file revised-plan.txt,
        // text "Revised plan, version 2." and version id V4X2.
        string file = FileOf(title), text = title + ", version " + number + ".", id = "V" + docId.Substring(1) + number;
        // The file sits in files/<version id>, where the check-in tests read a stored version's
        // text back.
        Directory.CreateDirectory(Path.Combine(store, "files", id));
        File.WriteAllText(Path.Combine(store, "files", id, file), text);
        // size is the text's length in characters, which matches the bytes written for these ASCII
        // titles.
        return new XElement("Version", new XAttribute("id", id), new XAttribute("number", number), new XAttribute("revision", "A"),
            new XAttribute("file", file), new XAttribute("uploaded", "2024-05-0" + number + "T10:00:00.000"), new XAttribute("creator", "jdoe"),
            new XAttribute("size", text.Length));
    }

    /// <summary>
    /// For example, "Checked in plan" gives checked-in-plan.txt, and tests use this to predict the
    /// names of downloaded and opened files.
    /// </summary>
    static string FileOf(string title) { return title.ToLower().Replace(' ', '-') + ".txt"; }

    static string Id(XElement doc) { return (string)doc.Attribute("id"); }

    /// <summary>Puts the documents into a new folder FnX of Harbour Bridge, beside an empty folder FnT, and walks into the first; returns n.</summary>
    int InNewFolder(params object[] content)
    {
        // For example, n = 2 adds F2X, "Document tests 2", holding the content, and the empty F2T,
        // "Target 2". Copy and move prompts are then answered with F2T.
        int n = ++folders;
        XDocument d = Store();
        XElement space = d.Root.Elements("Space").First();
        space.Add(Folder("F" + n + "X", "Document tests " + n, content), Folder("F" + n + "T", "Target " + n));
        d.Save(Path.Combine(store, "store.xml"));
        // After the walk, "run View 1" and the like address the folder's items by position.
        Run("list", "cd Harbour Bridge", "cd Documents", "cd Document tests " + n);
        return n;
    }

    static XElement Folder(string id, string title, params object[] content)
    {
        return new XElement("Folder", new XAttribute("id", id), new XAttribute("title", title), new XAttribute("kind", "Documents"),
            new XAttribute("originated", "2024-05-01T09:00:00.000"), new XAttribute("creator", "jdoe"), new XAttribute("owner", "jdoe"), content);
    }

    static XElement Compound(string title, params string[] references)
    {
        // A compound document is a Doc with compound="true" and one Reference per id, and it still
        // gets a version file of its own.
        return Doc(title, new XAttribute("compound", "true"), references.Select(r => new XElement("Reference", new XAttribute("ref", r))));
    }

    [Fact]
    public void ViewShowsTheLatestFile()
    {
        InNewFolder(Doc("Viewed plan"));
        // View prints the latest version's file text, which Doc sets to the title followed by ",
        // version 1.".
        Assert.Contains("Viewed plan, version 1.", Run("run View 1"));
    }

    [Fact]
    public void OpenDownloadsForEditingAndRecordsTheDocumentWithItsFolder()
    {
        XElement doc = Doc("Opened plan");
        int n = InNewFolder(doc);
        Run("run Open 1");
        Assert.Equal("Opened plan, version 1.", File.ReadAllText(Path.Combine(install, "Open", Id(doc), "opened-plan.txt")));
        // Last picks the final record for this document in case several exist.
        XElement location = XDocument.Load(Path.Combine(install, "CheckoutLocations.xml")).Root.Elements("Location").Last(l => (string)l.Element("objectId") == Id(doc));
        Assert.Equal("DOWNLOADOPEN", (string)location.Element("operationType"));
        Assert.Equal("F" + n + "X", (string)location.Element("folderobjectId"));
        Assert.Equal("Document tests " + n, (string)location.Element("folderTitle"));
    }

    [Fact]
    public void CopyToCopiesIntoTheFolderAskedFor()
    {
        XElement doc = Doc("Copied plan");
        int n = InNewFolder(doc);
        // The reply names the target folder by id.
        Assert.Contains("Copied 1 item(s) to F" + n + "T.", Replying("F" + n + "T\n", "run Copy To 1"));
        Assert.NotNull(Find(Id(doc)));
        XElement copy = Find("F" + n + "T").Element("Document");
        Assert.Equal("Copied plan", (string)copy.Attribute("title"));
        // The original stays in place, and the copy gets a new id.
        Assert.NotEqual(Id(doc), Id(copy));
    }

    [Fact]
    public void MoveToMovesIntoTheFolderAskedForThenRefreshes()
    {
        XElement doc = Doc("Moved plan");
        int n = InNewFolder(doc, Doc("Staying plan"));
        string shown = Replying("F" + n + "T\n", "run Move To 1");
        Assert.Contains("(refresh)", shown);
        // After the move, the refreshed source folder holds only Staying plan.
        Assert.Contains("1 items", shown);
        Assert.Equal("F" + n + "T", (string)Find(Id(doc)).Parent.Attribute("id"));
    }

    [Fact]
    public void DownloadWritesTheFile()
    {
        InNewFolder(Doc("Downloaded plan"));
        string file = Path.Combine(install, "Downloads", "downloaded-plan.txt");
        // A file left by an earlier test is deleted first, so only this download can satisfy the
        // check.
        File.Delete(file);
        Run("run Download 1");
        Assert.Equal("Downloaded plan, version 1.", File.ReadAllText(file));
    }

    [Fact]
    public void CheckOutMarksTheDocumentAndDownloadsIt()
    {
        XElement doc = Doc("Checked out plan");
        InNewFolder(doc);
        // Check Out sets checkedOutBy and also places the file in the Open folder, as Open does.
        Assert.Contains("(refresh)", Run("run Check Out 1"));
        Assert.Equal("jdoe", (string)Find(Id(doc)).Attribute("checkedOutBy"));
        Assert.True(File.Exists(Path.Combine(install, "Open", Id(doc), "checked-out-plan.txt")));
    }

    [Fact]
    public void CheckInStoresTheEditedCopyAsANewVersion()
    {
        XElement doc = Doc("Checked in plan");
        InNewFolder(doc);
        Run("run Check Out 1");
        // The checked-out copy is edited on disk so that Check In has a changed file to send.
        File.AppendAllText(Path.Combine(install, "Open", Id(doc), "checked-in-plan.txt"), " Edited.");
        // The refreshed row shows the size column as 1 KB.
        Assert.Contains("[1] Checked in plan | Checked in plan |  | 1 KB | ", Run("run Check In 1"));
        XElement stored = Find(Id(doc));
        Assert.Equal(2, stored.Elements("Version").Count());
        Assert.Null(stored.Attribute("checkedOutBy"));
    }

    [Fact]
    public void AnEmptyDocumentIsCheckedInFromTheFileAskedForAndThenViewed()
    {
        // A document with a fileType but no Version, and so no file. The menu lists View as
        // disabled until a check-in gives it one.
        XElement empty = new XElement("Document", new XAttribute("id", "E" + ++documents + "X"), new XAttribute("title", "Empty sheet"),
            new XAttribute("number", "DOC-E"), new XAttribute("fileType", "EF"), new XAttribute("originated", "2024-05-01T10:00:00.000"),
            new XAttribute("creator", "jdoe"), new XAttribute("owner", "jdoe"));
        InNewFolder(empty);
        Assert.Contains("  View (disabled)", Run("menu 1"));
        // With no local copy, Check In asks for a path, and the empty reply ends the command with
        // this message.
        Assert.Contains("has no local copy to check in", Replying("\n", "run Check In 1"));
        string file = Path.Combine(install, "empty-sheet.txt");
        File.WriteAllText(file, "Filled in.");
        // The second attempt answers the prompt with the path of an existing file.
        Assert.Contains("[1] Empty sheet | Empty sheet |  | 1 KB |", Replying(file + "\n", "run Check In 1"));
        Assert.Contains("Filled in.", Run("run View 1"));
    }

    [Fact]
    public void LockMarksTheDocumentAndUnlockClearsIt()
    {
        XElement doc = Doc("Locked plan");
        InNewFolder(doc);
        Assert.Contains("[1] Locked plan | Locked plan | X |", Run("run Lock 1"));
        Assert.Equal("jdoe", (string)Find(Id(doc)).Attribute("lockedBy"));
        Assert.Contains("[1] Locked plan | Locked plan |  |", Run("run Unlock 1"));
        Assert.Null(Find(Id(doc)).Attribute("lockedBy"));
    }

    [Fact]
    public void DeleteAsksFirst()
    {
        XElement doc = Doc("Deleted plan");
        InNewFolder(doc);
        shell.Answer("No", null);
        Assert.Contains("Are you sure that you want to delete 'Deleted plan'", Run("run Delete 1"));
        Assert.NotNull(Find(Id(doc)));
        shell.Answer("Yes", null);
        Assert.Contains("0 items", Run("run Delete 1"));
        Assert.Null(Find(Id(doc)));
    }

    [Fact]
    public void ShowPreviousRevisionsListsTheVersions()
    {
        XElement doc = Doc("Revised plan");
        // A second Version of the same document, with its own file written by Version.
        doc.Add(Version(Id(doc), 2, "Revised plan"));
        InNewFolder(doc);
        string shown = Run("run Show Previous Revisions 1");
        Assert.Contains("versionNumber: 2", shown);
        Assert.Contains("versionNumber: 1", shown);
    }

    [Fact]
    public void ShowReferenceFilesListsTheCompoundDocumentsReferences()
    {
        InNewFolder(Compound("Referring set", "D1", "D3"));
        // The compound document's menu lists the command without "(disabled)".
        Assert.Contains("  Show Reference Files", Run("menu 1"));
        string shown = Run("run Show Reference Files 1");
        // These titles come from the referenced sample documents D1 and D3.
        Assert.Contains("title: Site plan", shown);
        Assert.Contains("title: Bearing detail", shown);
    }

    [Fact]
    public void SecurityShowsTheLevelsAndGivesOne()
    {
        XElement doc = Doc("Secured plan");
        InNewFolder(doc);
        // The reply grants publish to another user, and the assertion expects the level stored in
        // upper case.
        Assert.Contains("jdoe  FULLCONTROL", Replying("rsmith publish\n", "run Security 1"));
        Assert.Equal("PUBLISH", (string)Find(Id(doc)).Elements("Acl").Single(a => (string)a.Attribute("user") == "rsmith").Attribute("level"));
    }

    [Fact]
    public void PropertiesShowTheDocumentThenRefresh()
    {
        XElement doc = Doc("Described plan");
        InNewFolder(doc);
        string shown = Run("run Properties 1");
        Assert.Contains("documentNumber: DOC-" + Id(doc), shown);
        Assert.Contains("(refresh)", shown);
    }

    [Fact]
    public void HistoryShowsTheDocumentEvents()
    {
        InNewFolder(Doc("Plan with history", new XElement("Event", new XAttribute("at", "2024-05-04T11:00:00.000"),
            new XAttribute("user", "rsmith"), new XAttribute("action", "Approved"))));
        Assert.Contains("action: Approved", Run("run History 1"));
    }

    [Fact]
    public void SeveralDocumentsAreCopiedTogether()
    {
        int n = InNewFolder(Doc("First copied"), Compound("Second copied", "D1"));
        Assert.Contains("Copied 2 item(s)", Replying("F" + n + "T\n", "run Copy To 1 2"));
        // Both copies land in the target folder in selection order.
        Assert.Equal(new[] { "First copied", "Second copied" }, Find("F" + n + "T").Elements("Document").Select(d => (string)d.Attribute("title")));
    }

    [Fact]
    public void SeveralDocumentsAreMovedTogether()
    {
        int n = InNewFolder(Doc("First moved"), Doc("Second moved"), Doc("Kept"));
        // Kept is the one document left, so it moves up to [1] in the refreshed source folder.
        Assert.Contains("[1] Kept", Replying("F" + n + "T\n", "run Move To 1 2"));
        Assert.Equal(new[] { "First moved", "Second moved" }, Find("F" + n + "T").Elements("Document").Select(d => (string)d.Attribute("title")));
    }

    [Fact]
    public void ADocumentAndACompoundDocumentAreLockedAndUnlockedTogether()
    {
        XElement doc = Doc("Locked first"), set = Compound("Locked set", "D1");
        InNewFolder(doc, set);
        Run("run Lock 1 2");
        Assert.Equal("jdoe", (string)Find(Id(doc)).Attribute("lockedBy"));
        Assert.Equal("jdoe", (string)Find(Id(set)).Attribute("lockedBy"));
        Run("run Unlock 1 2");
        Assert.Null(Find(Id(doc)).Attribute("lockedBy"));
        Assert.Null(Find(Id(set)).Attribute("lockedBy"));
    }

    [Fact]
    public void SeveralDocumentsAreDeletedTogether()
    {
        XElement doc = Doc("Deleted first"), set = Compound("Deleted set", "D1");
        InNewFolder(doc, set, Doc("Kept"));
        shell.Answer("Yes", null);
        Assert.Contains("[1] Kept", Run("run Delete 1 2"));
        Assert.Null(Find(Id(doc)));
        Assert.Null(Find(Id(set)));
    }

    [Fact]
    public void SeveralDocumentsAreDownloadedTogether()
    {
        InNewFolder(Doc("Downloaded first"), Compound("Downloaded set", "D1"));
        // Files from earlier runs are deleted so that only this download counts.
        foreach (string title in new[] { "Downloaded first", "Downloaded set" }) File.Delete(Path.Combine(install, "Downloads", FileOf(title)));
        Run("run Download 1 2");
        Assert.True(File.Exists(Path.Combine(install, "Downloads", "downloaded-first.txt")));
        Assert.True(File.Exists(Path.Combine(install, "Downloads", "downloaded-set.txt")));
    }

    [Fact]
    public void SecurityAndPropertiesOfSeveralDocumentsShowEach()
    {
        XElement doc = Doc("Shown first"), set = Compound("Shown set", "D1");
        InNewFolder(doc, set);
        // One empty line answers each selected document's Security prompt.
        string security = Replying("\n\n", "run Security 1 2");
        Assert.Contains("Security of " + Id(doc) + ":", security);
        Assert.Contains("Security of " + Id(set) + ":", security);
        string properties = Run("run Properties 1 2");
        Assert.Contains("title: Shown first", properties);
        Assert.Contains("title: Shown set", properties);
        Assert.Contains("(refresh)", properties);
    }

    [Fact]
    public void ServerErrorsAreShownAndChangeNothing()
    {
        // held is locked by another user, and free is the second selection for the Delete below.
        XElement held = Doc("Held plan", new XAttribute("lockedBy", "rsmith")), free = Doc("Free plan");
        InNewFolder(held, free);
        shell.Answer("OK", null);
        Assert.Contains("'Held plan' is locked by rsmith.", Run("run Lock 1"));
        shell.Answer("Yes", null);
        shell.Answer("OK", null);
        // Deleting both fails on the held document, and the assertions show that the free one is
        // still present afterwards.
        Assert.Contains("'Held plan' is locked by rsmith.", Run("run Delete 1 2"));
        Assert.Equal("rsmith", (string)Find(Id(held)).Attribute("lockedBy"));
        Assert.NotNull(Find(Id(free)));
        // Check Out reports the same lock as text with an "Error: " prefix.
        Assert.Contains("Error: 'Held plan' is locked by rsmith.", Run("run Check Out 1"));
    }

    [Fact]
    public void ADocumentThatIsOnlyVisibleIsViewedButNotChanged()
    {
        // The logged-in user has only VIEW on this document, so Lock and Download are disabled,
        // but View still works.
        InNewFolder(Doc("Visible plan", new XElement("Acl", new XAttribute("user", "jdoe"), new XAttribute("level", "VIEW"))));
        string menu = Run("menu 1");
        Assert.Contains("  Lock (disabled)", menu);
        Assert.Contains("  Download (disabled)", menu);
        Assert.Contains("Visible plan, version 1.", Run("run View 1"));
    }

    [Fact]
    public void AnUnknownItemTypeIsRefused()
    {
        Run("list");
        // Built directly, outside the store, with a type name the item code does not handle.
        Item item = new Item("Odd", "false", "1", "", "1", "A", "odd.txt", "Jane Doe", "Jane Doe", "X1", "mitezo.unknown", "V1", "P1",
            "mitezo.bizcomponent.admin.model.Project", "Harbour Bridge", "FULLCONTROL", "", "", "F1", "Drawings", "mitezo.bizcomponent.dms.model.Folder", false, "");
        shell.Answer("OK", null);
        item.Lock(shell, EventArgs.Empty);
        Assert.Contains("Unknown Item Type", output.ToString());
        // Cleared so the second assertion sees only Delete's refusal.
        output.GetStringBuilder().Clear();
        shell.Answer("OK", null);
        item.Delete(shell, EventArgs.Empty);
        Assert.Contains("Unknown Item Type", output.ToString());
    }

    // ---- auto check-in: the file watchers raise their events on threads of their own ----

    /// <summary>Pumps the test thread's messages (the shell answers dialogs from them) until the condition holds or the seconds are up.</summary>
    static bool Within(double seconds, Func<bool> condition)
    {
        // Checks every 50 ms, and DoEvents runs the queued messages through which the shell
        // answers dialogs. A condition that never holds turns this into a plain pumping wait.
        for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50))
        {
            Application.DoEvents();
            if (condition()) return true;
        }
        // One last check after the deadline, so a condition met during the final sleep still
        // counts.
        return condition();
    }

    static int Versions(XElement doc) { return Find(Id(doc)).Elements("Version").Count(); }

    /// <summary>Opens the document for editing and waits out the monitor's reloads of CheckoutLocations.xml; returns the local file.</summary>
    string Opened(XElement doc)
    {
        InNewFolder(doc);
        Run("run Open 1");
        Thread.Sleep(5000);
        return Path.Combine(install, "Open", Id(doc), FileOf((string)doc.Attribute("title")));
    }

    [Fact]
    public void ASavedFileThatWasOpenedForEditingIsCheckedInOnce()
    {
        XElement doc = Doc("Watched plan");
        string file = Opened(doc);
        File.AppendAllText(file, " Edited.");
        // The first save has to produce exactly one new version within ten seconds.
        Assert.True(Within(10, () => Versions(doc) == 2));
        File.AppendAllText(file, " Edited again.");
        // Pumps for three seconds so that a check-in caused by the second save would have time to
        // show.
        Within(3, () => false);
        Assert.Equal(2, Versions(doc));
        // The stored version's file holds the text as it was at the first save.
        Assert.Equal("Watched plan, version 1. Edited.", File.ReadAllText(Path.Combine(store, "files", (string)Find(Id(doc)).Elements("Version").Last().Attribute("id"), "watched-plan.txt")));
        Assert.DoesNotContain("Error", console.ToString());
    }

    [Fact]
    public void AfterLogoutASavedFileIsNotSent()
    {
        XElement doc = Doc("Unwatched plan");
        string file = Opened(doc);
        // Logs out after opening, so the save below must add no version and print nothing at all.
        TestSession.LogOut();
        console.GetStringBuilder().Clear();
        File.AppendAllText(file, " Edited.");
        Within(3, () => false);
        Assert.Equal(1, Versions(doc));
        Assert.Equal("", console.ToString());
    }

    /// <summary>Watches a downloaded copy of a new document with a FileWatcher, changes it and answers the question with the button.</summary>
    XElement WatchedAndChanged(string title, string button)
    {
        XElement doc = Doc(title);
        int n = InNewFolder(doc);
        Run("run Download 1");
        string file = Path.Combine(install, "Downloads", FileOf(title));
        // The check-in parameters as the document's own Check in command lists them.
        IList parameters = new ArrayList { Singleton.getInstance.sessionID, Id(doc), "mitezo.bizcomponent.dms.model.Document", title, "FULLCONTROL",
            "P1", "mitezo.bizcomponent.admin.model.Project", "Harbour Bridge", (string)doc.Element("Version").Attribute("id"), FileOf(title),
            "F" + n + "X", "Document tests " + n, "mitezo.bizcomponent.dms.model.Folder" };
        // Watches the downloaded file directly, not through CheckoutLocations.xml.
        new FileWatcher(file, parameters).WatchNow();
        // With no local copy recorded, the stand-in asks for the file to check in.
        Console.SetIn(new StringReader(file + "\n"));
        // The answer is queued before the edit because the watcher asks its question only after
        // the change.
        shell.Answer(button, null);
        File.AppendAllText(file, " Edited.");
        // Waits for the answer to be taken, so the message check below follows the question.
        Assert.True(Within(10, () => output.ToString().Contains("answered " + button)));
        Assert.Contains("File " + FileOf(title) + " has been modified.", output.ToString());
        return doc;
    }

    [Fact]
    public void FileWatcherChecksInAChangedFileWhenTheUserSaysOK()
    {
        XElement doc = WatchedAndChanged("Prompted plan", "OK");
        Assert.True(Within(10, () => Versions(doc) == 2));
    }

    [Fact]
    public void FileWatcherSendsNothingWhenTheUserCancels()
    {
        XElement doc = WatchedAndChanged("Kept plan", "Cancel");
        // Pumps for two seconds so that a check-in, had one been sent, would have time to show.
        Within(2, () => false);
        Assert.Equal(1, Versions(doc));
        Assert.DoesNotContain("Checked in", console.ToString());
    }

    [Fact]
    public void AFileThatIsOnlyReadIsNotCheckedInAndItsLaterSaveIs()
    {
        XElement doc = Doc("Read plan");
        string file = Opened(doc);
        // A plain read changes no content, and the assertions afterwards show it adds no version.
        File.ReadAllText(file);
        Within(3, () => false);
        File.AppendAllText(file, " Edited.");
        Assert.True(Within(10, () => Versions(doc) == 2));
        Assert.DoesNotContain("Error", console.ToString());
    }

    [Fact]
    public void AWatchListThatCouldNotBeReadIsReadAgainAtItsNextChange()
    {
        XElement doc = Doc("Relisted plan");
        string file = Opened(doc), locations = Path.Combine(install, "CheckoutLocations.xml"), list = File.ReadAllText(locations);
        // Half written when the monitor reads it.
        File.WriteAllText(locations, "<Locations>");
        // The broken list stays in place while the monitor reads it. Writing the whole list back
        // is the change after which the edit below must still be checked in.
        Thread.Sleep(7000);
        File.WriteAllText(locations, list);
        Thread.Sleep(5000);
        File.AppendAllText(file, " Edited.");
        Assert.True(Within(10, () => Versions(doc) == 2));
    }
}
