/*
 * Dispatch interface for a tree node. It brings the node into view, starts a label edit, sets
 * scrolling for two windows in one call, and displays results.
 */
namespace PVExplorerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("9590B0A0-D037-11CF-B8E7-000040400505"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface pvxNode
    {
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnsureVisible();
        [DispId(0xc9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartLabelEdit();
        /// <summary>
        /// Window1 and Window2 are independent bools that are always sent together.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetWindowScrolling(bool Window1, bool Window2);
        [DispId(0xcc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisplayResults();
    }
}
