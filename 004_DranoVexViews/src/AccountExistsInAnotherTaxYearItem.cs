/*
 * Holds one account row as plain settable properties on a BaseItem, with a GUID-attributed Id and
 * no Identifier-attributed member. It carries a count, a client and an account number, and three
 * int Has members. It also has an opening balance and five decimal monthly series: trial balance,
 * transactions and adjustments for months 1 to 12, then plain month values and budgets for months
 * 1 to 13. No member computes or checks anything, so each value is exactly what the code filling
 * the item assigns.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// AccountExistsInAnotherTaxYear information
    /// </summary>
    public class AccountExistsInAnotherTaxYearItem : BaseItem
    {
        #region Public Properties
        #region Guids

        /// <summary>
        /// Id is the only GUID-marked member; there is no Seq, so this item has nothing marked with
        /// the Identifier attribute.
        /// </summary>
        [GUID]
        public string Id { get; set; }
        #endregion Guids

        #region Other
        /// <summary>
        /// Count is a plain int with no link to any other member; nothing here derives it from the
        /// monthly values.
        /// </summary>
        public int Count { get; set; }
        public string Client { get; set; }
        /// <summary>
        /// HasProcessing, HasTrialBalance and HasAdjustments are ints, not bools, so the class does
        /// not limit them to 0 or 1.
        /// </summary>
        public int HasProcessing { get; set; }
        public int HasTrialBalance { get; set; }
        public int HasAdjustments { get; set; }
        public string AccountNo { get; set; }
        /// <summary>
        /// Amounts here are decimal, unlike the double amounts in LedgerMasterItem and
        /// QuickBooksTrialBalanceItem, so copying between those items needs an explicit cast.
        /// </summary>
        public decimal OpeningBalance { get; set; }
        /// <summary>
        /// The TB, Transactions and Adjustments series each stop at month 12, with no Month13
        /// member.
        /// </summary>
        public decimal Month1TB { get; set; }
        public decimal Month2TB { get; set; }
        public decimal Month3TB { get; set; }
        public decimal Month4TB { get; set; }
        public decimal Month5TB { get; set; }
        public decimal Month6TB { get; set; }
        public decimal Month7TB { get; set; }
        public decimal Month8TB { get; set; }
        public decimal Month9TB { get; set; }
        public decimal Month10TB { get; set; }
        public decimal Month11TB { get; set; }
        public decimal Month12TB { get; set; }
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
        /// The plain Month series and the Budget series run to month 13, one more than the three
        /// series above. A loop from 1 to 13 over every series therefore finds no Month13TB,
        /// Month13Transactions or Month13Adjustments.
        /// </summary>
        public decimal Month1 { get; set; }
        public decimal Month2 { get; set; }
        public decimal Month3 { get; set; }
        public decimal Month4 { get; set; }
        public decimal Month5 { get; set; }
        public decimal Month6 { get; set; }
        public decimal Month7 { get; set; }
        public decimal Month8 { get; set; }
        public decimal Month9 { get; set; }
        public decimal Month10 { get; set; }
        public decimal Month11 { get; set; }
        public decimal Month12 { get; set; }
        public decimal Month13 { get; set; }
        public decimal Month1Budget { get; set; }
        public decimal Month2Budget { get; set; }
        public decimal Month3Budget { get; set; }
        public decimal Month4Budget { get; set; }
        public decimal Month5Budget { get; set; }
        public decimal Month6Budget { get; set; }
        public decimal Month7Budget { get; set; }
        public decimal Month8Budget { get; set; }
        public decimal Month9Budget { get; set; }
        public decimal Month10Budget { get; set; }
        public decimal Month11Budget { get; set; }
        public decimal Month12Budget { get; set; }
        public decimal Month13Budget { get; set; }
        #endregion Other
        #endregion
    }
}
