// Creates the explorer control of PVExplorerLib (its stand-in server registered first), attaches a NodeClick
// handler through the control's event provider, has the stand-in raise NodeClick, detaches the
// handler and raises it again: examples/run explorercontrol
using System;
using System.Runtime.InteropServices;
using ExplorerControl;
using PVExplorerLib;

class ExplorerControlExample
{
    static void OnNodeClick(object node)
    {
        Console.WriteLine("NodeClick handler ran for " + node);
    }

    static void Main()
    {
        ExplorerServer.Register();
        PVExplorerClass explorer = new PVExplorerClass();
        Console.WriteLine("COM object      " + Marshal.IsComObject(explorer));
        _DPVExplorerEvents_Event events = ExplorerServer.Events(explorer);
        events.NodeClick += OnNodeClick;
        Console.WriteLine("attached; the control raises NodeClick");
        ExplorerServer.Of(explorer).RaiseNodeClick("Projects");
        events.NodeClick -= OnNodeClick;
        Console.WriteLine("detached; the control raises NodeClick again");
        ExplorerServer.Of(explorer).RaiseNodeClick("Projects");
        Console.WriteLine("released, count " + Marshal.ReleaseComObject(explorer));
    }
}
