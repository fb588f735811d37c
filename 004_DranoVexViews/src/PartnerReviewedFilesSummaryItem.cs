using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// PartnerReviewedFilesSummary information
    /// </summary>
    public class PartnerReviewedFilesSummaryItem : BaseItem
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
        /// One description-and-count row of the partner-reviewed summary. It has the same shape as
        /// the prepared and reviewed summaries.
        /// </summary>
        public string Description { get; set; }
        public int Amount { get; set; }
        #endregion Other
        #endregion
    }
}
