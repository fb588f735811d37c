using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// PreparedFilesSummary information
    /// </summary>
    public class PreparedFilesSummaryItem : BaseItem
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
        /// One description-and-count row of the prepared-files summary. Amount counts files and is
        /// an int.
        /// </summary>
        public string Description { get; set; }
        public int Amount { get; set; }
        #endregion Other
        #endregion
    }
}
