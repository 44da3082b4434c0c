// Example for errorHelper: turns a service response into error collections and shows them.
// xvfb-run -a examples/run errorhelper examples/data/response.xml   (the box closes after 3 s)
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using errorHelper;

class ErrorHelperExample
{
    static void Main(string[] args)
    {
        string xml = File.ReadAllText(args[0]);
        int severity = 0, status = 0;
        IList groups = null;
        clsErrorHelper helper = new clsErrorHelper();
        int flag = helper.ExtractErrorObjectColl(ref xml, ref severity, ref status, ref groups);
        Console.WriteLine("Result " + flag + " (status " + status + ", severity " + severity + ")");
        foreach (CErrorObjectColl group in groups)
            for (int i = 0; i < group.Count; i++)
                Console.WriteLine("  [" + group.Item(i).severityCode + "] " + group.Item(i).MessageId + ": " + group.Item(i).MessageText);
        Timer close = new Timer { Interval = 3000 };
        close.Tick += (s, e) => { foreach (Form f in Application.OpenForms) { f.Close(); break; } };
        close.Start();
        Console.WriteLine("Message box: " + helper.DisplayMessages(ref groups));
    }
}
