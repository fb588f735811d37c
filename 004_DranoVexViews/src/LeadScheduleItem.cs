/*
 * Holds one lead schedule row: map number, details, account number and name, with decimal opening
 * balance, normal and drafting adjustments, final, prior and second prior amounts, plus a
 * reference.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// LeadSchedule information
    /// </summary>
    public class LeadScheduleItem : BaseItem
    {
        #region Public Properties
        #region Guids

        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string Id { get; set; }
        #endregion Guids

        #region Other
        /// <summary>
        /// This Seq has no Identifier attribute, unlike the Seq in AddressItem or
        /// LedgerTransactionItem.
        /// </summary>
        public int Seq { get; set; }
        public string MapNo { get; set; }
        public string Details { get; set; }
        public string AccountNo { get; set; }
        public string Name { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal NormalAdjustments { get; set; }
        public decimal DraftingAdjustments { get; set; }
        /// <summary>
        /// Final is stored as set; the class does not compute it from the opening balance and
        /// adjustments.
        /// </summary>
        public decimal Final { get; set; }
        public decimal Prior { get; set; }
        public string Reference { get; set; }
        public decimal Prior2 { get; set; }
        #endregion Other
        #endregion
    }
}
