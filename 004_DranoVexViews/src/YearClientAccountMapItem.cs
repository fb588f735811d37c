/*
 * Holds one client account's map number for a tax year. It has a GUID-attributed Id plus the tax
 * year, client, account number, name and map number.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// YearClientAccountMap information
    /// </summary>
    public class YearClientAccountMapItem : BaseItem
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
        /// This item has no Seq member, unlike YearClientAccountItem.
        /// </summary>
        public int TaxYear { get; set; }
        public string Client { get; set; }
        public string AccountNo { get; set; }
        public string Name { get; set; }
        public string MapNo { get; set; }
        #endregion Other
        #endregion

        /// <summary>
        /// Leaves every property at its default, so Id stays null and TaxYear stays zero.
        /// </summary>
        public YearClientAccountMapItem()
        {
        }

        /// <summary>
        /// Sets every property except Id, which stays null unless assigned later. No GUID is
        /// generated here, unlike in the AccountMapLeadItem constructor.
        /// </summary>
        public YearClientAccountMapItem(                    
                    int taxYear,
                    string client,
                    string accountNo,
                    string name,
                    string mapNo)
        {
            TaxYear = taxYear;
            Client = client;
            AccountNo = accountNo;
            Name = name;
            MapNo = mapNo;
        }
    }
}
