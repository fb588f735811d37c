/*
 * Locates a note by path, menu, file and sheet, and carries a NewSheetName target and a DeleteNote
 * flag. Unlike its neighbours, it declares no Id.
 */
namespace DranoVex.Views {
    public class ReAssignNoteItem : BaseItem {
        public int Seq { get; set; }
        public string FilePath { get; set; }
        public string RefersTo { get; set; }
        public string Menu { get; set; }
        public string FileName { get; set; }
        public string SheetName { get; set; }
        public string NewSheetName { get; set; }
        public bool DeleteNote { get; set; }
    }
}
