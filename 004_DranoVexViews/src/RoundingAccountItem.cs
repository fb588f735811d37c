/*
 * Names the account used for rounding in one tax year, keyed by a GUID Id and an int Seq.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class RoundingAccountItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }

        public int TaxYear { get; set; }
        public string Account { get; set; }

        public RoundingAccountItem() : base() { }
    }
}
