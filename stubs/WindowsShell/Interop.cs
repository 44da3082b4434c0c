// Stand-in for the outside shell namespace-extension framework (WindowsShell.Interop): the data
// object of a drop and the change-notification codes, as the extension uses them.
using System;

namespace WindowsShell.Interop
{
    public enum DVASPECT { DVASPECT_CONTENT = 1 }

    public enum TYMED { TYMED_HGLOBAL = 1 }

    public struct FORMATETC
    {
        public int cfFormat;
        public int ptd;
        public DVASPECT dwAspect;
        public int lindex;
        public TYMED tymed;
    }

    public struct STGMEDIUM
    {
        public TYMED tymed;
        public int hGlobal;
        public object pUnkForRelease;
    }

    /// <summary>The data dropped on a folder; both calls return 0 (S_OK) when the format is there.</summary>
    public interface IDataObject
    {
        int QueryGetData(ref FORMATETC format);
        int GetData(ref FORMATETC format, ref STGMEDIUM medium);
    }

    public enum ShellChangeEvents : uint
    {
        SHCNE_UPDATEDIR = 0x1000,
        SHCNE_ASSOCCHANGED = 0x08000000,
        SHCNE_ALLEVENTS = 0x7FFFFFFF,
    }

    [Flags]
    public enum ShellChangeFlags : uint
    {
        SHCNF_IDLIST = 0,
        SHCNF_FLUSHNOWAIT = 0x2000,
    }
}
