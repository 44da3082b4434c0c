using System;
using System.IO;
using Microsoft.Win32;
using SelriLio;
using ShellHost;
using SingletonClass;
using Xunit;

/// <summary>The extension as the shell stand-in drives it, against a copy of the sample store.</summary>
public class ExtensionTests : IDisposable
{
    readonly StringWriter output = new StringWriter();
    readonly Shell shell;
    static readonly string store = Path.Combine(Path.GetTempPath(), "extension-tests-store");

    static ExtensionTests()
    {
        // The sample store is looked up one folder above the assembly's folder, under stubs.
        string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(MainClass).Assembly.Location), ".."));
        // A copy left by an earlier run is removed first; File.Copy without overwrite throws on a
        // file that already exists.
        if (Directory.Exists(store)) Directory.Delete(store, true);
        TestStore.Copy(Path.Combine(root, "stubs", "SampleStore"), store);
        Shell.Install();
    }

    public ExtensionTests()
    {
        Environment.SetEnvironmentVariable("MITEZO_STORE", store);
        shell = new Shell(output);
    }

    public void Dispose() { shell.Dispose(); }

    string Run(params string[] lines)
    {
        // Cleared first, so the returned text holds only what these lines wrote.
        output.GetStringBuilder().Clear();
        foreach (string line in lines) shell.Execute(line);
        return output.ToString();
    }

    [Fact]
    public void BrowsesFromRootToTheDocumentsOfASubFolder()
    {
        string listed = Run("list", "cd Harbour Bridge", "cd Documents", "cd Drawings", "cd Details");
        Assert.NotNull(Singleton.getInstance.sessionID);
        Assert.Contains("[1] Harbour Bridge | Harbour Bridge | Robert Smith", listed);
        Assert.Contains("columns Title | Locked | Size | Date | Version | Revision | File Name | Creator | Owner | Document Number", listed);
        Assert.Contains("[1] Bearing detail | Bearing detail |  | 1 KB | 2024-03-06 08:10 | 1 | A | bearing-detail.txt | Jane Doe | Jane Doe | DOC-003", listed);
    }

    [Fact]
    public void LogoutAsksFirst()
    {
        Run("list");
        // Answers are queued before the command that asks; a No must leave the session in place.
        shell.Answer("No", null);
        Assert.Contains("Are you sure you want to log out?", Run("run Logout"));
        Assert.NotNull(Singleton.getInstance.sessionID);
        shell.Answer("Yes", null);
        Run("run Logout");
        Assert.Null(Singleton.getInstance.sessionID);
        Assert.Contains("  Login", Run("menu"));
    }

    [Fact]
    public void LoginLogsInAgain()
    {
        // Logs out first if a session is left over, so Login starts from a logged-out root
        // whatever ran before.
        if (Singleton.getInstance.sessionID != null)
        {
            shell.Answer("Yes", null);
            Run("run Logout");
        }
        Run("run Login");
        Assert.NotNull(Singleton.getInstance.sessionID);
        Assert.Contains("[2] Engineering office", Run("list"));
    }
}

/// <summary>A file type's icon, looked up through the registry's classes.</summary>
public class ExtractIconTests : IDisposable
{
    /// <summary>
    /// A random extension, .t followed by eight hex digits, so the test keys do not collide with a
    /// registered type.
    /// </summary>
    readonly string extension = ".t" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public void Dispose()
    {
        // Passing false keeps Dispose from throwing when a test never created the key.
        Registry.ClassesRoot.DeleteSubKeyTree(extension, false);
        Registry.ClassesRoot.DeleteSubKeyTree(extension + "file", false);
    }

    /// <summary>The icon's width, or the type of the exception (Shell32.dll's icons have no stand-in here).</summary>
    static string Lookup(string extension)
    {
        try { return ExtractIconClass.GetIconImage(extension).Width.ToString(); }
        catch (Exception e) { return e.GetType().Name; }
    }

    [Fact]
    public void AnExtensionWithOnlyOpenWithEntriesGetsTheIconOfAnUnregisteredOne()
    {
        Registry.ClassesRoot.CreateSubKey(extension + "\\OpenWithProgids").Close();
        // Appending x gives an extension with no key at all; both lookups must end the same way,
        // whether as a width or as an exception name.
        Assert.Equal(Lookup(extension + "x"), Lookup(extension));
    }

    [Fact]
    public void AQuotedDefaultIconPathGivesItsIcon()
    {
        string icon = Path.Combine(Path.GetDirectoryName(typeof(MainClass).Assembly.Location), "Velocity.ico");
        using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(extension)) key.SetValue("", extension + "file");
        // The extension's default value names its class, whose DefaultIcon holds a quoted path and
        // the index 0; the lookup has to get past the quotes to reach the icon, expected to be 16
        // pixels wide.
        using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(extension + "file\\DefaultIcon")) key.SetValue("", "\"" + icon + "\",0");
        Assert.Equal("16", Lookup(extension));
    }
}
