/*
 * Label edit modes: 0 manual and 1 automatic, so the default zero is manual.
 */
namespace PVExplorerLib
{
    public enum pvxLabelEdit
    {
        pvxAutomatic = 1,
        pvxManual = 0
    }
}
