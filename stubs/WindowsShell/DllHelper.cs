// Stand-in for the outside shell namespace-extension framework: its DllHelper, the Win32 calls the
// extension makes, done here without user32/shell32. The extension names DllHelper without a
// namespace, so it stands in the global one. Windows are WinForms controls; a CF_HDROP handle is a
// number into a table of dropped file names that the shell stand-in fills with CreateHDrop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WindowsShell.Interop;

public class DllHelper
{
    public enum CSIDL { DESKTOP = 0x0000, DRIVES = 0x0011 }

    static readonly List<string> clipboardFormats = new List<string>();
    static readonly Dictionary<int, string[]> drops = new Dictionary<int, string[]>();

    /// <summary>Gives each format name one number from 0xC000 on, the same for the same name.</summary>
    public static int RegisterClipboardFormatA(string name)
    {
        lock (clipboardFormats)
        {
            int i = clipboardFormats.IndexOf(name);
            if (i < 0) { clipboardFormats.Add(name); i = clipboardFormats.Count - 1; }
            return 0xC000 + i;
        }
    }

    /// <summary>Makes a CF_HDROP handle holding these file names (what the shell puts in a drop).</summary>
    public static int CreateHDrop(string[] files)
    {
        lock (drops) { drops.Add(drops.Count + 1, files); return drops.Count; }
    }

    /// <summary>With index 0xFFFFFFFF, the number of files; else copies that file's name and gives its length.</summary>
    public static uint DragQueryFile(int hDrop, uint iFile, StringBuilder lpszFile, int cch)
    {
        string[] files;
        lock (drops) { if (!drops.TryGetValue(hDrop, out files)) return 0; }
        if (iFile == uint.MaxValue) return (uint)files.Length;
        if (iFile >= files.Length) return 0;
        if (lpszFile != null) { lpszFile.Length = 0; lpszFile.Append(files[iFile]); }
        return (uint)files[iFile].Length;
    }

    public static IntPtr GlobalLock(IntPtr hMem) { return hMem; }

    public static bool GlobalUnlock(IntPtr hMem) { return false; }

    /// <summary>Hands the message to the window procedure of the WinForms window with that handle.</summary>
    public static int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
    {
        Control control = Control.FromHandle(hWnd);
        if (control == null) return 0;
        Message m = Message.Create(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam);
        object[] args = { m };
        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
        return (int)((Message)args[0]).Result;
    }

    /// <summary>The active window, else the first open one.</summary>
    public static int GetForegroundWindow()
    {
        Form form = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
        return form == null ? 0 : (int)form.Handle;
    }

    /// <summary>The id list of a special folder; every one is an empty list (the shell's top) here.</summary>
    public static int SHGetFolderLocation(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwReserved, out IntPtr ppidl)
    {
        ppidl = Marshal.AllocCoTaskMem(2);
        Marshal.WriteInt16(ppidl, 0);
        return 0;
    }

    /// <summary>The stand-in shell has one view, which the extension reloads with its refresh message; nothing else listens.</summary>
    public static void SHChangeNotify(ShellChangeEvents wEventId, ShellChangeFlags uFlags, IntPtr dwItem1, IntPtr dwItem2)
    {
    }

    public static IntPtr GetModuleHandle(string lpModuleName) { return IntPtr.Zero; }

    /// <summary>The icon of an .ico file (index 0), or zero when there is none.</summary>
    public static IntPtr ExtractIcon(IntPtr hInst, string lpszExeFileName, int nIconIndex)
    {
        try { return nIconIndex == 0 ? new Icon(lpszExeFileName).Handle : IntPtr.Zero; }
        catch (Exception) { return IntPtr.Zero; }
    }
}
