 
/*
 * Holds a GUID-tagged Id with an integer Count, on top of BaseItem.
 */
namespace DranoVex.Views {
    public class AccountExistsInTaxYearItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Count { get; set; }
    }
}
