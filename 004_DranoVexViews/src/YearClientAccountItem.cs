/*
 * Holds one client account for a tax year: Id, Seq, tax year, client, account number and name. The
 * values are set either one by one after the empty constructor or all at once by the six-argument
 * constructor.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// YearClientAccount information
    /// </summary>
    public class YearClientAccountItem : BaseItem
    {
        #region Public Properties
        #region Guids

        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        public string Id { get; set; }
        #endregion Guids
        #region Other

        /// <summary>
        /// Here Id has no GUID attribute and Seq has no Identifier attribute, unlike the Id and Seq
        /// of the other items in this namespace.
        /// </summary>
        public int Seq { get; set; }
        public int TaxYear { get; set; }
        public string Client { get; set; }
        public string AccountNo { get; set; }
        public string Name { get; set; }
        #endregion Other
        #endregion

        /// <summary>
        /// Leaves every property at its default: strings null and ints zero.
        /// </summary>
        public YearClientAccountItem()
        {
        }

        /// <summary>
        /// Copies each argument straight to its property with no checks, so null strings and any id
        /// value are stored as given.
        /// </summary>
        public YearClientAccountItem(string id, int seq, int taxYear, string client, string accountNo, string name)
        {
            Id = id;
            Seq = seq;
            TaxYear = taxYear;
            Client = client;
            AccountNo = accountNo;
            Name = name;
        }
    }
}
