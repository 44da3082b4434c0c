// Stand-in for the outside shell namespace-extension framework (WindowsShell.Nspace): only the
// types and members that the extension calls or overrides, written from its callers. The shell
// itself is played by stubs/ShellHost, which creates the extension, lists its folder objects,
// shows their columns and menus, and walks into a child by restoring it from its persisted data.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WindowsShell.Nspace
{
    /// <summary>Where the shell shows the extension's root.</summary>
    public enum NsTarget { Desktop, MyComputer }

    /// <summary>The shell's item attributes (SFGAO values), as the folder objects report them.</summary>
    [Flags]
    public enum FolderAttributes
    {
        None = 0,
        CanCopy = 0x1,
        CanMove = 0x2,
        DeleteAllowed = 0x20,
        menuAllowed = 0x40,
        Filter = 0x400000,
        AllFolders = 0x10000000,
        Folder = 0x20000000,
        HasSubFolder = unchecked((int)0x80000000),
        HasSubfolder = HasSubFolder,
        DefaultAttributes = None,
    }

    /// <summary>Which form of the name the shell asks for.</summary>
    public enum NameOptions { Normal = 0 }

    public enum ColumnFormat { Left = 0 }

    /// <summary>A column of the shell's details view.</summary>
    public class Column
    {
        public Column(string name, ColumnFormat format, Type type, Guid formatId, int propertyId, int width, bool shownByDefault, bool slow)
        {
            Name = name;
            Format = format;
            Width = width;
            ShownByDefault = shownByDefault;
        }

        public string Name { get; }
        public ColumnFormat Format { get; }
        public int Width { get; }
        public bool ShownByDefault { get; }
    }

    public class ColumnCollection : IEnumerable
    {
        readonly ArrayList columns = new ArrayList();

        public Column DefaultDisplayColumn { get; set; }
        public Column DefaultSortColumn { get; set; }

        public void Add(Column column) { columns.Add(column); }

        public IEnumerator GetEnumerator() { return columns.GetEnumerator(); }
    }

    /// <summary>
    /// One entry of a context menu. The shell calls the handler with its own window as the sender.
    /// Explore and Open are the shell's own verbs: they carry a Verb and no handler.
    /// </summary>
    public class ShellMenuItem
    {
        public ShellMenuItem(string text, string helpText, bool enabled, bool separator)
            : this(text, helpText, enabled, separator, false, null) { }

        public ShellMenuItem(string text, string helpText, bool enabled, bool separator, bool isDefault, EventHandler handler)
        {
            Text = text;
            HelpText = helpText;
            Enabled = enabled;
            Separator = separator;
            IsDefault = isDefault;
            Handler = handler;
        }

        public string Text { get; }
        public string HelpText { get; }
        public bool Enabled { get; }
        public bool Separator { get; }
        public bool IsDefault { get; }
        public EventHandler Handler { get; }
        public string Verb { get; internal set; }
    }

    /// <summary>An icon taken from a file; a negative index is a resource id.</summary>
    public class ShellIcon
    {
        ShellIcon(string fileName, int index) { FileName = fileName; Index = index; }

        public string FileName { get; }
        public int Index { get; }

        public static ShellIcon CreateFromFile(string fileName, int index, bool perInstance, bool dontCache)
        {
            return new ShellIcon(fileName, index);
        }

        /// <summary>The icon itself, or null when the file is missing or holds none.</summary>
        public Icon GetIcon()
        {
            try { return new Icon(FileName); }
            catch (Exception) { return null; }
        }
    }

    /// <summary>What the shell asks of every item of the namespace.</summary>
    public interface IFolderObject
    {
        FolderAttributes Attributes { get; }
        ColumnCollection Columns { get; }
        ShellMenuItem[] MenuItems { get; }
        ShellMenuItem[] GetMenuItems(IFolderObject[] fos);
        IEnumerable GetItems(IWin32Window owner);
        string GetDisplayName(NameOptions opts);
        object GetColumnValue(Column column);
        string GetValueForProperty(string PropertyName);
        ShellIcon GetIcon(bool open);
        void SetName(IWin32Window owner, string name, NameOptions opts);
        byte[] Persist();
        IFolderObject Restore(byte[] data);
        int DropEffect(int grfKeyState, long pt);
        void DropData(WindowsShell.Interop.IDataObject pDataObj);
        int DoDownload(IntPtr[] apidl, string destinationFolder);
    }

    /// <summary>
    /// Base of the folder objects: every member has a plain default, so an item overrides only what
    /// it has. A folder is kept under the path data its parent hands it.
    /// </summary>
    public abstract class DefaultFolderObject : IFolderObject
    {
        protected const int DROPEFFECT_NONE = 0;
        byte[][] pathData;

        public byte[][] PathData { get { return pathData; } }

        protected void SetPath(byte[][] pathData) { this.pathData = pathData; }

        public virtual FolderAttributes Attributes { get { return FolderAttributes.None; } }
        public virtual ColumnCollection Columns { get { return new ColumnCollection(); } }
        public virtual ShellMenuItem[] MenuItems { get { return new ShellMenuItem[0]; } }

        /// <summary>The menu for several selected children of this folder.</summary>
        public virtual ShellMenuItem[] GetMenuItems(IFolderObject[] fos) { return new ShellMenuItem[0]; }
        public virtual IEnumerable GetItems(IWin32Window owner) { return new ArrayList(); }
        public virtual string GetDisplayName(NameOptions opts) { return ""; }
        public virtual object GetColumnValue(Column column) { return null; }
        public virtual string GetValueForProperty(string PropertyName) { return null; }
        public virtual ShellIcon GetIcon(bool open) { return null; }
        public virtual void SetName(IWin32Window owner, string name, NameOptions opts) { }
        public virtual byte[] Persist() { return null; }
        public virtual IFolderObject Restore(byte[] data) { return null; }
        public virtual int DropEffect(int grfKeyState, long pt) { return DROPEFFECT_NONE; }
        public virtual void DropData(WindowsShell.Interop.IDataObject pDataObj) { }
        public virtual int DoDownload(IntPtr[] apidl, string destinationFolder) { return 0; }

        protected ShellMenuItem CreateExploreMenuItem()
        {
            return new ShellMenuItem("&Explore", "Explores the folder", true, false) { Verb = "explore" };
        }

        protected ShellMenuItem CreateOpenMenuItem()
        {
            return new ShellMenuItem("&Open", "Opens the folder", true, false, true, null) { Verb = "open" };
        }
    }

    /// <summary>The extension object the shell creates; it hands the shell its root folder.</summary>
    public class NsExtension
    {
        public NsExtension(IFolderObject root) { Root = root; }

        public IFolderObject Root { get; }
    }

    /// <summary>Where and how the shell shows the extension's root.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class NsExtensionAttribute : Attribute
    {
        public NsExtensionAttribute(NsTarget target, string name, FolderAttributes attributes)
        {
            Target = target;
            Name = name;
            Attributes = attributes;
        }

        public NsTarget Target { get; }
        public string Name { get; }
        public FolderAttributes Attributes { get; }
        public string IconString { get; set; }
        public string InfoTip { get; set; }
    }

    /// <summary>The shell's copy hook: asked before it copies a file; ID_YES lets the copy go on.</summary>
    public interface ICopyHook
    {
        uint CopyCallback(IntPtr hwnd, uint wFunc, uint wFlags, string pszSrcFile, uint dwSrcAttribs, string pszDestFile, uint dwDestAttribs);
    }

    /// <summary>One item id of an id list (pidl): a 16-bit size that counts itself, then the data.</summary>
    public class ItemId
    {
        readonly byte[] data;

        ItemId(byte[] data) { this.data = data; }

        public static ItemId Create(IntPtr pidl)
        {
            int size = (ushort)Marshal.ReadInt16(pidl);
            byte[] data = new byte[Math.Max(0, size - 2)];
            Marshal.Copy(pidl + 2, data, 0, data.Length);
            return new ItemId(data);
        }

        public byte[] GetData() { return data; }
    }
}
