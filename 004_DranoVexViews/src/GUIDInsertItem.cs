using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// GUIDInsert information
    /// </summary>
    public class GUIDInsertItem : BaseItem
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
        /// Gets or sets Value for InsertGUID
        /// </summary>
        public string InsertGUID { get; set; }
        /// <summary>
        /// Gets or sets Value for InsertAfterSeq
        /// </summary>
        public int InsertAfterSeq { get; set; }

        #endregion Standards
        #endregion
    }
}
