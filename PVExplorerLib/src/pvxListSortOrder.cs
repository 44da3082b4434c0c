/*
 * Sort order: 0 ascending and 1 descending, so the default zero is ascending.
 */
namespace PVExplorerLib
{
    public enum pvxListSortOrder
    {
        pvxAscending = 0,
        pvxDescending = 1
    }
}
