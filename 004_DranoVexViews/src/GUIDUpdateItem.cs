using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// GUIDUpdate information
    /// </summary>
    public class GUIDUpdateItem : BaseItem
    {
        #region Public Properties
        #region Standards

        /// <summary>
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public int Seq { get; set; }
        /// <summary>
        /// Gets or sets Value for StandardSeq
        /// </summary>
        public int StandardSeq { get; set; }
        /// <summary>
        /// Gets or sets Value for GUID
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        /// Gets or sets Value for ColumnFrom
        /// </summary>
        public string ColumnFrom { get; set; }
        /// <summary>
        /// Gets or sets Value for ColumnTo
        /// </summary>
        public string ColumnTo { get; set; }

        #endregion Standards
        #endregion
    }
}
