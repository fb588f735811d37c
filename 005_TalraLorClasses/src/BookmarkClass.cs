/*
 * Holds where a bookmark sits in the output: the worksheet it belongs to, a section GUID, the
 * bookmark text and a page number, all set once by the constructor.
 */
namespace TalraLor.Classes {
    public class BookmarkClass {
        public WorksheetClass WorksheetClass { get; set; }
        public string SectionGUID { get; set; }
        public string Bookmark { get; set; }
        public int PageNumber { get; set; }

        /// <summary>
        /// Stores the four values exactly as passed, with no checks, so null or out-of-range values
        /// are kept as given.
        /// </summary>
        public BookmarkClass(WorksheetClass worksheetClass, string sectionGUID, string bookmark, int pageNumber) {
            this.WorksheetClass = worksheetClass;
            this.SectionGUID = sectionGUID;
            this.Bookmark = bookmark;
            this.PageNumber = pageNumber;
        }
    }
}
