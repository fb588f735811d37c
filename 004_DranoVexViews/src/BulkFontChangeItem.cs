/*
 * Selectable row for a bulk font change that locates a sheet by menu item, group, file name, sheet
 * name, extension and path.
 */
namespace DranoVex.Views {
    public class BulkFontChangeItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string MenuItem { get; set; }
        public string FileGroup { get; set; }
        public bool Selected { get; set; }
        public string FileName { get; set; }
        public string SheetName { get; set; }
        public string FileExtension { get; set; }
        public string FilePath { get; set; }
    }
}
