// Stand-in for the server's client object model (CitObjectModel): the plain objects that the code
// fills and hands to the helper in VBA collections. COM objects to Mono, because the code releases
// them with Marshal.ReleaseComObject.
using System.Runtime.InteropServices;

namespace CitObjectModel
{
    [ComImport, Guid("6B0E2C11-4F3A-4D7B-9A21-0C5E7D3A1B01"), CoClass(typeof(SpaceClass))]
    public interface Space
    {
        string objectId { get; set; }
        string objectName { get; set; }
        string objectType { get; set; }
    }

    [ComImport, Guid("6B0E2C11-4F3A-4D7B-9A21-0C5E7D3A1B02"), CoClass(typeof(VersionClass))]
    public interface Version
    {
        string objectId { get; set; }
        string userFileName { get; set; }
    }

    [ComImport, Guid("6B0E2C11-4F3A-4D7B-9A21-0C5E7D3A1B03"), CoClass(typeof(FolderClass))]
    public interface Folder
    {
        string objectId { get; set; }
        string objectName { get; set; }
        string objectType { get; set; }
        string title { get; set; }
        string fileType { get; set; }
        VBA.Collection permissionColl { get; set; }
        Space parentSpace { get; set; }
    }

    [ComImport, Guid("6B0E2C11-4F3A-4D7B-9A21-0C5E7D3A1B04"), CoClass(typeof(DocumentClass))]
    public interface Document
    {
        string objectId { get; set; }
        string objectType { get; set; }
        string title { get; set; }
        string fileType { get; set; }
        VBA.Collection permissionColl { get; set; }
        Folder parentFolder { get; set; }
        Version latestVersion { get; set; }
    }

    [ComImport, Guid("6B0E2C11-4F3A-4D7B-9A21-0C5E7D3A1B05"), CoClass(typeof(CompoundDocumentClass))]
    public interface CompoundDocument
    {
        string objectId { get; set; }
        string objectType { get; set; }
        string title { get; set; }
        string fileType { get; set; }
        VBA.Collection permissionColl { get; set; }
        Folder parentFolder { get; set; }
        Version latestVersion { get; set; }
    }

    [ComImport, Guid("6B0E2C11-4F3A-4D7B-9A21-0C5E7D3A1B06"), CoClass(typeof(BinderClass))]
    public interface Binder
    {
        string objectId { get; set; }
        string objectType { get; set; }
        string title { get; set; }
        string fileType { get; set; }
        VBA.Collection permissionColl { get; set; }
        Version latestVersion { get; set; }
        string SpaceId { get; set; }
        string SpaceName { get; set; }
        string SpaceType { get; set; }
        string BinderStatus { get; set; }
    }

    /// <summary>The fields every model object holds; each class shows those of its interface.</summary>
    public abstract class ModelObject : ComBase.ComObject
    {
        public string objectId { get; set; }
        public string objectName { get; set; }
        public string objectType { get; set; }
        public string title { get; set; }
        public string fileType { get; set; }
        public VBA.Collection permissionColl { get; set; }
    }

    public class SpaceClass : ModelObject, Space
    {
        static SpaceClass() { ComStub.ComServer.Creatable(typeof(SpaceClass)); }
    }

    public class VersionClass : ModelObject, Version
    {
        static VersionClass() { ComStub.ComServer.Creatable(typeof(VersionClass)); }
        public string userFileName { get; set; }
    }

    public class FolderClass : ModelObject, Folder
    {
        static FolderClass() { ComStub.ComServer.Creatable(typeof(FolderClass)); }
        public Space parentSpace { get; set; } = new SpaceClass();
    }

    public class DocumentClass : ModelObject, Document
    {
        static DocumentClass() { ComStub.ComServer.Creatable(typeof(DocumentClass)); }
        public Folder parentFolder { get; set; } = new FolderClass();
        public Version latestVersion { get; set; } = new VersionClass();
    }

    public class CompoundDocumentClass : ModelObject, CompoundDocument
    {
        static CompoundDocumentClass() { ComStub.ComServer.Creatable(typeof(CompoundDocumentClass)); }
        public Folder parentFolder { get; set; } = new FolderClass();
        public Version latestVersion { get; set; } = new VersionClass();
    }

    public class BinderClass : ModelObject, Binder
    {
        static BinderClass() { ComStub.ComServer.Creatable(typeof(BinderClass)); }
        public Version latestVersion { get; set; } = new VersionClass();
        public string SpaceId { get; set; }
        public string SpaceName { get; set; }
        public string SpaceType { get; set; }
        public string BinderStatus { get; set; }
    }
}
