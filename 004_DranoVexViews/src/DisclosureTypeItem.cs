using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// DisclosureType information
    /// </summary>
    public class DisclosureTypeItem : BaseItem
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

        public string DisclosureType { get; set; }
        public string DisclosureDescription { get; set; }
        #endregion Other
        #endregion

        /// <summary>
        /// Leaves all fields at their defaults.
        /// </summary>
        public DisclosureTypeItem()
        {
        }

        /// <summary>
        /// DisclosureDescription is not set and stays null.
        /// </summary>
        public DisclosureTypeItem(
            int seq,
            string disclosuretype,
            String id)
        {
            Seq = seq;
            DisclosureType = disclosuretype;
            Id = id;
        }
    }
}
