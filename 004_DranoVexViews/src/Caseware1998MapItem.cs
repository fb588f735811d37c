using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Caseware 1998 map item
    /// </summary>
    public class Caseware1998MapItem : BaseItem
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
        /// Gets or sets Value for CasewareMap
        /// </summary>
        public string CasewareMap { get; set; }
        
        /// <summary>
        /// Gets or sets Value for JalraViaMap
        /// </summary>
        public string JalraViaMap { get; set; }

        /// <summary>
        /// Gets or sets Value for CasewareDescription
        /// </summary>
        public string CasewareDescription { get; set; }

        /// <summary>
        /// Gets or sets Value for JalraViaDescription
        /// </summary>
        public string JalraViaDescription { get; set; }

        #endregion Other
        #endregion

    }
}
