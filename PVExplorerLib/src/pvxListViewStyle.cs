/*
 * View styles 0 to 3, declared out of order, with pvxSmallIcon as 1 and pvxList as 2.
 */
namespace PVExplorerLib
{
    public enum pvxListViewStyle
    {
        pvxIcon = 0,
        pvxList = 2,
        pvxReport = 3,
        pvxSmallIcon = 1
    }
}
