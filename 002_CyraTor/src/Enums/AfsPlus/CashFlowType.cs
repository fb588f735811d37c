/*
 * Cash flow method choice; Indirect is 0, so it is the default.
 */
namespace CyraTor.Enums.AfsPlus
{
    public enum CashFlowType
    {
        Indirect = 0,
        Direct = 1
    }
}
