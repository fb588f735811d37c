/*
 * Holds one selectable account map row for a lead schedule: a GUID-attributed Id, a Selected flag,
 * map, details, an int Type, a disclosure description, a Caseware98Map string and a category.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// LeadScheduleAccountMap information
    /// </summary>
    public class LeadScheduleAccountMapItem : BaseItem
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
        public string Caseware98Map { get; set; }
        /// <summary>
        /// Category is a string here, whereas LookupAccountMapItem holds an int CategorySeq
        /// instead.
        /// </summary>
        public string Category { get; set; }
        #endregion Other
        #endregion
    }
}
