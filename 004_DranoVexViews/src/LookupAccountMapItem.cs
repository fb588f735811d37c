/*
 * Holds one selectable account map row for lookups: a GUID-attributed Id, a Selected flag, map,
 * details, an int Type and a disclosure description.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// LookupAccountMap information
    /// </summary>
    public class LookupAccountMapItem : BaseItem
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
        public bool Selected { get; set; }
        public string Map { get; set; }
        public string Details { get; set; }
        public int Type { get; set; }
        public string DisclosureDescription { get; set; }
        /// <summary>
        /// The category is kept as an int sequence number, not as the category string held by
        /// LeadScheduleAccountMapItem.
        /// </summary>
        public int CategorySeq { get; set; }
        #endregion
        #endregion
    }
}
