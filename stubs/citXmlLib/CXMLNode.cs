// Stand-in for the outside citXmlLib type library: only the XML node type that ZalleLia's
// clsSite.SetValuesToNode takes. Nothing in the project calls a member of it.
using System.Runtime.InteropServices;

namespace citXmlLib
{
    [ComImport, Guid("6C0B4E83-5D9F-4A2B-9F76-3A8E0D4C7B45")]
    public interface CXMLNode
    {
    }
}
