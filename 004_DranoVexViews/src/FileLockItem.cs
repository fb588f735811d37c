using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// FileLock information
    /// </summary>
    public class FileLockItem : BaseItem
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
        /// Gets or sets Value for FilePath
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// Gets or sets Value for LockedBy
        /// </summary>
        public string LockedBy { get; set; }
        /// <summary>
        /// Gets or sets Value for ApplicationInstance
        /// </summary>
        public string ApplicationInstance { get; set; }
        #endregion Other
        #endregion

    }
}
