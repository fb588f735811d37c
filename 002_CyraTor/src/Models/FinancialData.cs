/*
 * Extends a trial-balance entry with monthly transactions and adjustments, and derives final
 * figures from them. The base amounts Month1 to Month13, the monthly budgets, OpeningBalance and
 * AccountMapping come from TrialBalanceEntry. Each monthly final adds that month's adjustments and
 * transactions, each quarter sums three finals, and Final adds the opening balance to all four
 * quarters. CLink builds a reference from the account's map code, with a prefix when the data
 * comes from a holding or subsidiary source company.
 */
using CyraTor.Enums;
using System.Collections.Generic;

namespace CyraTor.Models
{
    public class FinancialData : TrialBalanceEntry
    {
        /// <summary>
        /// A list of the same type, so each prior item can carry its own Prior list.
        /// </summary>
        public List<FinancialData> Prior { get; set; }

        public string CLink
        {
            get
            {
                // With no mapping the link is empty. With a mapping but no source holding type it
                // is the bare map code.
                if (AccountMapping == null) return string.Empty;
                if (SourceCompanyHoldingType == null) return AccountMapping.Map;

                // HoldingCompany gets "h." and any other holding type gets "s.". For example, map
                // "100" from a holding company gives "h.100".
                var _baseColumnName = SourceCompanyHoldingType == Enums.HoldingType.HoldingCompany ? "h." : "s.";

                return $"{_baseColumnName}{AccountMapping.Map}";
            }
        }

        public decimal Month1Transactions { get; set; }
        public decimal Month2Transactions { get; set; }
        public decimal Month3Transactions { get; set; }
        public decimal Month4Transactions { get; set; }
        public decimal Month5Transactions { get; set; }
        public decimal Month6Transactions { get; set; }
        public decimal Month7Transactions { get; set; }
        public decimal Month8Transactions { get; set; }
        public decimal Month9Transactions { get; set; }
        public decimal Month10Transactions { get; set; }
        public decimal Month11Transactions { get; set; }
        public decimal Month12Transactions { get; set; }

        public decimal YearlyAdjustments { get; set; }
        public decimal Month1Adjustments { get; set; }
        public decimal Month2Adjustments { get; set; }
        public decimal Month3Adjustments { get; set; }
        public decimal Month4Adjustments { get; set; }
        public decimal Month5Adjustments { get; set; }
        public decimal Month6Adjustments { get; set; }
        public decimal Month7Adjustments { get; set; }
        public decimal Month8Adjustments { get; set; }
        public decimal Month9Adjustments { get; set; }
        public decimal Month10Adjustments { get; set; }
        public decimal Month11Adjustments { get; set; }
        public decimal Month12Adjustments { get; set; }

        /// <summary>
        /// Each final is the base month plus that month's adjustments and transactions. For
        /// example, Month1 100, adjustments 10 and transactions -5 give 105.
        /// </summary>
        public decimal Month1Final => Month1 + Month1Adjustments + Month1Transactions;
        public decimal Month2Final => Month2 + Month2Adjustments + Month2Transactions;
        public decimal Month3Final => Month3 + Month3Adjustments + Month3Transactions;
        public decimal Month4Final => Month4 + Month4Adjustments + Month4Transactions;
        public decimal Month5Final => Month5 + Month5Adjustments + Month5Transactions;
        public decimal Month6Final => Month6 + Month6Adjustments + Month6Transactions;
        public decimal Month7Final => Month7 + Month7Adjustments + Month7Transactions;
        public decimal Month8Final => Month8 + Month8Adjustments + Month8Transactions;
        public decimal Month9Final => Month9 + Month9Adjustments + Month9Transactions;
        public decimal Month10Final => Month10 + Month10Adjustments + Month10Transactions;
        public decimal Month11Final => Month11 + Month11Adjustments + Month11Transactions;
        public decimal Month12Final => Month12 + Month12Adjustments + Month12Transactions;
        /// <summary>
        /// Month13 takes no adjustments or transactions and is counted in no quarter and not in
        /// Final.
        /// </summary>
        public decimal Month13Final => Month13;

        /// <summary>
        /// Quarters group the finals in threes by month number.
        /// </summary>
        public decimal Quarter1 => Month1Final + Month2Final + Month3Final;
        public decimal Quarter2 => Month4Final + Month5Final + Month6Final;
        public decimal Quarter3 => Month7Final + Month8Final + Month9Final;
        public decimal Quarter4 => Month10Final + Month11Final + Month12Final;
        /// <summary>
        /// Sums only the twelve monthly budgets.
        /// </summary>
        public decimal Budget => Month1Budget + Month2Budget + Month3Budget + Month4Budget + Month5Budget + Month6Budget + Month7Budget + Month8Budget + Month9Budget + Month10Budget + Month11Budget + Month12Budget;

        /// <summary>
        /// Adds YearlyAdjustments to all twelve monthly adjustments.
        /// </summary>
        public decimal Adjustments => YearlyAdjustments +
                                      Month1Adjustments + Month2Adjustments + Month3Adjustments + Month4Adjustments + Month5Adjustments +
                                      Month6Adjustments + Month7Adjustments + Month8Adjustments + Month9Adjustments + Month10Adjustments +
                                      Month11Adjustments + Month12Adjustments;
        /// <summary>
        /// Removing Adjustments from the quarters leaves base amounts plus transactions, less
        /// YearlyAdjustments. For example, base 1000, monthly adjustments 50, transactions 20 and
        /// yearly adjustments 30 give quarters 1070, Adjustments 80 and Transactions 990.
        /// </summary>
        public decimal Transactions => Quarter1 + Quarter2 + Quarter3 + Quarter4 - Adjustments;
        /// <summary>
        /// YearlyAdjustments and Month13 are not counted here. With opening 200 and the figures
        /// above, Final is 1270.
        /// </summary>
        public decimal Final => OpeningBalance + Quarter1 + Quarter2 + Quarter3 + Quarter4;

        public int PeriodIndex { get; set; }
        /// <summary>
        /// Null for a client's own data, which leaves CLink without a prefix.
        /// </summary>
        public HoldingType? SourceCompanyHoldingType { get; set; }
    }
}
