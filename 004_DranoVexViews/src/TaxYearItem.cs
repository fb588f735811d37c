/*
 * Holds a tax year, with an Id that may be left unset.
 */
namespace DranoVex.Views {
    public class TaxYearItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int TaxYear { get; set; }

        public TaxYearItem() {
            
        }
        /// <summary>
        /// Leaves Id null; use the two-argument form when the Id is known.
        /// </summary>
        public TaxYearItem(int taxyear) {
            this.TaxYear = taxyear;
        }

        public TaxYearItem(string id, int taxyear) {
            this.Id = id;
            this.TaxYear = taxyear;
        }
    }
}
