/*
 * Drop effect codes 0 to 2: none, copy or move.
 */
namespace PVExplorerLib
{
    public enum pvxDragOver
    {
        pvxDropEffectNone = 0,
        pvxDropEffectCopy = 1,
        pvxDropEffectMove = 2
    }
}
