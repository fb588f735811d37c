using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// GUIDInsertAfterSeq information
    /// </summary>
    public class GUIDInsertAfterSeqItem : BaseItem
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public int Seq { get; set; }
        /// <summary>
        /// Gets or sets Value for GUID1
        /// </summary>
        public string GUID1 { get; set; }
        /// <summary>
        /// Gets or sets Value for GUID2
        /// </summary>
        public string GUID2 { get; set; }
        /// <summary>
        /// Gets or sets Value for GUID3
        /// </summary>
        public string GUID3 { get; set; }
        /// <summary>
        /// Gets or sets Value for TargetSheet
        /// </summary>
        public string TargetSheet { get; set; }
        #endregion
    }
}
