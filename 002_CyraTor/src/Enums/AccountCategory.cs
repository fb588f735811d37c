using System.ComponentModel;

namespace CyraTor.Enums
{
    /// <summary>
    /// The Description values are short codes, such as "cos" for CostOfSales. Undefine (0) and
    /// Minority bound the categories an account map keeps; Asset is the one it falls back to.
    /// </summary>
    public enum AccountCategory
    {
        Undefine = 0,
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
        OtherComprehensiveIncome = 15,
        Minority = 16,
        Asset = 17
    }
}
