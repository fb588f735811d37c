using System.Collections.Generic;
using SpreadsheetGear;


namespace DormeVik.Preview
{
    /// <summary>
    /// This represents a note.
    /// </summary>
    public class NoteClass
    {
        #region Properties

        /// <summary>
        /// Name of the note, from column C of its header row
        /// </summary>
        public string NoteName { get; set; }
        /// <summary>
        /// Outline level of the row under the header
        /// </summary>
        public int OutlineLevel { get; set; }
        public int HeaderRowIndex { get; set; }
        public int StartRowIndex { get; set; }
        public int EndRowIndex { get; set; }
        public int RowCount { get; set; }
        /// <summary>
        /// The notes nested under this one
        /// </summary>
        public List<NoteClass> Notes { get; set; }

        public NoteClass()
        {
            Notes = new List<NoteClass>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method returns this current note range.
        /// </summary>
        /// <returns>The current note range.</returns>
        public static IRange CurrentNoteRange(IWorksheet worksheet, int selectedRowIndex)
        {
            // A note runs from the selected row down to the row before the next row at the same
            // outline level.
            var noteEndRow = NoteEndRowIndex(worksheet, selectedRowIndex);

            // When the end row equals the start row, the note has no child rows and no range is
            // returned.
            if (noteEndRow != selectedRowIndex && noteEndRow > selectedRowIndex)
            {
                // The last column index is Column plus ColumnCount, which is one past the used
                // range; e.g. used columns 0 to 4 give 5.
                return worksheet.Cells[selectedRowIndex, 0, noteEndRow, worksheet.UsedRange.Column + worksheet.UsedRange.ColumnCount];
            }

            return null;
        }

        /// <summary>
        /// This method returns the previous note range.
        /// </summary>
        /// <returns>The previous note range.</returns>
        public static IRange PreviousNoteRange(IWorksheet worksheet, int selectedRowIndex)
        {
            // Returns selectedRowIndex unchanged when no earlier start row exists, which the
            // following check treats as not found.
            var previousNoteStartRow = PreviousAutoNumberNoteStartRowIndex(worksheet, selectedRowIndex);
            if (previousNoteStartRow != selectedRowIndex && previousNoteStartRow < selectedRowIndex)
            {
                var noteEndRow = NoteEndRowIndex(worksheet, previousNoteStartRow);
                // A start row with no deeper rows after it yields null.
                if (noteEndRow != previousNoteStartRow && noteEndRow > previousNoteStartRow)
                {
                    return worksheet.Cells[previousNoteStartRow, 0, noteEndRow, worksheet.UsedRange.Column + worksheet.UsedRange.ColumnCount];
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// This method returns the next note range.
        /// </summary>
        /// <returns>The next note range.</returns>
        public static IRange NextNoteRange(IWorksheet worksheet, int selectedRowIndex)
        {
            // Not found is signalled by returning the row passed in.
            var nextNoteStartRow = NextAutoNumberNoteStartRowIndex(worksheet, selectedRowIndex);
            if (nextNoteStartRow != selectedRowIndex && nextNoteStartRow > selectedRowIndex)
            {
                var noteEndRow = NoteEndRowIndex(worksheet, nextNoteStartRow);
                if (noteEndRow != nextNoteStartRow && noteEndRow > nextNoteStartRow)
                {
                    return worksheet.Cells[nextNoteStartRow, 0, noteEndRow, worksheet.UsedRange.Column + worksheet.UsedRange.ColumnCount];
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// This method returns the previous auto number note start row for a worksheet.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="selectedRowIndex">Selected row index.</param>
        /// <returns>The previous auto number note start row.</returns>
        public static int PreviousAutoNumberNoteStartRowIndex(IWorksheet worksheet, int selectedRowIndex)
        {
            // Start rows are found by a column 0 text of "A" after trimming, at the same outline
            // level as the selected row.
            var autoNumberNoteStartRowIndex = selectedRowIndex;
            // Scans upward to row 0 and stops at the nearest match.
            for (var index = selectedRowIndex - 1; index >= 0; index--)
            {
                if (worksheet.Cells[index, 0].Text.Trim() == "A" && worksheet.Cells[index, 0].EntireRow.OutlineLevel == worksheet.Cells[selectedRowIndex, 0].EntireRow.OutlineLevel)
                {
                    return index;
                }
            }

            return autoNumberNoteStartRowIndex;
        }

        /// <summary>
        /// This method returns the next auto number note start row for a worksheet.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="selectedRowIndex">Selected row index.</param>
        /// <returns>The next auto number note start row.</returns>
        public static int NextAutoNumberNoteStartRowIndex(IWorksheet worksheet, int selectedRowIndex)
        {
            var autoNumberNoteStartRowIndex = selectedRowIndex;
            // The upper limit is the end of the used range, so rows past it are never looked at.
            for (var index = selectedRowIndex + 1; index < worksheet.UsedRange.Row + worksheet.UsedRange.RowCount; index++)
            {
                if (worksheet.Cells[index, 0].Text.Trim() == "A" && worksheet.Cells[index, 0].EntireRow.OutlineLevel == worksheet.Cells[selectedRowIndex, 0].EntireRow.OutlineLevel)
                {
                    return index;
                }
            }

            return autoNumberNoteStartRowIndex;
        }

        /// <summary>
        /// This method returns the note end row.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="selectedRowIndex">Selected row index.</param>
        /// <returns>The note end row index.</returns>
        public static int NoteEndRowIndex(IWorksheet worksheet, int selectedRowIndex)
        {
            // When no later row shares the outline level, the selected row itself is returned,
            // even when deeper rows follow it down to the end of the used range.
            int noteEndIndex = selectedRowIndex;
            for (int index = selectedRowIndex+1; index < worksheet.UsedRange.Row + worksheet.UsedRange.RowCount; index++)
            {
                // The first later row at the same outline level ends the note; rows at other
                // levels between are taken as part of it.
                if (worksheet.Cells[index, 0].EntireRow.OutlineLevel == worksheet.Cells[selectedRowIndex,0].EntireRow.OutlineLevel)
                {
                    return index -1;
                }
            }

            return noteEndIndex;
        }
        #endregion
    }
}
