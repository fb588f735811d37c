using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Firm information
    /// </summary>
    public class FirmItem : BaseItem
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
        /// Gets or sets the list Firm Sequence
        /// </summary>
        public int Seq { get; set; }
        /// <summary>
        /// Gets or sets the List Firm Sequence
        /// </summary>
        public int FirmSeq { get; set; }
        /// <summary>
        /// Gets the Value for Firm Code
        /// </summary>
        public string FirmCode { get; set; }
        /// <summary>
        /// Gets the Value for Firm Name
        /// </summary>
        public string Firm { get; set; }
        #endregion Other
        #endregion
    }
}
