/*
 * Lengths of a financial period in months, from 1 to 18, each with readable Description text.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum PeriodType
    {
        /// <summary>
        /// Each value equals the month count in its name, so Financials6Month is 6 and the integer
        /// is the number of months.
        /// </summary>
        [Description("1 Month")] Financials1Month = 1,
        [Description("2 Months")] Financials2Month = 2,
        [Description("3 Months")] Financials3Month = 3,
        [Description("4 Months")] Financials4Month = 4,
        [Description("5 Months")] Financials5Month = 5,
        [Description("6 Months")] Financials6Month = 6,
        [Description("7 Months")] Financials7Month = 7,
        [Description("8 Months")] Financials8Month = 8,
        [Description("9 Months")] Financials9Month = 9,
        [Description("10 Months")] Financials10Month = 10,
        [Description("11 Months")] Financials11Month = 11,
        /// <summary>
        /// 12 is the annual case, and only its Description adds a label; names from 13 upward
        /// switch to the plural "Months".
        /// </summary>
        [Description("12 Months - Annual Financials")] Financials12Month = 12,
        [Description("13 Months")] Financials13Months = 13,
        [Description("14 Months")] Financials14Months = 14,
        [Description("15 Months")] Financials15Months = 15,
        [Description("16 Months")] Financials16Months = 16,
        [Description("17 Months")] Financials17Months = 17,
        [Description("18 Months")] Financials18Months = 18,
    }
}
