/*
 * Dispatch interface for the edit commands of a view: cut, copy, paste, clear and undo. Each
 * command takes no arguments and returns nothing, so a caller has no result to check after a call.
 */
namespace PVExplorerLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("3C1E4DC1-9405-11CF-B8E6-000040400505"), DefaultMember("_Text"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface pvxEditView
    {
        /// <summary>
        /// DispIds 200 to 204 are how the server tells the commands apart, so changing one sends a
        /// different command or none.
        /// </summary>
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Cut();
        [DispId(201), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Copy();
        [DispId(202), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Paste();
        [DispId(203), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(204), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Undo();
    }
}
