/*
 * Dispatch interface for a single list item. Edit returns a bool from the server, Index returns an
 * int, and StartLabelEdit begins a label edit.
 */
namespace PVExplorerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("2040BB44-D255-11CF-B8E7-000040400505"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface pvxListItem
    {
        [DispId(201), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Edit();
        /// <summary>
        /// Index is declared as a method, not a property, so callers write item.Index() with
        /// parentheses.
        /// </summary>
        [DispId(202), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Index();
        [DispId(203), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartLabelEdit();
    }
}
