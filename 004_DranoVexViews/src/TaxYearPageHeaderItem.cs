/*
 * Page header row for one worksheet. It does not inherit BaseItem and can only be built by passing
 * a worksheet name.
 */
namespace DranoVex.Views {
    public class TaxYearPageHeaderItem {
        [Classes.GUID]
        public string Id { get; set; }
        public bool Selected { get; set; }
        public string Worksheet { get; set; }
        public int Page { get; set; }
        public TaxYearPageHeaderItem(string worksheet) { this.Worksheet = worksheet; }
    }
}
