/*
 * Client setup steps in order; only the first value is set, so the values run 1 to 4.
 */
namespace CyraTor.Enums
{
    public enum ClientSetupStep
    {
        ClientSetup = 1,
        ImportTrialBalanceData,
        MapAccounts,
        ViewFinancials
    }
}
