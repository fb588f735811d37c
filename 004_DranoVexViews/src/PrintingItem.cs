using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Printing information
    /// </summary>
    public class PrintingItem : BaseItem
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
        /// The whole setting is carried as one string in INI, with no parsing done on this record.
        /// </summary>
        public string INI { get; set; }
        #endregion Other
        #endregion
    }
}
