// Stand-in for the Windows shell (see Shell.cs): reads its commands from standard input, one a
// line, so that one run keeps its login:
//   list                  the current folder's items, with their columns
//   cd N|NAME             walk into item N (numbers as listed)      up   back to the folder above
//   menu [N...]           the context menu of the folder itself, of item N, or of several items
//   run TEXT [N...]       run that menu command (e.g. run Logout, run New Folder, run Lock 1 2)
//   answer BUTTON [TEXT]  answer the open or the next dialog: type TEXT, then press BUTTON
//   rename N NAME         drop FILE...          dragout FOLDER N...      quit
//   drag N... to M [copy] drag items onto folder M of the same listing (a move; copy: Ctrl held)
// A command that asks on the console (the client components' choosers) reads the next line.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ShellHost
{
    static class Program
    {
        static void Main()
        {
            Shell.Install();
            Shell shell = new Shell(Console.Out);
            TextReader input = Console.In;
            // A command that asks on the console reads the next line of the script.
            Console.SetIn(new Prompt(shell));
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null) shell.Enqueue(line);
                shell.Enqueue("quit");
            });
            reader.IsBackground = true;
            reader.Start();
            Application.Run(shell);
        }

        class Prompt : TextReader
        {
            readonly Shell shell;

            public Prompt(Shell shell) { this.shell = shell; }

            public override string ReadLine() { return shell.NextLine(); }
        }
    }
}
