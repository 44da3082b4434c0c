using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SelriLio;
using ShellHost;
using WindowsShell.Nspace;
using Xunit;

/// <summary>
/// The folder commands (documents side and binders side), rename, dropping files, dragging inside
/// the namespace and out to a real folder, as the shell stand-in drives them, on a store copy of
/// this class's own: each test makes its own folder in it and works inside it.
/// </summary>
public class FolderCommandTests : IDisposable
{
    static readonly string store = Path.Combine(Path.GetTempPath(), "folder-tests-store");
    static readonly string work = Path.Combine(Path.GetTempPath(), "folder-tests-files");
    /// <summary>
    /// Where the Download command is expected to write, next to the test assembly.
    /// </summary>
    static readonly string downloads = Path.Combine(Path.GetDirectoryName(typeof(MainClass).Assembly.Location), "Downloads");
    /// <summary>
    /// Each test takes the next number, so its ids and titles are unique in the shared store.
    /// </summary>
    static int folders;

    /// <summary>
    /// output receives what the shell writes; console receives what the client components write to
    /// Console.Out.
    /// </summary>
    readonly StringWriter output = new StringWriter(), console = new StringWriter();
    readonly TextWriter consoleBefore = Console.Out;
    readonly string storeBefore = Environment.GetEnvironmentVariable("MITEZO_STORE");
    readonly Shell shell;

    static FolderCommandTests()
    {
        string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(MainClass).Assembly.Location), ".."));
        // Leftovers from an earlier run are removed, so the copy does not meet existing files.
        foreach (string d in new[] { store, work }) if (Directory.Exists(d)) Directory.Delete(d, true);
        TestStore.Copy(Path.Combine(root, "stubs", "SampleStore"), store);
        Directory.CreateDirectory(work);
        Shell.Install();
    }

    public FolderCommandTests()
    {
        // Sessions live in the store, and the root keeps its project list until a logout: each
        // test logs out of a session left over, logs in from the root's menu, and logs out after.
        Environment.SetEnvironmentVariable("MITEZO_STORE", store);
        Console.SetOut(console);
        // An empty reader, so a prompt that a test did not script reads end of input instead of
        // waiting.
        Console.SetIn(new StringReader(""));
        shell = new Shell(output);
        TestSession.LogOut();
    }

    public void Dispose()
    {
        TestSession.LogOut();
        shell.Dispose();
        Console.SetOut(consoleBefore);
        Environment.SetEnvironmentVariable("MITEZO_STORE", storeBefore);
    }

    /// <summary>Runs the lines; returns what the shell and the client components wrote.</summary>
    string Run(params string[] lines)
    {
        output.GetStringBuilder().Clear();
        console.GetStringBuilder().Clear();
        foreach (string line in lines) shell.Execute(line);
        // Shell output comes first, then console output, so an assertion can match text from
        // either.
        return output.ToString() + console.ToString();
    }

    /// <summary>The lines a console prompt of the client components reads.</summary>
    static void Typed(params string[] lines) { Console.SetIn(new StringReader(string.Join("\n", lines) + "\n")); }

    /// <summary>
    /// Loaded afresh on every call, so assertions see what the commands last saved.
    /// </summary>
    static XDocument Store() { return XDocument.Load(Path.Combine(store, "store.xml")); }

    /// <summary>
    /// Searches every element by id; SingleOrDefault gives null when none has it and throws if two
    /// do.
    /// </summary>
    static XElement Find(string id) { return Store().Descendants().SingleOrDefault(e => (string)e.Attribute("id") == id); }

    static XElement Folder(string id, string title, params object[] children)
    {
        return new XElement("Folder", new XAttribute("id", id), new XAttribute("title", title), new XAttribute("kind", "Documents"),
            new XAttribute("originated", "2024-05-01T09:00:00.000"), new XAttribute("creator", "jdoe"), new XAttribute("owner", "jdoe"), children);
    }

    /// <summary>A document with one version, whose file is written into the store.</summary>
    static XElement Document(string id, string title, string file)
    {
        // The file goes into a folder named after the version's id, where the Upload test also
        // finds stored content.
        Directory.CreateDirectory(Path.Combine(store, "files", id + "V"));
        File.WriteAllText(Path.Combine(store, "files", id + "V", file), title + "\n");
        // size is the file's length, the title plus the newline: Note 3 gives 7.
        return new XElement("Document", new XAttribute("id", id), new XAttribute("title", title), new XAttribute("number", "DOC-" + id),
            new XAttribute("originated", "2024-05-01T09:10:00.000"), new XAttribute("creator", "jdoe"), new XAttribute("owner", "jdoe"),
            new XElement("Version", new XAttribute("id", id + "V"), new XAttribute("number", "1"), new XAttribute("revision", "A"),
                new XAttribute("file", file), new XAttribute("uploaded", "2024-05-01T09:10:00.000"), new XAttribute("creator", "jdoe"),
                new XAttribute("size", title.Length + 1)));
    }

    /// <summary>
    /// Puts a documents folder "Folder tests N" (id FnY) into Harbour Bridge, with a sub-folder
    /// "Sub N" (FnYS) holding a document (DnY) and a second sub-folder "Other N" (FnYO), and
    /// walks into it. Returns N.
    /// </summary>
    int InNewFolder()
    {
        int n = ++folders;
        XDocument d = Store();
        d.Root.Elements("Space").First().Add(Folder("F" + n + "Y", "Folder tests " + n,
            Folder("F" + n + "YS", "Sub " + n, Document("D" + n + "Y", "Note " + n, "note" + n + ".txt")),
            Folder("F" + n + "YO", "Other " + n)));
        // Saved before logging in, so the login and the listing read the new tree.
        d.Save(Path.Combine(store, "store.xml"));
        // Login comes first because the constructor logged out; list at the root then shows the
        // projects.
        Run("run Login", "list", "cd Harbour Bridge", "cd Documents", "cd Folder tests " + n);
        return n;
    }

    static string Parent(string id) { return (string)Find(id).Parent.Attribute("id"); }

    [Fact]
    public void NewFolderCreatesTheFolderAndRefreshes()
    {
        int n = InNewFolder();
        // The answer is queued before the command: OK, with the name for the new folder.
        shell.Answer("OK", "Made " + n);
        string shown = Run("run New Folder");
        Assert.Contains("(refresh)", shown);
        Assert.Contains("] Made " + n + " | Made " + n, shown);
        Assert.Contains(Find("F" + n + "Y").Elements("Folder"), f => (string)f.Attribute("title") == "Made " + n);
    }

    [Fact]
    public void NewFolderAsksAgainForAnEmptyNameAndShowsTheServerRefusal()
    {
        int n = InNewFolder();
        // Three answers for the first run: an empty name, an OK to the message that follows, and
        // Cancel at the repeated prompt.
        shell.Answer("OK", "");
        shell.Answer("OK", null);
        shell.Answer("Cancel", null);
        Assert.Contains("FileName Required", Run("run New Folder"));
        shell.Answer("OK", "Sub " + n);
        shell.Answer("OK", null);
        // A name a sibling already has is refused by the server, and the refusal reaches the
        // output.
        Assert.Contains("'Folder tests " + n + "' already holds a folder 'Sub " + n + "'.", Run("run New Folder"));
        // Still only Sub and Other: neither run added a folder.
        Assert.Equal(2, Find("F" + n + "Y").Elements("Folder").Count());
    }

    [Fact]
    public void NewEmptyDocumentCreatesADocumentWithoutAFile()
    {
        int n = InNewFolder();
        shell.Answer("OK", "Memo " + n);
        Assert.Contains("] Memo " + n + " | Memo " + n, Run("run New Empty Document"));
        // The test folder had no document of its own before, so Single finds the new one.
        XElement doc = Find("F" + n + "Y").Elements("Document").Single();
        Assert.Equal("Memo " + n, (string)doc.Attribute("title"));
        Assert.Empty(doc.Elements("Version"));
    }

    [Fact]
    public void NewBinderOnTheBindersSideCreatesTheBinder()
    {
        // Not InNewFolder: a binder needs a Binders folder, so one is added by hand and the walk
        // goes to Binders instead of Documents.
        int n = ++folders;
        XDocument d = Store();
        XElement binders = Folder("F" + n + "YB", "Binder folder " + n);
        binders.SetAttributeValue("kind", "Binders");
        d.Root.Elements("Space").First().Add(binders);
        d.Save(Path.Combine(store, "store.xml"));
        Run("run Login", "list", "cd Harbour Bridge", "cd Binders");
        // The client prompt reads the binder name, then document ids separated by semicolons.
        Typed("Issue " + n, "D1;D3");
        Assert.Contains("Binder 'Issue " + n + "' created.", Run("run New Binder " + Index("Binder folder " + n)));
        XElement binder = Find("F" + n + "YB").Elements("Binder").Single();
        // The entries keep the ids in the order they were typed.
        Assert.Equal(new[] { "D1", "D3" }, binder.Elements("Entry").Select(e => (string)e.Attribute("ref")));
    }

    [Fact]
    public void CopyToCopiesTheFolderWithItsDocuments()
    {
        int n = InNewFolder();
        // The destination is typed as a folder id; item 1 is Sub.
        Typed("F" + n + "YO");
        Assert.Contains("Copied 1 item(s) to F" + n + "YO.", Run("run Copy To 1"));
        XElement copy = Find("F" + n + "YO").Elements("Folder").Single();
        Assert.Equal("Sub " + n, (string)copy.Attribute("title"));
        Assert.Equal("Note " + n, (string)copy.Element("Document").Attribute("title"));
        // A copy leaves the original under its own parent.
        Assert.Equal("F" + n + "Y", Parent("F" + n + "YS"));
    }

    [Fact]
    public void MoveToMovesTheFolder()
    {
        int n = InNewFolder();
        Typed("F" + n + "YO");
        string shown = Run("run Move To 1");
        Assert.Contains("1 items", shown);
        Assert.Equal("F" + n + "YO", Parent("F" + n + "YS"));
    }

    [Fact]
    public void SeveralFoldersAreCopiedAndDeletedTogether()
    {
        int n = InNewFolder();
        // Copying into the current folder itself, so it ends with Sub, Other and their two copies.
        Typed("F" + n + "Y");
        Assert.Contains("Copied 2 item(s)", Run("run Copy To 1 2"));
        Assert.Equal(4, Find("F" + n + "Y").Elements("Folder").Count());
        shell.Answer("Yes", null);
        Run("run Delete 1 2");
        // The copies carry new ids, so finding neither original id means both originals are gone.
        Assert.Null(Find("F" + n + "YS"));
        Assert.Null(Find("F" + n + "YO"));
    }

    [Fact]
    public void UploadAddsTheChosenFilesAsDocuments()
    {
        int n = InNewFolder();
        string file = Path.Combine(work, "upload" + n + ".txt");
        File.WriteAllText(file, "uploaded\n");
        // The prompt reads the path of the file to upload into item 1, Sub.
        Typed(file);
        Assert.Contains("(refresh)", Run("run Upload 1"));
        // The document's title is the file name without its extension, and its content is stored
        // under the new version's id.
        XElement doc = Find("F" + n + "YS").Elements("Document").Single(e => (string)e.Attribute("title") == "upload" + n);
        Assert.Equal("uploaded\n", File.ReadAllText(Path.Combine(store, "files", (string)doc.Element("Version").Attribute("id"), "upload" + n + ".txt")));
    }

    [Fact]
    public void DownloadWritesTheFolderTree()
    {
        int n = InNewFolder();
        // Up to Documents, so the test folder itself is an item that can be downloaded.
        Run("up");
        string folder = Path.Combine(downloads, "Folder tests " + n);
        // A folder left by an earlier run would hide whether this download wrote anything.
        if (Directory.Exists(folder)) Directory.Delete(folder, true);
        Run("run Download " + Index("Folder tests " + n));
        Assert.Equal("Note " + n + "\n", File.ReadAllText(Path.Combine(folder, "Sub " + n, "note" + n + ".txt")));
        Assert.True(Directory.Exists(Path.Combine(folder, "Other " + n)));
        Directory.Delete(folder, true);
    }

    /// <summary>The number of the item of this title in the current folder's listing.</summary>
    int Index(string title)
    {
        // Only item lines, those starting with a bracket, are counted, and the title must sit
        // between the bracket and the first column separator. FindIndex gives -1 when nothing
        // matches, so the result is then 0. Running list also clears the captured output.
        return Array.FindIndex(Run("list").Split('\n').Where(l => l.StartsWith("[")).ToArray(), l => l.Contains("] " + title + " |")) + 1;
    }

    [Fact]
    public void DeleteAsksFirst()
    {
        int n = InNewFolder();
        // No is queued first: the question must still be shown, and Sub kept.
        shell.Answer("No", null);
        Assert.Contains("Are you sure that you want to delete the folder 'Sub " + n + "'", Run("run Delete 1"));
        Assert.NotNull(Find("F" + n + "YS"));
        shell.Answer("Yes", null);
        // After the delete the listing is shown again, with Other moved up to position 1.
        Assert.Contains("[1] Other " + n + " |", Run("run Delete 1"));
        Assert.Null(Find("F" + n + "YS"));
    }

    [Fact]
    public void SearchLooksInTheFolderOnly()
    {
        int n = InNewFolder();
        // An empty line for the search prompt; the results must come from inside Sub only.
        Typed("");
        string found = Run("run Search 1");
        Assert.Contains("D" + n + "Y  Note " + n, found);
        Assert.DoesNotContain("Other " + n, found);
    }

    [Fact]
    public void SecurityGivesAUserALevel()
    {
        int n = InNewFolder();
        // One line gives the user and the level; the listing shown first holds jdoe's full
        // control, and the store keeps the level in capitals.
        Typed("rsmith view");
        Assert.Contains("jdoe  FULLCONTROL", Run("run Security 1"));
        Assert.Equal("VIEW", (string)Find("F" + n + "YS").Elements("Acl").Single(a => (string)a.Attribute("user") == "rsmith").Attribute("level"));
    }

    [Fact]
    public void PropertiesRenameOnTheServerRefreshesAndTheOldItemIsNoLongerRestored()
    {
        int n = InNewFolder();
        // Persisted before the rename, to check afterwards that the old identity no longer
        // restores.
        byte[] before = Pick(1).Persist();
        Typed("Renamed " + n);
        string shown = Run("run Properties 1");
        Assert.Contains("title: Sub " + n, shown);
        Assert.Contains("[1] Renamed " + n + " |", shown);
        Assert.Equal("Renamed " + n, (string)Find("F" + n + "YS").Attribute("title"));
        Assert.Null(shell.Current.Restore(before));
        // Kept as it is, nothing changes and nothing is refreshed; a second rename refreshes again.
        Typed("");
        Assert.DoesNotContain("(refresh)", Run("run Properties 1"));
        Typed("Sub " + n);
        Assert.Contains("[1] Sub " + n + " |", Run("run Properties 1"));
    }

    /// <summary>
    /// 1-based, like the listing; the items are those the current folder hands the shell.
    /// </summary>
    IFolderObject Pick(int n) { return shell.Current.GetItems(shell).Cast<IFolderObject>().ElementAt(n - 1); }

    [Fact]
    public void HistoryShowsTheFolderEvents()
    {
        int n = InNewFolder();
        // A rename first, so the folder has an event for History to show.
        Typed("Renamed " + n);
        Run("run Properties 1");
        Assert.Contains("action: Renamed from Sub " + n, Run("run History 1"));
    }

    [Fact]
    public void RenameInPlaceChangesOnlyTheShownName()
    {
        int n = InNewFolder();
        // rename acts in the shell only; the title in the store stays Sub.
        Assert.Contains("renamed to Local " + n, Run("rename 1 Local " + n));
        Assert.Equal("Sub " + n, (string)Find("F" + n + "YS").Attribute("title"));
    }

    [Fact]
    public void DroppedFilesAreUploadedAndTheFolderRefreshed()
    {
        int n = InNewFolder();
        string file = Path.Combine(work, "dropped" + n + ".txt");
        File.WriteAllText(file, "dropped\n");
        string shown = Run("drop " + file + " " + work);
        Assert.Contains("(refresh)", shown);
        Assert.Contains("] dropped" + n + " | dropped" + n, shown);
        // The file lands in the current folder, which had no document of its own.
        Assert.Single(Find("F" + n + "Y").Elements("Document"));
    }

    [Fact]
    public void DragMovesCtrlDragCopiesAndADropOnItselfDoesNothing()
    {
        int n = InNewFolder();
        // copy at the end of the line stands for a Ctrl-drag.
        Assert.Contains("Copied 1 item(s) to F" + n + "YO.", Run("drag 1 to 2 copy"));
        Assert.Equal("F" + n + "Y", Parent("F" + n + "YS"));
        Assert.Single(Find("F" + n + "YO").Elements("Folder"));
        // Dropping Sub on itself must leave it where it is.
        Run("drag 1 to 1");
        Assert.Equal("F" + n + "Y", Parent("F" + n + "YS"));
        Assert.Contains("Moved 1 item(s) to F" + n + "YO.", Run("drag 1 to 2"));
        Assert.Equal("F" + n + "YO", Parent("F" + n + "YS"));
    }

    [Fact]
    public void DragOutDownloadsIntoTheRealFolderThroughTheCopyHook()
    {
        int n = InNewFolder();
        string target = Path.Combine(work, "out" + n);
        Directory.CreateDirectory(target);
        // Both items are dragged out to a real folder, and the copy hook downloads them with their
        // tree.
        Assert.Contains("copy hook took the copy", Run("dragout " + target + " 1 2"));
        Assert.Equal("Note " + n + "\n", File.ReadAllText(Path.Combine(target, "Sub " + n, "note" + n + ".txt")));
        Assert.True(Directory.Exists(Path.Combine(target, "Other " + n)));
        // Any other copy is the shell's own.
        Assert.Equal(6u, shell.Extension.CopyCallback(IntPtr.Zero, 2, 0, "/tmp/a.txt", 0, target + "\\a.txt", 0));
    }

    [Fact]
    public void AFailedDeleteOfSeveralFoldersLeavesThemShown()
    {
        // Another window deletes "Other" first; this one still lists it, so deleting both fails.
        int n = InNewFolder();
        // Sub's identity, saved before the other window acts.
        byte[] sub = Pick(1).Persist();
        // A second shell stands for another window; its output is discarded.
        using (Shell first = new Shell(TextWriter.Null))
        {
            first.Answer("Yes", null);
            foreach (string line in new[] { "list", "cd Harbour Bridge", "cd Documents", "cd Folder tests " + n, "run Delete 2" }) first.Execute(line);
        }
        // This window still lists Other, so deleting both together fails.
        Run("run Delete 1 2");
        Assert.NotNull(Find("F" + n + "YS"));
        // Sub still restores, so the failed delete left it shown.
        Assert.NotNull(shell.Current.Restore(sub));
    }
}
