using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// Document information
    /// </summary>
    public class DocumentItem : BaseItem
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
        /// Gets or sets Value for Folder
        /// </summary>
        public string Folder { get; set; }
        /// <summary>
        /// Gets or sets Value for Custom
        /// </summary>
        public bool Custom { get; set; }
        /// <summary>
        /// Gets or sets Value for FileName
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Gets or sets Value for LastUpdated
        /// </summary>
        public DateTime LastUpdated { get; set; }
        /// <summary>
        /// Gets or sets Value for FileContent
        /// </summary>
        public byte[] FileContent { get; set; }

        #endregion Other
        #endregion

    }
}
