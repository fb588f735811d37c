/*
 * Per-tax-year account row with a sequence, account code, name and map.
 */
namespace DranoVex.Views {
    public class YearAccountNameItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public int TaxYear { get; set; }
        public string Account { get; set; }
        public string Name { get; set; }
        public string Map { get; set; }
    }
}
