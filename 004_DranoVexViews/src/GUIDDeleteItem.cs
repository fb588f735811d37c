using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// GUIDDelete information
    /// </summary>
    public class GUIDDeleteItem : BaseItem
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
        /// Gets or sets Value for DeleteGUID
        /// </summary>
        public string DeleteGUID { get; set; }
        /// <summary>
        /// Gets or sets Value for DeleteBefore
        /// </summary>
        public bool DeleteBefore { get; set; }

        #endregion Standards
        #endregion
    }
}
