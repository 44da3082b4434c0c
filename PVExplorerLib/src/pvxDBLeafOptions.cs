/*
 * Two-value switch: 0 leaves leafs out and 1 shows them.
 */
namespace PVExplorerLib
{
    public enum pvxDBLeafOptions
    {
        pvxDBNoLeafs = 0,
        pvxDBShowLeafs = 1
    }
}
