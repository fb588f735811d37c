/*
 * Roll-forward kind: year-end close at 0 or balance sheet roll forward at 1.
 */
namespace CyraTor.Enums
{
    public enum RollForwardType
    {
        YearEndClose = 0,
        BalanceSheetRollForward = 1
    }
}
