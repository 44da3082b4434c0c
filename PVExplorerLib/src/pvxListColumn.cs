/*
 * Column alignment codes: 0 left, 1 right and 2 center, so the default zero is left.
 */
namespace PVExplorerLib
{
    public enum pvxListColumn
    {
        pvxColumnCenter = 2,
        pvxColumnLeft = 0,
        pvxColumnRight = 1
    }
}
