/*
 * Runs binder, project-search and business-process commands through a Shell that writes to a
 * captured StringWriter. The commands work on a copy of the sample store, and the MITEZO_STORE
 * environment variable points at that copy. The static constructor copies the store once, adds a
 * second business process to its first Space and installs the shell. Each test's constructor
 * redirects the console and logs in, and Dispose logs out and restores what it changed. Tests
 * build their data with InNewFolder, which writes a numbered folder of binders into store.xml and
 * walks into it. They then check Run's combined shell and console text and store.xml as reloaded
 * by Store and Binder.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SelriLio;
using ShellHost;
using Xunit;

/// <summary>
/// The binder commands (one and several binders), the project's Search and the business-process
/// nodes, as the shell stand-in drives them, on a store copy of this class's own: each test makes
/// its own binder folder in it.
/// </summary>
public class BinderCommandTests : IDisposable
{
    // One run's own store and download folders: other runs may go on beside it.
    static readonly string run = Guid.NewGuid().ToString("N").Substring(0, 8);
    /// <summary>
    /// The store path ends in this run's random suffix, so runs that go on side by side get
    /// separate folders.
    /// </summary>
    static readonly string store = Path.Combine(Path.GetTempPath(), "binder-tests-store-" + run);
    /// <summary>
    /// Downloads land beside the test assembly, not in the store, so the store's exit handler never
    /// removes them. The download tests therefore put the run suffix in their titles and delete
    /// their own folders.
    /// </summary>
    static readonly string downloads = Path.Combine(Path.GetDirectoryName(typeof(MainClass).Assembly.Location), "Downloads");
    /// <summary>
    /// Counts the folders InNewFolder has made. It is static because every instance of the class
    /// shares the one store, and its value numbers both the folder and its binders so tests never
    /// meet each other's data.
    /// </summary>
    static int folders;

    /// <summary>
    /// output receives what the Shell writes, and console receives Console.Out, where the client
    /// components print. Run clears both buffers and returns them joined.
    /// </summary>
    readonly StringWriter output = new StringWriter(), console = new StringWriter();
    /// <summary>
    /// Console.Out and MITEZO_STORE are process-wide, so both are captured here and Dispose puts
    /// them back.
    /// </summary>
    readonly TextWriter consoleBefore = Console.Out;
    readonly string storeBefore = Environment.GetEnvironmentVariable("MITEZO_STORE");
    readonly Shell shell;

    static BinderCommandTests()
    {
        // The stubs folder sits one directory above the assembly's own directory.
        string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(MainClass).Assembly.Location), ".."));
        TestStore.Copy(Path.Combine(root, "stubs", "SampleStore"), store);
        // The store is removed only at process exit because every test of the class reads and
        // writes it.
        AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(store, true);
        // Adds a process named Quick check, with one instance, after the sample's own process in
        // the first Space. ProjectListsItsBusinessProcessesAndTheirInstances expects it as entry
        // [2].
        XDocument d = XDocument.Load(Path.Combine(store, "store.xml"));
        d.Root.Elements("Space").First().Add(new XElement("Process", new XAttribute("id", "T2"), new XAttribute("kind", "WorkflowShortcut"),
            new XAttribute("type", "mitezo.bizcomponent.wms.model.WorkflowShortcut"), new XAttribute("name", "Quick check"),
            new XElement("Instance", new XAttribute("id", "I2"), new XAttribute("number", "3"), new XAttribute("revision", "2"),
                new XAttribute("title", "Check elevations"), new XAttribute("status", "done"), new XAttribute("priority", "1"),
                new XAttribute("creator", "rsmith"), new XAttribute("owner", "jdoe"))));
        d.Save(Path.Combine(store, "store.xml"));
        // Install runs once for the class, after the store copy exists.
        Shell.Install();
    }

    public BinderCommandTests()
    {
        Console.SetOut(console);
        // With an empty reader, a prompt reads end of input instead of waiting. Tests that need
        // replies set their own reader before running.
        Console.SetIn(new StringReader(""));
        shell = new Shell(output);
        // Sessions live in the store: each test logs in to this store and out again.
        Environment.SetEnvironmentVariable("MITEZO_STORE", store);
        // Clears any session left behind, so the Login below always starts from none.
        TestSession.LogOut();
        // Login runs on a throwaway Shell that writes to TextWriter.Null, so none of its text
        // reaches output.
        using (Shell root = new Shell(TextWriter.Null)) root.Execute("run Login");
    }

    public void Dispose()
    {
        // Logout runs while MITEZO_STORE still names this class's store, before the variable is
        // put back.
        TestSession.LogOut();
        Environment.SetEnvironmentVariable("MITEZO_STORE", storeBefore);
        shell.Dispose();
        Console.SetOut(consoleBefore);
    }

    /// <summary>Runs the lines; returns what the shell and the client components wrote.</summary>
    string Run(params string[] lines)
    {
        // Both buffers are cleared first, so the result holds only these lines' text. The lines
        // share one shell, so a cd in one line sets the folder for the next.
        output.GetStringBuilder().Clear();
        console.GetStringBuilder().Clear();
        foreach (string line in lines) shell.Execute(line);
        return output.ToString() + console.ToString();
    }

    /// <summary>
    /// Reloads store.xml from disk on each call, so assertions see what the commands saved.
    /// </summary>
    static XDocument Store() { return XDocument.Load(Path.Combine(store, "store.xml")); }

    /// <summary>
    /// Single throws when the id is missing or appears twice. DeleteAsksFirst therefore checks a
    /// deleted binder through Store directly.
    /// </summary>
    static XElement Binder(string id) { return Store().Descendants("Binder").Single(b => (string)b.Attribute("id") == id); }

    /// <summary>A binder of D1 and D3, with the children given.</summary>
    static XElement NewBinder(string title, params object[] children)
    {
        // Every binder gets Entry refs D1 then D3, in that order, which later tests compare
        // against. The extra children go after the entries. No id is set here, because InNewFolder
        // assigns it.
        return new XElement("Binder", new XAttribute("title", title), new XAttribute("status", "draft"),
            new XAttribute("originated", "2024-05-02T09:00:00.000"), new XAttribute("creator", "jdoe"), new XAttribute("owner", "jdoe"),
            new XElement("Entry", new XAttribute("ref", "D1")), new XElement("Entry", new XAttribute("ref", "D3")), children);
    }

    /// <summary>Puts a binder folder of these binders (ids BnX1, BnX2, ...) into Harbour Bridge and walks into it.</summary>
    string InNewFolder(params XElement[] binders)
    {
        // For example, the third call gives n = 3, so the folder is F3X titled Binder tests 3, the
        // binders are B3X1, B3X2 and so on, and the method returns B3X for tests to append a
        // position to.
        int n = ++folders;
        XDocument d = Store();
        // Ids are set on the passed elements before they are added, in argument order, so position
        // i in the listing matches id suffix i.
        for (int i = 0; i < binders.Length; i++) binders[i].SetAttributeValue("id", "B" + n + "X" + (i + 1));
        d.Root.Elements("Space").First().Add(new XElement("Folder", new XAttribute("id", "F" + n + "X"), new XAttribute("title", "Binder tests " + n),
            new XAttribute("kind", "Binders"), new XAttribute("originated", "2024-05-01T09:00:00.000"), new XAttribute("creator", "jdoe"),
            new XAttribute("owner", "jdoe"), binders));
        d.Save(Path.Combine(store, "store.xml"));
        // Starts from the root listing and walks into the project, its Binders node and the new
        // folder. After this, "run Open 1" and the like address the folder's binders by position.
        Run("list", "cd Harbour Bridge", "cd Binders", "cd Binder tests " + n);
        return "B" + n + "X";
    }

    [Fact]
    public void ProjectListsItsBusinessProcessesAndTheirInstances()
    {
        Assert.Contains("[3] Business Process Logs", Run("list", "cd Harbour Bridge"));
        string processes = Run("cd Business Process Logs");
        Assert.Contains("[1] Drawing review", processes);
        Assert.Contains("[2] Quick check", processes);
        // Rows list the item's values separated by " | ", and a value the instance lacks leaves
        // nothing between two separators.
        Assert.Contains("[1] Review site plan B | Review site plan B |  | running | High | 7 | 1 | 2024-04-18T17:00:00.000 | Jane Doe |  | Robert Smith | 2024-04-11T14:05:00.000",
            Run("cd Drawing review"));
        // "up" goes back to the process list before entering the added process. Fields its
        // Instance element does not set show as empty columns, including the trailing one.
        Assert.Contains("[1] Check elevations | Check elevations |  | done | Low | 3 | 2 |  | Robert Smith |  | Jane Doe | ", Run("up", "cd Quick check"));
    }

    [Fact]
    public void OpenShowsTheBinder()
    {
        InNewFolder(NewBinder("Opened binder"));
        string shown = Run("run Open 1");
        Assert.Contains("Binder 'Opened binder':", shown);
        Assert.Contains("objectId: D3", shown);
        Assert.Contains("(refresh)", shown);
    }

    [Fact]
    public void ModifyBinderSetsItsDocumentsAndKeepsTheOldOnesAsARevision()
    {
        string id = InNewFolder(NewBinder("Modified binder")) + "1";
        // Modify Binder reads the new entry list from the console, separated by ";", as D5 then
        // D1.
        Console.SetIn(new StringReader("D5;D1\n"));
        Assert.Contains("Binder 'Modified binder' modified.", Run("run Modify Binder 1"));
        XElement binder = Binder(id);
        Assert.Equal(new[] { "D5", "D1" }, binder.Elements("Entry").Select(e => (string)e.Attribute("ref")));
        // The former entries survive under a Revision element, in their old order.
        Assert.Equal(new[] { "D1", "D3" }, binder.Element("Revision").Elements("Entry").Select(e => (string)e.Attribute("ref")));
    }

    [Fact]
    public void DownloadWritesTheBinderDocuments()
    {
        // The run suffix in the title keeps this download folder, which is named after the binder,
        // apart from other runs'.
        InNewFolder(NewBinder("Downloaded " + run));
        Run("run Download 1");
        string folder = Path.Combine(downloads, "Downloaded " + run);
        // The expected files are those of the binder's two entries, D1 and D3.
        Assert.True(File.Exists(Path.Combine(folder, "site-plan.txt")));
        Assert.True(File.Exists(Path.Combine(folder, "bearing-detail.txt")));
        // Removed here because the exit handler deletes only the store.
        Directory.Delete(folder, true);
    }

    [Fact]
    public void LockMarksTheBinderAndUnlockClearsIt()
    {
        string id = InNewFolder(NewBinder("Locked binder")) + "1";
        // The refreshed row shows X in its third column while the binder is locked, and lockedBy
        // holds the logged-in user.
        Assert.Contains("[1] Locked binder | Locked binder | X |", Run("run Lock 1"));
        Assert.Equal("jdoe", (string)Binder(id).Attribute("lockedBy"));
        Assert.Contains("[1] Locked binder | Locked binder |  |", Run("run Unlock 1"));
        Assert.Null(Binder(id).Attribute("lockedBy"));
    }

    [Fact]
    public void DeleteAsksFirst()
    {
        string id = InNewFolder(NewBinder("Deleted binder"));
        // Dialog answers are given before the command that shows the dialog, in the order the
        // dialogs appear. "No" leaves the binder in place.
        shell.Answer("No", null);
        Assert.Contains("Are you sure that you want to delete 'Deleted binder'", Run("run Delete 1"));
        Assert.NotNull(Binder(id + "1"));
        shell.Answer("Yes", null);
        // After the deletion, the refreshed folder lists 0 items.
        Assert.Contains("0 items", Run("run Delete 1"));
        Assert.DoesNotContain(Store().Descendants("Binder"), b => (string)b.Attribute("id") == id + "1");
    }

    [Fact]
    public void ShowPreviousRevisionsListsTheBinderRevisions()
    {
        // The revision's only entry is D2, which is not among the current D1 and D3 entries, so
        // "objectId: D2" can only come from the revision.
        InNewFolder(NewBinder("Revised binder", new XElement("Revision", new XAttribute("number", "1"),
            new XAttribute("at", "2024-05-03T10:00:00.000"), new XAttribute("user", "rsmith"), new XElement("Entry", new XAttribute("ref", "D2")))));
        string shown = Run("run Show Previous Revisions 1");
        Assert.Contains("revisionNumber: 1", shown);
        Assert.Contains("objectId: D2", shown);
    }

    [Fact]
    public void SecurityShowsTheLevelsAndGivesOne()
    {
        string id = InNewFolder(NewBinder("Secured binder")) + "1";
        // The reply gives a user and a level, and the assertion below expects the level stored in
        // upper case in that user's Acl element.
        Console.SetIn(new StringReader("rsmith view\n"));
        Assert.Contains("jdoe  FULLCONTROL", Run("run Security 1"));
        Assert.Equal("VIEW", (string)Binder(id).Elements("Acl").Single(a => (string)a.Attribute("user") == "rsmith").Attribute("level"));
    }

    [Fact]
    public void PropertiesShowTheBinderThenRefresh()
    {
        InNewFolder(NewBinder("Described binder"));
        string shown = Run("run Properties 1");
        Assert.Contains("binderStatus: draft", shown);
        Assert.Contains("(refresh)", shown);
    }

    [Fact]
    public void HistoryShowsTheBinderEvents()
    {
        InNewFolder(NewBinder("Binder with history", new XElement("Event", new XAttribute("at", "2024-05-04T11:00:00.000"),
            new XAttribute("user", "rsmith"), new XAttribute("action", "Published"))));
        Assert.Contains("action: Published", Run("run History 1"));
    }

    [Fact]
    public void SeveralBindersAreLockedAndUnlockedTogether()
    {
        string id = InNewFolder(NewBinder("First"), NewBinder("Second"));
        // One command with positions 1 and 2 acts on both binders.
        Run("run Lock 1 2");
        Assert.Equal("jdoe", (string)Binder(id + "1").Attribute("lockedBy"));
        Assert.Equal("jdoe", (string)Binder(id + "2").Attribute("lockedBy"));
        Run("run Unlock 1 2");
        Assert.Null(Binder(id + "1").Attribute("lockedBy"));
        Assert.Null(Binder(id + "2").Attribute("lockedBy"));
    }

    [Fact]
    public void SeveralBindersAreDeletedTogether()
    {
        string id = InNewFolder(NewBinder("First"), NewBinder("Second"), NewBinder("Kept"));
        shell.Answer("Yes", null);
        // Once the first two are deleted, Kept moves up to position [1] in the refreshed listing.
        Assert.Contains("[1] Kept", Run("run Delete 1 2"));
        // Of the ids with this folder's prefix, only the third binder's remains.
        Assert.Equal(new[] { id + "3" }, Store().Descendants("Binder").Select(b => (string)b.Attribute("id")).Where(b => b.StartsWith(id)));
    }

    [Fact]
    public void SeveralBindersAreDownloadedTogether()
    {
        InNewFolder(NewBinder("First " + run), NewBinder("Second " + run));
        Run("run Download 1 2");
        Assert.True(File.Exists(Path.Combine(downloads, "First " + run, "site-plan.txt")));
        Assert.True(File.Exists(Path.Combine(downloads, "Second " + run, "bearing-detail.txt")));
        Directory.Delete(Path.Combine(downloads, "First " + run), true);
        Directory.Delete(Path.Combine(downloads, "Second " + run), true);
    }

    [Fact]
    public void SecurityAndPropertiesOfSeveralBindersShowEach()
    {
        string id = InNewFolder(NewBinder("First"), NewBinder("Second"));
        // One empty line answers each binder's Security prompt, one binder after the other.
        Console.SetIn(new StringReader("\n\n"));
        string security = Run("run Security 1 2");
        Assert.Contains("Security of " + id + "1:", security);
        Assert.Contains("Security of " + id + "2:", security);
        string properties = Run("run Properties 1 2");
        Assert.Contains("Properties of " + id + "2:", properties);
        Assert.Contains("(refresh)", properties);
    }

    [Fact]
    public void ProjectSearchFindsTitles()
    {
        Console.SetIn(new StringReader("plan\n"));
        // Search is run from the root listing, where position 1 is the project whose name the
        // prompt shows, and "plan" is the title fragment it reads.
        string found = Run("list", "run Search 1");
        Assert.Contains("Search 'Harbour Bridge' for titles containing:", found);
        Assert.Contains("D1  Site plan", found);
    }

    [Fact]
    public void ServerErrorsAreShownAndChangeNothing()
    {
        // The binder starts locked by another user, so the commands below fail with the server's
        // message.
        string id = InNewFolder(NewBinder("Held binder", new XAttribute("lockedBy", "rsmith"))) + "1";
        shell.Answer("OK", null);
        Assert.Contains("'Held binder' is locked by rsmith.", Run("run Unlock 1"));
        // Delete first asks for confirmation, which takes Yes, and then shows the error, which
        // takes OK.
        shell.Answer("Yes", null);
        shell.Answer("OK", null);
        Assert.Contains("'Held binder' is locked by rsmith.", Run("run Delete 1"));
        // The other user's lock is unchanged after both failed commands.
        Assert.Equal("rsmith", (string)Binder(id).Attribute("lockedBy"));
    }

    [Fact]
    public void AnUnknownItemTypeIsRefused()
    {
        Run("list");
        // Built directly, outside the store, with a type name the item code does not handle.
        BinderItem item = new BinderItem("Odd", "false", "", "", "", "", "X1", "mitezo.unknown", "", "draft", "P1",
            "mitezo.bizcomponent.admin.model.Project", "Harbour Bridge", "FULLCONTROL", "", "", "F4", "Issued sets", "");
        shell.Answer("OK", null);
        // Lock is called like an event handler with the shell as sender, and its refusal appears
        // in the shell output.
        item.Lock(shell, EventArgs.Empty);
        Assert.Contains("Unknown Item Type", output.ToString());
    }

    [Fact]
    public void ABinderListedAfterADocumentHasNoneOfItsValues()
    {
        InNewFolder(new XElement("Document", new XAttribute("title", "Listed first"), new XAttribute("number", "DOC-X"),
            new XAttribute("originated", "2024-05-02T08:00:00.000"), new XAttribute("creator", "jdoe"), new XAttribute("owner", "jdoe"),
            new XElement("Version", new XAttribute("id", "VListed"), new XAttribute("number", "1"), new XAttribute("revision", "C"),
                new XAttribute("file", "first.txt"), new XAttribute("uploaded", "2024-05-02T08:00:00.000"), new XAttribute("creator", "jdoe"),
                new XAttribute("size", "5"))), NewBinder("Listed second"));
        // The binder's row follows a document's row, yet the columns only a document fills stay
        // empty in it.
        Assert.Contains("[2] Listed second | Listed second |  |  | 2024-05-02 09:00 |  |  |  | Jane Doe | Jane Doe | ", Run("list"));
    }

    [Fact]
    public void ABinderWithNoStatusIsRestoredWhole()
    {
        // Walks into the sample store's Issued sets folder, which the item below names as its
        // parent with id F4.
        Run("list", "cd Harbour Bridge", "cd Binders", "cd Issued sets");
        // The status argument is null.
        BinderItem item = new BinderItem("No status", "false", "", "", "", "", "X2", "mitezo.bizcomponent.dms.model.Binder", "", null, "P1",
            "mitezo.bizcomponent.admin.model.Project", "Harbour Bridge", "FULLCONTROL", "", "", "F4", "Issued sets", "");
        shell.Answer("OK", null);
        // The item is persisted and restored through the current folder.
        WindowsShell.Nspace.IFolderObject restored = shell.Current.Restore(item.Persist());
        // "answered" appears in output when a dialog takes an answer, so its absence shows that
        // Restore showed no dialog.
        Assert.DoesNotContain("answered", output.ToString());
        Assert.Equal("FULLCONTROL", restored.GetValueForProperty("Permissions"));
    }
}
