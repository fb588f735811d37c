using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Cycle information
    /// </summary>
    public class CycleItem : BaseItem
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
        /// Gets or sets Value for Cycle
        /// </summary>
        public string Cycle { get; set; }

        #endregion Other
        #endregion

    }
}
