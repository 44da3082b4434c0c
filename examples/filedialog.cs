// Creates the file dialog of alriVel (its stand-in server registered first), attaches a DialogInit
// handler through the dialog's event provider, shows the dialog (the stand-in raises DialogInit),
// detaches the handler and shows it again: examples/run filedialog
using System;
using System.Runtime.InteropServices;
using alriVel;
using FileDialog;

class FileDialogExample
{
    static void OnDialogInit()
    {
        Console.WriteLine("DialogInit handler ran");
    }

    static void Main()
    {
        FileDialogServer.Register();
        branorenFileDialogDLLClass dialog = new branorenFileDialogDLLClass();
        Console.WriteLine("COM object      " + Marshal.IsComObject(dialog));
        __branorenFileDialogDLL_Event events = FileDialogServer.Events(dialog);
        events.DialogInit += OnDialogInit;
        Console.WriteLine("attached; ShowOpen");
        dialog.ShowOpen();
        events.DialogInit -= OnDialogInit;
        Console.WriteLine("detached; ShowOpen again");
        dialog.ShowOpen();
        Console.WriteLine("released, count " + Marshal.ReleaseComObject(dialog));
    }
}
