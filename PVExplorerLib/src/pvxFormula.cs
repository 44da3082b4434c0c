/*
 * Formula selectors in which each value is a distinct power of two, for example 0x10 is 16 and
 * 0x200 is 512.
 */
namespace PVExplorerLib
{
    public enum pvxFormula
    {
        pvxAverage = 2,
        pvxCount = 0x200,
        pvxMaximum = 0x80,
        pvxMinimum = 0x100,
        pvxSelectedOnly = 0x10,
        pvxAllItems = 0x20,
        pvxStandardDeviation = 4,
        pvxSum = 1
    }
}
