/*
 * Links a user to a customer and a firm, with the customer's database server and name, tax year,
 * period, framework and methodology.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class UserCustomerItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        /// <summary>
        /// Seq and the customer and firm seqs are long here, unlike the int seqs in most of these
        /// items.
        /// </summary>
        [Identifier]
        public long Seq { get; set; }
        public long CustomerSeq { get; set; }
        public long FirmSeq { get; set; }
        public string Firm { get; set; }
        public string Customer { get; set; }
        public string DatabaseServer { get; set; }
        public string DatabaseName { get; set; }
        public int TaxYear { get; set; }
        public int Period { get; set; }
        public string Framework { get; set; }
        public string Methodology { get; set; }

        public UserCustomerItem() : base() { }
    }
}
