using System.Collections.Generic;

namespace DormeVik.Classes
{
    /// <summary>
    /// A block of sheet rows that the automatic page breaks try to keep on one page: a note, from
    /// its header row to the row before the next note, or a run of rows outside any note. A
    /// note's paragraphs are its runs of rows between blank rows.
    /// </summary>
    public class PageBreakClass
    {
        /// <summary>
        /// First row of the block (zero-based)
        /// </summary>
        public int RowIndex { get; set; }
        public int RowCount { get; set; }
        /// <summary>
        /// Printed height of the block's visible rows, in points
        /// </summary>
        public double Height { get; set; }
        public int OutlineLevel { get; set; }
        /// <summary>
        /// The block starts at a note header row
        /// </summary>
        public bool Note { get; set; }
        /// <summary>
        /// Name of the note the block belongs to
        /// </summary>
        public string NoteName { get; set; }
        /// <summary>
        /// Name of the sub note the block belongs to; SUB_NOTE_CLOSED once its sub note has ended
        /// </summary>
        public string SubNoteName { get; set; }
        /// <summary>
        /// The sheet already breaks the page above the block's first row
        /// </summary>
        public bool ManualPageBreak { get; set; }
        public List<PageBreakClass> Paragraphs { get; set; }

        public PageBreakClass()
        {
            NoteName = string.Empty;
            SubNoteName = string.Empty;
            Paragraphs = new List<PageBreakClass>();
        }
    }
}
