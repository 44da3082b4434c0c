/*
 * Dispatch interface that keeps several column header collections under keys: Add creates one for
 * a string key, and Item looks one up.
 */
namespace PVExplorerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("269FB873-9704-4382-90D8-3FC09388FB1C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface pvxColumnHeadersSet
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        ColumnHeaders Add([MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// Key is marshaled as a VARIANT, so the managed type of the argument sets the variant type
        /// the server receives, while Add accepts only a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(201), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        ColumnHeaders Item([MarshalAs(UnmanagedType.Struct)] object Key);
    }
}
