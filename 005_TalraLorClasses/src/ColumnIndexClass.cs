using SpreadsheetGear;

namespace TalraLor.Classes {
    /// <summary>
    /// Column positions in the laid-out workbook. ColumnIndexOffset counts the columns added ahead
    /// of the content, such as the {GUID} column.
    /// </summary>
    public class ColumnIndexClass {
        /// <summary>
        /// Does the workbook contain a {GUID} column?
        /// </summary>
        public bool HasGUIDColumn { get; set; }
        /// <summary>
        /// The number of columns added to the workbook for {GUID} columns etc.
        /// </summary>
        public int ColumnIndexOffset { get; set; }
        public int GUID { get; set; }
        public int AutoNumber { get; set; }
        /// <summary>
        /// The automatic note number if the chapter is configured for note numbers.
        /// </summary>
        public int NoteNumber { get; set; }
        /// <summary>
        /// The {NoteNumberSource} column otherwise {NoteNumber}.
        /// </summary>
        public int NoteNumberSource { get; set; }
        /// <summary>
        /// ContentStart and ContentEnd bound the columns that hold visible report content.
        /// </summary>
        public int Expander { get; set; }
        public int ContentStart { get; set; }
        public int ContentEnd { get; set; }
    }
}
