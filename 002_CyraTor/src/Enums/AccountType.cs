/*
 * Each member's Description attribute holds a readable label, such as "Balance Sheet" for
 * BalanceSheet.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum AccountType
    {
        [Description("Unknown")]
        Unknown = 0,
        [Description("Balance Sheet")]
        BalanceSheet = 1,
        [Description("Income Statement")]
        IncomeStatement = 2
    }
}
