// Stand-in for the Windows shell that hosts the namespace extension: it plays the shell's part and
// no more. It creates MainClass and binds to its Root, lists a folder's items with their display
// names and column values, walks into a child by restoring it from its persisted data (as the
// shell does with path data), shows and runs a context-menu command by its text on one or more
// selected items, renames, drops files onto a folder, drags items out to a real folder through the
// copy hook, and lists the folder again when the extension sends its refresh message to the
// window. Message boxes and dialogs are answered by the `answer` command (see Answer).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SelriLio;
using SingletonClass;
using WindowsShell.Interop;
using WindowsShell.Nspace;

namespace ShellHost
{
    public class Shell : Form
    {
        const int WM_COMMAND = 0x0111, FCIDM_BROWSER_REFRESH = 0xA220;
        const uint FO_COPY = 2;

        readonly MainClass extension = new MainClass();
        readonly List<IFolderObject> path = new List<IFolderObject>();
        IFolderObject[] shown = new IFolderObject[0];
        readonly Queue<string> commands = new Queue<string>();
        readonly Queue<string[]> answers = new Queue<string[]>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer(), runner = new System.Windows.Forms.Timer();
        bool busy;
        public TextWriter Out;

        /// <summary>
        /// Plays the installer: the session stand-in is registered and AppInstallDir names the folder
        /// the extension is built into (bin/, which holds its logs folder and placeholder icons).
        /// </summary>
        public static void Install()
        {
            Session.CitSessionServer.Register();
            string dir = Path.GetDirectoryName(typeof(MainClass).Assembly.Location);
            Directory.CreateDirectory(Path.Combine(dir, "logs"));
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Mitezo\ProjectNet\Client"))
                key.SetValue("AppInstallDir", dir);
        }

        public Shell(TextWriter output)
        {
            Out = output;
            Text = "ShellHost";
            path.Add(extension.Root);
            // Two timers: a timer does not fire again while its own handler runs, and a command's
            // dialog runs inside the command's handler.
            dialogs.Interval = runner.Interval = 100;
            dialogs.Tick += (s, e) => AnswerDialogs();
            runner.Tick += (s, e) => RunNext();
            dialogs.Start();
            runner.Start();
        }

        public IFolderObject Current { get { return path[path.Count - 1]; } }

        public MainClass Extension { get { return extension; } }

        /// <summary>Queues a command line for the window's loop (standard input reads go here).</summary>
        public void Enqueue(string line)
        {
            lock (commands) { commands.Enqueue(line); Monitor.PulseAll(commands); }
        }

        /// <summary>The next queued line, waited for: what a console prompt of a running command reads.</summary>
        public string NextLine()
        {
            lock (commands)
            {
                while (commands.Count == 0) Monitor.Wait(commands);
                return commands.Dequeue();
            }
        }

        /// <summary>Answers the next (or the open) dialog: types text into its first text box, then presses the button.</summary>
        public void Answer(string button, string text) { lock (answers) answers.Enqueue(new[] { button, text }); }

        /// <summary>A closed shell's timers stop, so it answers no later dialog.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) { dialogs.Dispose(); runner.Dispose(); }
            base.Dispose(disposing);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COMMAND && (int)m.WParam == FCIDM_BROWSER_REFRESH)
            {
                Out.WriteLine("(refresh)");
                List();
            }
            base.WndProc(ref m);
        }

        Form OpenDialog()
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f != this && f.Visible);
        }

        /// <summary>
        /// Shows each new dialog once and presses the first pending answer. An `answer` line waiting
        /// at the head of the commands applies to the open dialog, or, when no command runs, to the
        /// next dialog that opens.
        /// </summary>
        void AnswerDialogs()
        {
            Form dialog = OpenDialog();
            if (dialog != null && seen.Add(dialog))
                Describe(dialog);
            lock (commands)
                if (commands.Count > 0 && commands.Peek().StartsWith("answer ") && (dialog != null || !busy))
                {
                    string[] words = commands.Dequeue().Substring(7).Trim().Split(new[] { ' ' }, 2);
                    Answer(words[0], words.Length > 1 ? words[1] : null);
                }
            string[] answer = null;
            if (dialog != null)
                lock (answers) if (answers.Count > 0) answer = answers.Dequeue();
            if (answer != null)
                Press(dialog, answer[0], answer[1]);
        }

        void RunNext()
        {
            string next = null;
            lock (commands)
                if (!busy && OpenDialog() == null && commands.Count > 0 && !commands.Peek().StartsWith("answer "))
                    next = commands.Dequeue();
            if (next == null) return;
            busy = true;
            try { Execute(next); } finally { busy = false; }
        }

        void Describe(Form dialog)
        {
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            IEnumerable<string> texts = message != null ? new[] { (string)message.GetValue(dialog) }
                : AllControls(dialog).Where(c => c is Label || c is TextBox).Select(c => c.Text);
            Out.WriteLine("dialog \"" + dialog.Text + "\": " + string.Join(" / ", texts) + "  [" +
                string.Join("] [", AllControls(dialog).OfType<Button>().Select(b => b.Text.Replace("&", ""))) + "]");
        }

        void Press(Form dialog, string button, string text)
        {
            TextBox box = AllControls(dialog).OfType<TextBox>().FirstOrDefault();
            if (text != null && box != null) box.Text = text;
            Button target = AllControls(dialog).OfType<Button>().FirstOrDefault(b => string.Equals(b.Text.Replace("&", ""), button, StringComparison.OrdinalIgnoreCase));
            Out.WriteLine("answered " + button + (text != null ? " (" + text + ")" : ""));
            // Pressed after this tick, so a box that the press opens is answered by the next ticks.
            if (target != null) dialog.BeginInvoke((Action)target.PerformClick);
            else if (string.Equals(button, "close", StringComparison.OrdinalIgnoreCase)) dialog.BeginInvoke((Action)dialog.Close);
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        /// <summary>Runs one command; see Program.cs for the list.</summary>
        public void Execute(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            Out.WriteLine("> " + line.Trim());
            try
            {
                string rest = line.Trim().Substring(words[0].Length).Trim();
                switch (words[0])
                {
                    case "list": List(); break;
                    case "cd": Enter(Pick(rest)); break;
                    case "up": if (path.Count > 1) path.RemoveAt(path.Count - 1); List(); break;
                    case "menu": ShowMenu(Selection(words.Skip(1))); break;
                    case "run": Run(words.Skip(1).ToArray()); break;
                    case "rename": Rename(Pick(words[1]), rest.Substring(words[1].Length).Trim()); break;
                    case "drop": Drop(words.Skip(1).ToArray()); break;
                    case "dragout": DragOut(words[1], Selection(words.Skip(2))); break;
                    case "drag": Drag(words.Skip(1).ToArray()); break;
                    case "quit": Close(); break;
                    default: Out.WriteLine("unknown command " + words[0]); break;
                }
            }
            catch (Exception ex)
            {
                Out.WriteLine("error: " + ex.GetType().Name + ": " + ex.Message);
            }
        }

        /// <summary>Lists the current folder: its columns, then each item with its display name and column values.</summary>
        public void List()
        {
            IEnumerable items = Current.GetItems(this);
            shown = items == null ? new IFolderObject[0] : items.Cast<IFolderObject>().ToArray();
            Column[] columns = Current.Columns.Cast<Column>().ToArray();
            string root = ((NsExtensionAttribute)Attribute.GetCustomAttribute(typeof(MainClass), typeof(NsExtensionAttribute))).Name;
            Out.WriteLine("in " + string.Join("\\", new[] { root }.Concat(path.Skip(1).Select(f => f.GetDisplayName(NameOptions.Normal)))) + ": " + shown.Length + " items; columns " + string.Join(" | ", columns.Select(c => c.Name)));
            for (int i = 0; i < shown.Length; i++)
                Out.WriteLine("[" + (i + 1) + "] " + shown[i].GetDisplayName(NameOptions.Normal) + " | " +
                    string.Join(" | ", columns.Select(c => Convert.ToString(shown[i].GetColumnValue(c)))) + Icon(shown[i].GetIcon(false)));
        }

        /// <summary>The icon's file name, and whether it loads.</summary>
        static string Icon(ShellIcon icon)
        {
            if (icon == null) return "";
            string name = icon.FileName.Substring(icon.FileName.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            return "   (icon " + name + (icon.GetIcon() == null ? ", missing)" : ")");
        }

        IFolderObject Pick(string which)
        {
            if (shown.Length == 0) List();
            int n;
            if (int.TryParse(which, out n)) return shown[n - 1];
            return shown.First(f => f.GetDisplayName(NameOptions.Normal) == which);
        }

        IFolderObject[] Selection(IEnumerable<string> numbers)
        {
            return numbers.Select(Pick).ToArray();
        }

        /// <summary>Walks into a child as the shell does: the child's persisted data is handed to its folder's Restore.</summary>
        void Enter(IFolderObject child)
        {
            IFolderObject restored = Current.Restore(child.Persist());
            if (restored == null) { Out.WriteLine("cannot open " + child.GetDisplayName(NameOptions.Normal)); return; }
            path.Add(restored);
            List();
        }

        /// <summary>No selection: the current folder's own menu; one item: its menu; several: the folder's menu for them.</summary>
        ShellMenuItem[] MenuFor(IFolderObject[] selection)
        {
            if (selection.Length == 0) return Current.MenuItems;
            if (selection.Length == 1) return selection[0].MenuItems;
            return Current.GetMenuItems(selection);
        }

        void ShowMenu(IFolderObject[] selection)
        {
            foreach (ShellMenuItem item in MenuFor(selection))
                Out.WriteLine(item.Separator ? "  ---" : "  " + (item.IsDefault ? "*" : "") + item.Text.Replace("&", "") + (item.Enabled ? "" : " (disabled)"));
        }

        /// <summary>run TEXT [N...]: the command of that text on the items numbered N (none: the current folder).</summary>
        void Run(string[] words)
        {
            int count = words.Reverse().TakeWhile(w => w.All(char.IsDigit)).Count();
            string text = string.Join(" ", words.Take(words.Length - count));
            IFolderObject[] selection = Selection(words.Skip(words.Length - count));
            ShellMenuItem item = MenuFor(selection).FirstOrDefault(m => !m.Separator && string.Equals(m.Text.Replace("&", ""), text, StringComparison.OrdinalIgnoreCase));
            if (item == null) { Out.WriteLine("no command " + text); return; }
            if (!item.Enabled) { Out.WriteLine(text + " is disabled"); return; }
            if (item.Verb != null) { if (selection.Length == 1) Enter(selection[0]); return; }
            item.Handler(this, EventArgs.Empty);
            Out.WriteLine("done " + text);
        }

        /// <summary>Renames in place, as the shell's view does; the view shows the item's new name.</summary>
        void Rename(IFolderObject item, string name)
        {
            item.SetName(this, name, NameOptions.Normal);
            Out.WriteLine("renamed to " + item.GetDisplayName(NameOptions.Normal));
        }

        /// <summary>
        /// Drops real files onto the current folder: a data object holding them as CF_HDROP. The
        /// drop target hands the extension its window (the Singleton's RefreshHandle), which the
        /// upload refreshes when it has no owner window.
        /// </summary>
        void Drop(string[] files)
        {
            Singleton.getInstance.RefreshHandle = Handle;
            Current.DropData(new DroppedFiles(files.Select(Path.GetFullPath).ToArray()));
            Out.WriteLine("dropped " + files.Length);
        }

        /// <summary>
        /// drag N... to M [copy]: drags items of the current folder onto its folder M, moving them
        /// (a copy with Ctrl held, key state 9). The drag source hands the extension its drag state;
        /// the data carry the staging folder, which is no file.
        /// </summary>
        void Drag(string[] words)
        {
            int to = Array.IndexOf(words, "to");
            IFolderObject target = Current.Restore(Pick(words[to + 1]).Persist());
            int keyState = words.Contains("copy") ? 9 : 1;
            StartDrag(Selection(words.Take(to)), keyState);
            Singleton.getInstance.getCopy2Move2 = true;
            try
            {
                if (target.DropEffect(keyState, 0) == 0) { Out.WriteLine("the folder takes no drop"); return; }
                target.DropData(new DroppedFiles(new[] { Staging() }));
                Out.WriteLine("dropped on " + target.GetDisplayName(NameOptions.Normal));
            }
            finally { Singleton.getInstance.getCopy2Move2 = false; }
        }

        void StartDrag(IFolderObject[] selection, int keyState)
        {
            Singleton state = Singleton.getInstance;
            state.getfolderObject = Current;
            state.getPidlTemp = selection.Select(f => Pidl(f.Persist())).ToArray();
            state.getKeyState = keyState;
        }

        static string Staging()
        {
            return Registry.LocalMachine.OpenSubKey(@"Software\Mitezo\ProjectNet\Client").GetValue("AppInstallDir") + "\\CWDragDropFolder";
        }

        /// <summary>
        /// Drags items of the current folder out to a real folder. The drag source hands the
        /// extension the folder and the items' id lists (the Singleton's drag fields) and offers the
        /// staging folder, whose copy the shell first puts to the copy hook.
        /// </summary>
        void DragOut(string destination, IFolderObject[] selection)
        {
            StartDrag(selection, 1);
            string target = Path.GetFullPath(destination).Replace('/', '\\').TrimEnd('\\') + "\\CWDragDropFolder";
            uint result = extension.CopyCallback(Handle, FO_COPY, 0, Staging(), 0x10, target, 0x10);
            Out.WriteLine(result == 6 ? "copy hook let the shell copy" : "copy hook took the copy");
        }

        /// <summary>A one-item id list: the item id (size, then the data) and the zero terminator.</summary>
        static IntPtr Pidl(byte[] data)
        {
            IntPtr pidl = Marshal.AllocHGlobal(data.Length + 4);
            Marshal.WriteInt16(pidl, (short)(data.Length + 2));
            Marshal.Copy(data, 0, pidl + 2, data.Length);
            Marshal.WriteInt16(pidl + 2 + data.Length, 0);
            return pidl;
        }

        /// <summary>The shell's data object for files dropped from a real folder (CF_HDROP only).</summary>
        class DroppedFiles : WindowsShell.Interop.IDataObject
        {
            readonly string[] files;

            public DroppedFiles(string[] files) { this.files = files; }

            public int QueryGetData(ref FORMATETC format) { return format.cfFormat == 15 ? 0 : 1; }

            public int GetData(ref FORMATETC format, ref STGMEDIUM medium)
            {
                if (format.cfFormat != 15) return 1;
                medium.tymed = TYMED.TYMED_HGLOBAL;
                medium.hGlobal = DllHelper.CreateHDrop(files);
                return 0;
            }
        }
    }
}
