 
/*
 * Links a customer sequence to a tax year and period, and names the database server and database
 * along with framework and methodology strings.
 */
namespace DranoVex.Views {
    public class CustomerTaxYearItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int CustomerSeq { get; set; }
        public int TaxYear { get; set; }
        public int Period { get; set; }
        public string DatabaseServer { get; set; }
        public string DatabaseName { get; set; }
        public string Framework { get; set; }
        public string Methodology { get; set; }
    }
}
