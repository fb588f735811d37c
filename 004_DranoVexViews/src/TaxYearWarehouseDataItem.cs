 
/*
 * Holds an Id and a YearEnd value kept as a string.
 */
namespace DranoVex.Views {
    public class TaxYearWarehouseDataItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string YearEnd { get; set; }
    }
}
