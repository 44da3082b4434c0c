// Stand-in for the server's adaptor components (DMSADAPTORLib, ADMINADAPTORLib): each call is
// answered by the stand-in document server (Server/) from the store. COM objects to Mono, because
// the code releases them with Marshal.ReleaseComObject.
using System.Linq;
using System.Runtime.InteropServices;
using DMSServer;

namespace DMSADAPTORLib
{
    public enum enumElementType { othItem = 0, elementContainsFolder = 1, enumFolder = 2 }

    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C01")]
    public interface IFolderServices
    {
        string getSpaceFolders(string sessionId, string spaceId, string spaceType, object dataObject, int refresh);
        string getSpaceBinderFolders(string sessionId, string spaceId, string spaceType, object dataObject, int refresh);
        string getFolderElements(string sessionId, enumElementType elementType, string folderId, object dataObject, int refresh);
        string createFolders(string sessionId, string request, object dataObject, int refresh);
        string deleteFolders(string sessionId, object ids, object dataObject, int refresh);
    }

    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C02")]
    public interface IDocumentServices
    {
        string createEmptyDocuments(string sessionId, string request, object dataObject, int refresh);
        string deleteDocuments(string sessionId, object ids, object dataObject, int refresh);
        string lockDMSEntities(string sessionId, string request, object dataObject, int refresh);
        string unlockDMSEntities(string sessionId, string request, object dataObject, int refresh);
    }

    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C03"), CoClass(typeof(DMSServiceClass))]
    public interface DMSService
    {
        string createFolders(string sessionId, string request, object dataObject, int refresh);
        string deleteDocuments(string sessionId, object ids, object dataObject, int refresh);
        string lockDMSEntities(string sessionId, string request, object dataObject, int refresh);
        string unlockDMSEntities(string sessionId, string request, object dataObject, int refresh);
    }

    public class DMSServiceClass : ComBase.ComObject, DMSService, IFolderServices, IDocumentServices
    {
        static DMSServiceClass() { ComStub.ComServer.Creatable(typeof(DMSServiceClass)); }

        public string getSpaceFolders(string sessionId, string spaceId, string spaceType, object dataObject, int refresh)
        {
            return Server.SpaceFolders(sessionId, spaceId, "Documents");
        }

        public string getSpaceBinderFolders(string sessionId, string spaceId, string spaceType, object dataObject, int refresh)
        {
            return Server.SpaceFolders(sessionId, spaceId, "Binders");
        }

        public string getFolderElements(string sessionId, enumElementType elementType, string folderId, object dataObject, int refresh)
        {
            return Server.FolderElements(sessionId, folderId);
        }

        public string createFolders(string sessionId, string request, object dataObject, int refresh)
        {
            return Server.CreateFolders(sessionId, request);
        }

        public string deleteFolders(string sessionId, object ids, object dataObject, int refresh)
        {
            return Server.Delete(sessionId, ids, "Folder");
        }

        public string createEmptyDocuments(string sessionId, string request, object dataObject, int refresh)
        {
            return Server.CreateEmptyDocuments(sessionId, request);
        }

        public string deleteDocuments(string sessionId, object ids, object dataObject, int refresh)
        {
            return Server.Delete(sessionId, ids, "Document");
        }

        public string lockDMSEntities(string sessionId, string request, object dataObject, int refresh)
        {
            return Server.Lock(sessionId, Server.IdsIn(request), true, "noreason");
        }

        public string unlockDMSEntities(string sessionId, string request, object dataObject, int refresh)
        {
            return Server.Lock(sessionId, Server.IdsIn(request), false, null);
        }
    }

    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C04"), CoClass(typeof(BinderServicesClass))]
    public interface BinderServices
    {
        string deleteBinders(string sessionId, object ids, object dataObject, int refresh);
        string lockBinders(string sessionId, object ids, string reason, object dataObject, int refresh);
        string unlockBinders(string sessionId, object ids, object dataObject, int refresh);
    }

    public class BinderServicesClass : ComBase.ComObject, BinderServices
    {
        static BinderServicesClass() { ComStub.ComServer.Creatable(typeof(BinderServicesClass)); }

        public string deleteBinders(string sessionId, object ids, object dataObject, int refresh)
        {
            return Server.Delete(sessionId, ids, "Binder");
        }

        public string lockBinders(string sessionId, object ids, string reason, object dataObject, int refresh)
        {
            return Server.Lock(sessionId, Server.Ids(ids), true, reason);
        }

        public string unlockBinders(string sessionId, object ids, object dataObject, int refresh)
        {
            return Server.Lock(sessionId, Server.Ids(ids), false, null);
        }
    }

    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C05")]
    public interface ICompDocServices
    {
        string getReferences(string sessionId, string request, object dataObject, int refresh);
    }

    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C06"), CoClass(typeof(CompDocServicesClass))]
    public interface CompDocServices
    {
        string deleteCompoundDocuments(string sessionId, object ids, object dataObject, int refresh);
    }

    public class CompDocServicesClass : ComBase.ComObject, CompDocServices, ICompDocServices
    {
        static CompDocServicesClass() { ComStub.ComServer.Creatable(typeof(CompDocServicesClass)); }

        public string deleteCompoundDocuments(string sessionId, object ids, object dataObject, int refresh)
        {
            return Server.Delete(sessionId, ids, "Document");
        }

        public string getReferences(string sessionId, string request, object dataObject, int refresh)
        {
            return Server.References(sessionId, request);
        }
    }
}

namespace ADMINADAPTORLib
{
    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C11")]
    public interface IUserServices
    {
        string getAllSpacesForUserOnIdentifier(string sessionId, string identifier, object dataObject, int refresh);
    }

    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C12")]
    public interface ICAServices
    {
        string getTemplates(string sessionId, string spaceId, string request, int module);
    }

    /// <summary>The business processes of a space (request &lt;Space&gt;&lt;objectId&gt;) and the instances,
    /// with their logs, of a process (request &lt;BPTemplate&gt; or &lt;WorkflowShortcut&gt; with &lt;objectId&gt;).</summary>
    [ComImport, Guid("7C1F3D22-5A4B-4E8C-8B32-1D6F8E4B2C13")]
    public interface IWorkflowServices
    {
        string getSpaceProcesses(string sessionId, string request, object dataObject, int refresh);
        string getProcessInstances(string sessionId, string request, object dataObject, int refresh);
    }

    public class AdminServiceClass : ComBase.ComObject, IUserServices, ICAServices, IWorkflowServices
    {
        public string getSpaceProcesses(string sessionId, string request, object dataObject, int refresh)
        {
            return Server.Processes(sessionId, Server.IdsIn(request).First());
        }

        public string getProcessInstances(string sessionId, string request, object dataObject, int refresh)
        {
            return Server.Instances(sessionId, Server.IdsIn(request).First());
        }

        static AdminServiceClass() { ComStub.ComServer.Creatable(typeof(AdminServiceClass)); }

        public string getAllSpacesForUserOnIdentifier(string sessionId, string identifier, object dataObject, int refresh)
        {
            return Server.Spaces(sessionId);
        }

        public string getTemplates(string sessionId, string spaceId, string request, int module)
        {
            return Server.Templates(sessionId, spaceId);
        }
    }
}
