/*
 * Holds per-worksheet layout data: column widths keyed by column index, hidden columns and
 * candidates for hiding, and the used range.
 */
using PdfSharp.Drawing;
using SpreadsheetGear;
using System.Collections.Generic;

namespace TalraLor.Classes {
    public class WorksheetLayoutClass {
        public Dictionary<int, XUnit> ColumnWidths { get; set; }
        public List<int> HiddenColumns { get; set; }
        public List<int> HiddenColumnCandidates { get; set; }
        public IRange UsedRange { get; set; }

        /// <summary>
        /// The collections start empty and the used range is stored as passed, even when it is
        /// null.
        /// </summary>
        public WorksheetLayoutClass(IRange usedRange) {
            this.ColumnWidths = new Dictionary<int, XUnit>();
            this.HiddenColumns = new List<int>();
            this.HiddenColumnCandidates = new List<int>();
            this.UsedRange = usedRange;
        }
    }
}
