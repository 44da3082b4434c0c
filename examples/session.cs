// Creates the session object of ZalleLia (its stand-in server registered first), sets its values,
// reads them back through the session and releases it: examples/run session
using System;
using System.Runtime.InteropServices;

class SessionExample
{
    static void Main()
    {
        Session.CitSessionServer.Register();
        ZalleLia.clsCitSessionClass session = new ZalleLia.clsCitSessionClass();
        session.SessionId = "S-1001";
        session.LoginResponse = "<Login ok=\"true\"/>";
        session.ApplicationUUID = "app-42";
        session.DateMaskType = "dd/MM/yyyy";
        session.SITE = "Main";
        session.ManageSession = true;
        Console.WriteLine("SessionId       " + session.SessionId);
        Console.WriteLine("LoginResponse   " + session.LoginResponse);
        Console.WriteLine("ApplicationUUID " + session.ApplicationUUID);
        Console.WriteLine("DateMaskType    " + session.DateMaskType);
        Console.WriteLine("SITE            " + session.SITE);
        Console.WriteLine("ManageSession   " + session.ManageSession);
        Console.WriteLine("COM object      " + Marshal.IsComObject(session));
        Console.WriteLine("released, count " + Marshal.ReleaseComObject(session));
    }
}
