// Stand-in for the client's helper classes (HelperClasses): the session object read from a login
// response, and the security request that the Security command hands to the helper. At the end, the
// component namespaces that the code imports but takes no type from, each with a placeholder.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using XMLLib;

namespace HelperClasses
{
    [ComImport, Guid("8D2A4E33-6B5C-4F9D-9C43-2E7A9F5C3D01"), CoClass(typeof(clsSessionClass))]
    public interface clsSession
    {
        void PopulateSessionObject(ref string loginResponse);
        string getPrefDateMaskType();
        string getUserId();
    }

    /// <summary>The session that a login response describes.</summary>
    public class clsSessionClass : ComBase.ComObject, clsSession
    {
        static clsSessionClass() { ComStub.ComServer.Creatable(typeof(clsSessionClass)); }

        CXmlReader response;

        public void PopulateSessionObject(ref string loginResponse)
        {
            response = new CXmlReader();
            response.initWithXMLString(loginResponse);
        }

        public string getPrefDateMaskType() { return response.getNodeText("MitezoData/Models/Session/dateMaskType"); }

        public string getUserId() { return response.getNodeText("MitezoData/Models/Session/SystemId"); }
    }

    public enum SecurityMode { SECURITY_SIMPLE = 0, SECURITY_ADVANCED = 1 }

    [ComImport, Guid("8D2A4E33-6B5C-4F9D-9C43-2E7A9F5C3D02"), CoClass(typeof(CSecurityParamCollectionClass))]
    public interface CSecurityParamCollection
    {
        void Add(string objectId, string schemaType, string fileType1, string fileType2, string fileType3);
        string SpaceId { get; set; }
        string SpaceType { get; set; }
        SecurityMode Mode { get; set; }
    }

    /// <summary>The objects whose security is shown, with their space.</summary>
    public class CSecurityParamCollectionClass : ComBase.ComObject, CSecurityParamCollection
    {
        static CSecurityParamCollectionClass() { ComStub.ComServer.Creatable(typeof(CSecurityParamCollectionClass)); }

        public List<string> ObjectIds { get; } = new List<string>();

        public void Add(string objectId, string schemaType, string fileType1, string fileType2, string fileType3) { ObjectIds.Add(objectId); }
        public string SpaceId { get; set; }
        public string SpaceType { get; set; }
        public SecurityMode Mode { get; set; }
    }

    [ComImport, Guid("8D2A4E33-6B5C-4F9D-9C43-2E7A9F5C3D03"), CoClass(typeof(CAclParamsCollectionClass))]
    public interface CAclParamsCollection
    {
        void Add(string objectType, VBA.Collection permissions, string objectId, string key);
    }

    public class CAclParamsCollectionClass : ComBase.ComObject, CAclParamsCollection
    {
        static CAclParamsCollectionClass() { ComStub.ComServer.Creatable(typeof(CAclParamsCollectionClass)); }

        public List<string> ObjectIds { get; } = new List<string>();

        public void Add(string objectType, VBA.Collection permissions, string objectId, string key) { ObjectIds.Add(objectId); }
    }

    [ComImport, Guid("8D2A4E33-6B5C-4F9D-9C43-2E7A9F5C3D04"), CoClass(typeof(SecurityClass))]
    public interface Security
    {
        CAclParamsCollection AclParam { get; set; }
        CSecurityParamCollection SecurityParam { get; set; }
    }

    public class SecurityClass : ComBase.ComObject, Security
    {
        static SecurityClass() { ComStub.ComServer.Creatable(typeof(SecurityClass)); }

        public CAclParamsCollection AclParam { get; set; }
        public CSecurityParamCollection SecurityParam { get; set; }
    }
}

namespace Helper { internal class Namespace { } }
namespace CWDesktopComponents { internal class Namespace { } }
namespace CWLog { internal class Namespace { } }
namespace SDS.Diagnostics { internal class Namespace { } }
namespace SDS.Tweak { internal class Namespace { } }
namespace ZalleLia317Lib { internal class Namespace { } }
