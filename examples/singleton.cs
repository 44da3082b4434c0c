// Example for SingletonClass: two parts of a program share one Singleton instance.
// examples/run singleton
using System;
using SingletonClass;

class SingletonExample
{
    static void Main()
    {
        Singleton.getInstance.sessionID = "session-42";
        Singleton.getInstance.AppPath = Environment.CurrentDirectory;
        Singleton other = Singleton.getInstance;
        Console.WriteLine("Same instance: " + object.ReferenceEquals(other, Singleton.getInstance));
        Console.WriteLine("Session seen elsewhere: " + other.sessionID + ", app path: " + other.AppPath);
    }
}
