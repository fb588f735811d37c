using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// ReviewedFilesSummary information
    /// </summary>
    public class ReviewedFilesSummaryItem : BaseItem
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
        /// One description-and-count row of the reviewed-files summary. Amount is an int, so it
        /// holds a count and not a money value.
        /// </summary>
        public string Description { get; set; }
        public int Amount { get; set; }
        #endregion Other
        #endregion
    }
}
