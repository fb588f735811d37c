/*
 * Records an open form by name and file path, together with its tax year and a ChangeType string.
 */
namespace DranoVex.Views {
    public class OpenFormItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string Name { get; set; }
        public string FilePath { get; set; }
        public int TaxYear { get; set; }
        public string ChangeType { get; set; }
    }
}
