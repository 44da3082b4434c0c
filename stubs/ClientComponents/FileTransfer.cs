// Stand-in for the server's file transfer component (CitDMSFTE): downloads and opens documents from
// the stand-in document server (Server/) into local folders under the install folder, and records
// a document opened for editing in CheckoutLocations.xml.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using CitObjectModel;
using DMSServer;
using ExplorerHelper;

namespace CitDMSFTE
{
    [ComImport, Guid("A04C6A55-8D7E-4B1F-9E65-408C1B7E5F01"), CoClass(typeof(FTEServicesEHClass))]
    public interface FTEServicesEH
    {
        void Download(ref VBA.Collection c);
        void DownloadTo(ref VBA.Collection c);
        void ExplorerDocumentOpen(ref VBA.Collection c);
    }

    public class FTEServicesEHClass : ComBase.ComObject, FTEServicesEH
    {
        static FTEServicesEHClass() { ComStub.ComServer.Creatable(typeof(FTEServicesEHClass)); }

        /// <summary>Downloads the objects into the install folder's Downloads folder.</summary>
        public void Download(ref VBA.Collection c)
        {
            Fetch(c, Path.Combine(Client.InstallDir(), "Downloads"));
        }

        /// <summary>Downloads the objects into the folder under destinationFolder.</summary>
        public void DownloadTo(ref VBA.Collection c)
        {
            Fetch(c, Client.Text(c, "destinationFolder"));
        }

        static void Fetch(VBA.Collection c, string folder)
        {
            List<string> written = new List<string>();
            List<string> ids = Client.Of<ModelObject>(c).Select(o => o.objectId).ToList();
            Client.Report(Server.Download(Client.Text(c, "SessionId"), ids, folder, written), "Downloaded " + string.Join(", ", written) + ".");
        }

        /// <summary>Opens a document for editing: downloads it and lists it in CheckoutLocations.xml (DOWNLOADOPEN).</summary>
        public void ExplorerDocumentOpen(ref VBA.Collection c)
        {
            foreach (ModelObject doc in Client.Of<ModelObject>(c))
                OpenLocal(Client.Text(c, "SessionId"), doc, "DOWNLOADOPEN");
        }

        /// <summary>Downloads a document into Open/&lt;id&gt;/ under the install folder and records it.</summary>
        public static void OpenLocal(string sessionId, ModelObject doc, string operationType)
        {
            List<string> written = new List<string>();
            string folder = Path.Combine(Client.InstallDir(), "Open", doc.objectId);
            if (!Client.Report(Server.Download(sessionId, new[] { doc.objectId }, folder, written), "Opened " + string.Join(", ", written) + " for editing."))
                return;
            Client.Record(operationType, written[0], Client.Fields(doc));
        }
    }
}
