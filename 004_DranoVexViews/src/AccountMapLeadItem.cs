using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// Account map lead information
    /// </summary>
    public class AccountMapLeadItem : BaseItem
    {
        #region Public Properties
        #region Guids
        
        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string Id { get; set; }
        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string AccountMapId { get; set; }
        #endregion Guids

        #region Other
        /// <summary>
        /// Gets or sets the Sequence
        /// </summary>
        [Identifier]
        public int Seq { get; set; }

        /// <summary>
        /// Gets or sets Value for Map
        /// </summary>
        public string Map { get; set; }

        /// <summary>
        /// Gets or sets Value for Lead
        /// </summary>
        public string Lead { get; set; }
        
        /// <summary>
        /// Gets or sets Value for Debit
        /// </summary>
        public bool Debit { get; set; }

        /// <summary>
        /// Gets or sets Value for Credit
        /// </summary>
        public bool Credit { get; set; }
        #endregion Other

        #endregion

        /// <summary>
        /// Leaves Id null, unlike the other constructor.
        /// </summary>
        public AccountMapLeadItem() { }

        /// <summary>
        /// A fresh Guid is made on every call, so building the same map and lead twice gives two
        /// different Ids. Seq stays 0. Nothing here stops Debit and Credit from both being true or
        /// both false.
        /// </summary>
        public AccountMapLeadItem(
            string map, 
            string lead, 
            bool debit, 
            bool credit, 
            string accountMapId)
        {
            Map = map;
            Lead = lead;
            Debit = debit;
            Credit = credit;
            AccountMapId = accountMapId;
            Id = Guid.NewGuid().ToString();
        }
    }
}
