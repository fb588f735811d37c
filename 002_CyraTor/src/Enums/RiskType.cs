/*
 * Risk areas for financial statement items, valued 0 to 20, with Not_Specified as the default.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum RiskType
    {
        /// <summary>
        /// Not_Specified is 0, so an unset RiskType reads as this member.
        /// </summary>
        Not_Specified = 0,
        AccountsPayable = 1,
        AccountsReceivable = 2,
        /// <summary>
        /// Description holds the punctuated text for names that need commas, hyphens or lowercase
        /// joining words.
        /// </summary>
        [Description("Cash and Cash Equivalent")]
        CashAndCashEquivalent = 3,
        CostOfSales = 4,
        Equity = 5,
        IntangibleAssets = 6,
        Inventory = 7,
        InvestmentProperty = 8,
        Investments = 9,
        LoansAndAdvancesReceivable = 10,
        [Description("Loans and Long-Term Debt")]
        LoansAndLongTermDebt = 11,
        OtherExpenses = 12,
        OtherIncome = 13,
        Payroll = 14,
        PrepaidExpenses = 15,
        [Description("Property, Plant and Equipment")]
        PropertyPlantAndEquipment = 16,
        Provisions = 17,
        Revenues = 18,
        Taxation = 19,
        OverallFinancialStatementRisk = 20,
    }
}
