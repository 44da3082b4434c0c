/*
 * Arrangement codes 0 to 4, declared out of numeric order, so refer to them by name.
 */
namespace PVExplorerLib
{
    public enum pvxListArrange
    {
        pvxLeft = 1,
        pvxNoArrange = 0,
        pvxAutoArrange = 3,
        pvxSnapToGrid = 4,
        pvxTop = 2
    }
}
