using System.IO;
using ShellHost;
using SingletonClass;

/// <summary>Copies a folder, such as the sample store, with all it holds.</summary>
static class TestStore
{
    public static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }
}

static class TestSession
{
    /// <summary>
    /// Logs out as the user does, from the root's menu in a shell of its own (the Logout command is
    /// the root's only), so the next login lists the projects afresh. Run with the store set.
    /// </summary>
    public static void LogOut()
    {
        if (Singleton.getInstance.sessionID == null) return;
        using (Shell root = new Shell(TextWriter.Null))
        {
            root.Answer("Yes", null);
            root.Execute("run Logout");
        }
    }
}
