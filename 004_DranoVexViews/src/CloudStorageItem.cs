using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// CloudStorage information
    /// </summary>
    public class CloudStorageItem : BaseItem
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
        /// Gets or sets Value for Key
        /// </summary>
        [Identifier]
        public string Key { get; set; }
        /// <summary>
        /// Gets or sets Value for Value
        /// </summary>
        public string Value { get; set; }
        #endregion Other
        #endregion
    }
}
