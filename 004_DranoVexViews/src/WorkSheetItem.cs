using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// WorkSheet information
    /// </summary>
    public class WorkSheetItem : BaseItem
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
        /// Pairs a worksheet name with a selection flag for a pick list.
        /// </summary>
        public bool Selected { get; set; }
        public string WorkSheet { get; set; }
        #endregion
        #endregion
    }
}
