using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Quickbooks trial balance information
    /// </summary>
    public class QuickBooksTrialBalanceItem : BaseItem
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
        /// Gets or sets the account
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// Gets or sets the description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the opening balance
        /// </summary>
        public double OpeningBalance { get; set; }
        /// <summary>
        /// Thirteen period columns follow the opening balance, so one more than a calendar year.
        /// These are double, so converting to the decimal ledger records can lose exact cents.
        /// </summary>
        public double Month1 { get; set; }
        public double Month2 { get; set; }
        public double Month3 { get; set; }
        public double Month4 { get; set; }
        public double Month5 { get; set; }
        public double Month6 { get; set; }
        public double Month7 { get; set; }
        public double Month8 { get; set; }
        public double Month9 { get; set; }
        public double Month10 { get; set; }
        public double Month11 { get; set; }
        public double Month12 { get; set; }
        public double Month13 { get; set; }
        #endregion Other
        #endregion

    }
}
