using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// PrintPreview information
    /// </summary>
    public class PrintPreviewItem : BaseItem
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
        /// A single count returned for print preview. It is 0 when never set.
        /// </summary>
        public int Count { get; set; }
        #endregion Other
        #endregion
    }
}
