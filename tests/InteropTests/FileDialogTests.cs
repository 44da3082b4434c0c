/*
 * Checks that DialogInit handlers attached through the COM event provider run on each ShowOpen
 * until detached, including a handler attached again after all were removed.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using alriVel;
using FileDialog;
using Xunit;

namespace InteropTests
{
    public class FileDialogTests
    {
        [Fact]
        public void HandlersAttachedThroughTheEventProviderRunUntilDetached()
        {
            FileDialogServer.Register();
            var dialog = new branorenFileDialogDLLClass();
            __branorenFileDialogDLL_Event events = FileDialogServer.Events(dialog);
            var ran = new List<string>();
            __branorenFileDialogDLL_DialogInitEventHandler first = () => ran.Add("first"), second = () => ran.Add("second");
            events.DialogInit += first;
            events.DialogInit += second;
            dialog.ShowOpen();
            events.DialogInit -= first;
            dialog.ShowOpen();
            events.DialogInit -= second;
            // A second removal of the same handler must be harmless.
            events.DialogInit -= second;
            dialog.ShowOpen();
            // Attaching again once no handler is left must work as before.
            events.DialogInit += first;
            dialog.ShowOpen();
            Assert.Equal(new[] { "first", "second", "second", "first" }, ran);
            Assert.Equal(0, Marshal.ReleaseComObject(dialog));
        }
    }
}
