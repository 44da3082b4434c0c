/*
 * Relation codes 0 and 2, then 100, 200, 400 and 800 in decimal, which are not single bits.
 */
namespace PVExplorerLib
{
    public enum pvxNextItem
    {
        pvxAbove = 100,
        pvxAll = 0,
        pvxBelow = 200,
        pvxSelected = 2,
        pvxToLeft = 400,
        pvxToRight = 800
    }
}
