using System.ComponentModel;

namespace CyraTor.Enums
{
    /// <summary>
    /// The Description values are short codes, such as "cos" for CostOfSales. Numbering starts at
    /// 1, so default(AccountCategory) is 0 and is not a named member.
    /// </summary>
    public enum AccountCategory
    {
        [Description("cos")]
        CostOfSales = 1,
        [Description("ca")]
        CurrentAssets = 2,
        [Description("cl")]
        CurrentLiabilities = 3,
        [Description("d")]
        Dividends = 4,
        [Description("eq")]
        Equity = 5,
        [Description("e")]
        Expenses = 6,
        [Description("i")]
        Income = 7,
        [Description("na")]
        NonCurrentAssets = 8,
        [Description("nl")]
        NonCurrentLiabilities = 9,
        [Description("is")]
        OtherIncome = 10,
        [Description("t")]
        Tax = 11,
        [Description("c")]
        Current = 12,
        [Description("n")]
        NonCurrent = 13,
        [Description("do")]
        DiscontinuedOperations = 14,
        [Description("oca")]
        OtherComprehensiveIncome = 15
    }
}
