/*
 * Checks that NodeClick handlers attached through the COM event provider run in attach order until
 * each is detached, and that the explorer object is fully released afterwards.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ExplorerControl;
using PVExplorerLib;
using Xunit;

namespace InteropTests
{
    public class ExplorerControlTests
    {
        [Fact]
        public void NodeClickReachesAttachedHandlersThroughTheEventProviderUntilDetached()
        {
            ExplorerServer.Register();
            PVExplorerClass explorer = new PVExplorerClass();
            _DPVExplorerEvents_Event events = ExplorerServer.Events(explorer);
            var seen = new List<string>();
            _DPVExplorerEvents_NodeClickEventHandler first = node => seen.Add("first " + node);
            _DPVExplorerEvents_NodeClickEventHandler second = node => seen.Add("second " + node);

            events.NodeClick += first;
            events.NodeClick += second;
            ExplorerServer.Of(explorer).RaiseNodeClick("a");
            events.NodeClick -= first;
            ExplorerServer.Of(explorer).RaiseNodeClick("b");
            events.NodeClick -= second;
            // Detaching the same handler a second time must do no harm.
            events.NodeClick -= second;
            ExplorerServer.Of(explorer).RaiseNodeClick("c");

            Assert.Equal(new[] { "first a", "second a", "second b" }, seen);
            // ReleaseComObject returns the references left; 0 means the wrapper holds none.
            Assert.Equal(0, Marshal.ReleaseComObject(explorer));
        }
    }
}
