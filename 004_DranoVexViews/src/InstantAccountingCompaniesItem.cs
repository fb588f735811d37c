/*
 * Holds only an Id and a Name.
 */
namespace DranoVex.Views {
    public class InstantAccountingCompaniesItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
