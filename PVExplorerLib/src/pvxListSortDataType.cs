/*
 * Sort data type codes 0 to 5, three of which name date layouts by field order.
 */
namespace PVExplorerLib
{
    public enum pvxListSortDataType
    {
        pvxSortDateDDMMYYYY = 3,
        pvxSortDateMMDDYYYY = 2,
        pvxSortDateTime = 5,
        pvxSortDateYYYYMMDD = 4,
        pvxSortNumeric = 1,
        pvxSortText = 0
    }
}
