namespace PVExplorerLib
{
    using System.Runtime.InteropServices;

    // The interfaces by which the coclasses are used: each is the coclass's default interface, with
    // its Guid, so `new X()` makes an XClass.

    [ComImport, Guid("2040BB42-D255-11CF-B8E7-000040400505"), CoClass(typeof(ColumnHeadersClass))]
    public interface ColumnHeaders : pvxColumnHeaders
    {
    }

    [ComImport, Guid("3C1E4DC1-9405-11CF-B8E6-000040400505"), CoClass(typeof(EditViewClass))]
    public interface EditView : pvxEditView
    {
    }

    [ComImport, Guid("2040BB44-D255-11CF-B8E7-000040400505"), CoClass(typeof(ListItemClass))]
    public interface ListItem : pvxListItem
    {
    }

    [ComImport, Guid("2040BB46-D255-11CF-B8E7-000040400505"), CoClass(typeof(ListItemsClass))]
    public interface ListItems : pvxListItems
    {
    }

    [ComImport, Guid("3B54B900-9B54-11CF-B8E7-000040400505"), CoClass(typeof(ListViewClass))]
    public interface ListView : pvxListView
    {
    }

    [ComImport, Guid("9590B0A0-D037-11CF-B8E7-000040400505"), CoClass(typeof(NodeClass))]
    public interface Node : pvxNode
    {
    }

    [ComImport, Guid("507E9080-D0BA-11CF-B8E7-000040400505"), CoClass(typeof(NodesClass))]
    public interface Nodes : pvxNodes
    {
    }

    [ComImport, Guid("1416D7C6-8A28-11CF-9236-444553540000"), CoClass(typeof(PVExplorerClass))]
    public interface PVExplorer : _DPVExplorer, _DPVExplorerEvents_Event
    {
    }

    [ComImport, Guid("A6247E71-F2A6-403D-9D36-65C3E4AC3E41"), CoClass(typeof(TabsClass))]
    public interface Tabs : pvxTabs
    {
    }

    [ComImport, Guid("5217D467-4D61-4CBE-968E-9C28EE803C86"), CoClass(typeof(TabsSetClass))]
    public interface TabsSet : pvxTabsSet
    {
    }

    [ComImport, Guid("3F2DAF04-70D1-11D2-9BB5-0040054FD3B2"), CoClass(typeof(ToolBarClass))]
    public interface ToolBar : pvxToolBar
    {
    }

    [ComImport, Guid("FDAFA6C0-9516-11CF-B8E7-000040400505"), CoClass(typeof(TreeViewClass))]
    public interface TreeView : pvxTreeView
    {
    }

    [ComImport, Guid("98D1CAFE-81FA-44B7-AFB6-1837A3E45D45"), CoClass(typeof(TreeViewsClass))]
    public interface TreeViews : pvxTreeViews
    {
    }

    [ComImport, Guid("269FB873-9704-4382-90D8-3FC09388FB1C"), CoClass(typeof(_ColumnHeadersSetClass))]
    public interface _ColumnHeadersSet : pvxColumnHeadersSet
    {
    }

    /// <summary>
    /// A column header and a results tab, handed back by ColumnHeaders and Tabs. Their members are
    /// not declared in this library, so they are reached through IDispatch.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ColumnHeader
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Tab
    {
    }
}
