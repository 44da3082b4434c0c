// Stand-in for the Windows shell (see Shell.cs): reads its commands from standard input, one a
// line, so that one run keeps its login:
//   list                  the current folder's items, with their columns
//   cd N|NAME             walk into item N (numbers as listed)      up   back to the folder above
//   menu [N...]           the context menu of the folder itself, of item N, or of several items
//   run TEXT [N...]       run that menu command (e.g. run Logout, run New Folder, run Lock 1 2)
//   answer BUTTON [TEXT]  answer the open or the next dialog: type TEXT, then press BUTTON
//   rename N NAME         drop FILE...          dragout FOLDER N...      quit
using System;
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
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) shell.Enqueue(line);
                shell.Enqueue("quit");
            });
            reader.IsBackground = true;
            reader.Start();
            Application.Run(shell);
        }
    }
}
