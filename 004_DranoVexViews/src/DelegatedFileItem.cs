using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Delegated office file information
    /// </summary>
    public class DelegatedFileItem : BaseItem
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
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public int Seq { get; set; }
        /// <summary>
        /// Gets or sets Value for Menu
        /// </summary>
        public string Menu { get; set; }
        /// <summary>
        /// Gets or sets Value for FileName
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Gets or sets Value for FilePath
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// Gets or sets Value for DelegatedTo
        /// </summary>
        public string DelegatedTo { get; set; }
        /// <summary>
        /// Gets or sets Value for Changed
        /// </summary>
        public bool Changed { get; set; }
        #endregion Other
        #endregion

    }
}
