using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Prior information
    /// </summary>
    public class PriorItem : BaseItem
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
        /// Gets or sets Value for WTBSeq
        /// </summary>
        public double WTBSeq { get; set; }

        /// <summary>
        /// Gets or sets Value for AccountNo
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// Balances here are decimal, matching the lead schedule, so sums keep exact cents. Mixing
        /// them with the double-based QuickBooks records needs an explicit conversion.
        /// </summary>
        public decimal OpeningBalance { get; set; }

        /// <summary>
        /// Prior and TrialBalance are separate fields. The bool TrialBalance is a flag on the row,
        /// not an amount.
        /// </summary>
        public decimal Prior { get; set; }
        public bool TrialBalance { get; set; }
        public string MapNo { get; set; }

#endregion Other
        #endregion
    }
}
