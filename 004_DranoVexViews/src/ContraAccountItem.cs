/*
 * Holds a contra account for a tax year with its VAT account, display names and balance, and owns
 * the cash book lines posted against it.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class ContraAccountItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Relationship]
        public string ContraAccountId { get; set; }

        [Relationship]
        public string VATAccountId { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int TaxYear { get; set; }

        public int ContraAccountSeq { get; set; }

        [View]
        public string ContraAccount { get; set; }

        public int VatAccountSeq { get; set; }

        [View]
        public string VATAccount { get; set; }

        [View]
        public decimal Balance { get; set; }

        [Children]
        public CashBookCollection CashBook { get; set; }

        public ContraAccountItem()
        {
            // The cash book collection starts empty so CashBook is non-null; Balance is stored,
            // not summed from these lines.
            CashBook = new CashBookCollection();
        }
    }
}
