/*
 * Accounts for rounding; AccountsPayable is 1, so the implicit values of the rest are 2 and 3.
 */
namespace CyraTor.Enums
{
    public enum RoundingAccount
    {
        AccountsPayable = 1,
        AccountsReceivable,
        BankCharges
    }
}
