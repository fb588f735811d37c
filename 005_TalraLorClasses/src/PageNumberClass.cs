namespace TalraLor.Classes {
    /// <summary>
    /// Page numbering for one chapter, including pages added before, in place of or after it by
    /// inserted documents.
    /// </summary>
    public class PageNumberClass {
        public string Note { get; set; }
        public int PageCount { get; set; }
        /// <summary>
        /// The combined page count of a chapter and its associated subnotes.
        /// </summary>
        public int PageCountCombined { get; set; }
        /// <summary>
        /// The compiled chapter and subnote page number.
        /// </summary>
        public int StartPageNumber { get; set; }
        /// <summary>
        /// The last page number the chapter and its subnotes occupy.
        /// </summary>
        public int EndPageNumber { get; set; }
        public int PagesPrepended { get; set; }
        public int PagesReplaced { get; set; }
        public int PagesAppended { get; set; }
        public Enums.PAGE_NUMBERS PageNumberVisibility { get; set; }
    }
}
