using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Prior2 information
    /// </summary>
    public class Prior2Item : BaseItem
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
        /// Same shape as PriorItem, so code that fills one can fill the other. Decimal amounts keep
        /// figures exact to the cent.
        /// </summary>
        public decimal OpeningBalance { get; set; }

        /// <summary>
        /// Kept in step with PriorItem's fields. A field added there must be added here too or the
        /// two cannot be handled alike.
        /// </summary>
        public decimal Prior { get; set; }
        public bool TrialBalance { get; set; }
        public string MapNo { get; set; }

#endregion Other
        #endregion
    }
}
