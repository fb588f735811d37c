/*
 * Summary row naming a file, the menu it sits under and who it is delegated to.
 */
namespace DranoVex.Views {
    public class DelegatedFilesClientSummaryItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string Menu { get; set; }
        public string FileName { get; set; }
        public string DelegatedTo { get; set; }
    }
}
