using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// Address information
    /// </summary>
    public class AddressItem : BaseItem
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
        /// Gets or sets Value for Address1
        /// </summary>
        public string Address1 { get; set; }

        /// <summary>
        /// Gets or sets Value for Address2
        /// </summary>
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets Value for Address3
        /// </summary>
        public string Address3 { get; set; }

        /// <summary>
        /// Gets or sets Value for Address4
        /// </summary>
        public string Address4 { get; set; }
        /// <summary>
        /// Gets or sets Value for Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Gets or sets Value for Type
        /// </summary>
        public int Type { get; set; }

        #endregion Other
        #endregion

        /// <summary>
        /// Leaves all fields at their defaults.
        /// </summary>
        public AddressItem()
        {
        }

        /// <summary>
        /// Id and Seq are not set, so Id stays null and Seq stays 0. Type is an int code passed
        /// through unchanged.
        /// </summary>
        public AddressItem(
            string address1,
            string address2,
            string address3,
            string address4,
            string code,
            int type)
        {
            Address1 = address1;
            Address2 = address2;
            Address3 = address3;
            Address4 = address4;
            Code = code;
            Type = type;
        }
    }
}
