/*
 * Turns one SpreadsheetGear worksheet into the layout, image and page-numbering settings that a
 * PDF preview needs, all stored on a WorksheetClass and its PreviewClass. Column roles such as
 * note number, expander, GUID and content start or end are chosen per preview type and
 * localization, partly by scanning cell text, while tests on the sheet name (cover, notes,
 * reports) steer margins, footers and hidden columns. Column widths are copied into
 * LayoutClassDictionary by worksheet name and can then be scaled down so that margins and
 * letterhead fit. Letterhead sets are looked up by sheet name before header and footer images are
 * picked, and a header background image stops the footer image. Page numbering runs in three
 * steps: inserted PDFs are prepended before drawing, appended after drawing, and numbered at the
 * end, which fills PreviewClass.NumberedPageIndexes with page numbers mapped to document page
 * indexes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using SpreadsheetGear;
using SpreadsheetGear.Drawing;
using SpreadsheetGear.Shapes;
using TalraLor.Extensions;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// Holds no state of its own: every method reads or writes fields on the WorksheetClass passed
    /// in or on its PreviewClass and WorkbookClass. Later steps read values that earlier steps set,
    /// so the caller's order of calls matters.
    /// </summary>
    internal static class WorksheetClassExtensions
    {
        /// <summary>
        /// Sets HeaderStartRowIndex and the ColumnIndexes roles from the preview type and the
        /// localization. Preview types without a case, such as WYSIWYG, leave every index
        /// unchanged. For PROPORTIONED sheets, a detected GUID column turns the PreviewClass itself
        /// into AFS_PLUS. Later checks that switch on PreviewType, such as ShouldGetHiddenColumns
        /// and GetWorksheetProperties, then see AFS_PLUS instead.
        /// </summary>
        internal static void GetColumnAndRowProperties(this WorksheetClass worksheetClass)
        {
            switch (worksheetClass.PreviewClass.PreviewType)
            {
                case Enums.PREVIEWS.AFS:
                    worksheetClass.SetAFSColumnAndRowProperties();
                    break;
                case Enums.PREVIEWS.AFS_PLUS:
                    // AFS_PLUS assumes a GUID column without scanning for one. The fixed or
                    // scanned indexes come from SetAFSPlusColumnAndRowProperties.
                    worksheetClass.ColumnIndexes.HasGUIDColumn = true;
                    worksheetClass.SetAFSPlusColumnAndRowProperties();
                    break;
                case Enums.PREVIEWS.LEAD_SCHEDULES:
                    // Arabic lead schedules read right to left. The expander is fixed at column
                    // 12, and the content runs from column 1 to the last column whose row-0 header
                    // is not a hidden marker.
                    if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                    {
                        worksheetClass.HeaderStartRowIndex = 1;
                        worksheetClass.ColumnIndexes.NoteNumber = 2;
                        worksheetClass.ColumnIndexes.NoteNumberSource = 2;
                        worksheetClass.ColumnIndexes.Expander = 12;
                        worksheetClass.ColumnIndexes.ContentStart = 1;
                        // The scan reads row 0 and stops after more than 10 marker columns in a
                        // row, so ContentEnd is the last real header before that run.
                        int lastVisibleColumn2 = worksheetClass.LastVisibleColumnIndex();
                        worksheetClass.ColumnIndexes.ContentEnd = lastVisibleColumn2;
                    }
                    else
                    {
                        // Left-to-right lead schedules use fixed positions: note number in column
                        // 2, expander in column 3, content from column 1. ContentEnd is not set
                        // here.
                        worksheetClass.HeaderStartRowIndex = 1;
                        worksheetClass.ColumnIndexes.NoteNumber = 2;
                        worksheetClass.ColumnIndexes.NoteNumberSource = 2;
                        worksheetClass.ColumnIndexes.Expander = 3;
                        worksheetClass.ColumnIndexes.ContentStart = 1;
                    }
                    break;
                // Unlike GUIDColumnIndex, GetGUIDColumn counts 8-character values anywhere in
                // column 0. Ten of them are enough, even when they are not consecutive.
                case Enums.PREVIEWS.PROPORTIONED:
                    worksheetClass.ColumnIndexes.HasGUIDColumn = worksheetClass.GetGUIDColumn();
                    if (worksheetClass.ColumnIndexes.HasGUIDColumn)
                    {
                        worksheetClass.PreviewClass.PreviewType = Enums.PREVIEWS.AFS_PLUS;
                        worksheetClass.SetAFSPlusColumnAndRowProperties();
                    }
                    else if (!worksheetClass.PreviewClass.WYSIWYG)
                    {
                        if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                        {
                            worksheetClass.ColumnIndexes.NoteNumber = 1;
                            worksheetClass.ColumnIndexes.NoteNumberSource = 1;
                            int contentStart = 0;
                            // Picks the first of columns 1 to 4 that has visible, non-white text.
                            // For example, if columns 1 and 2 are blank and column 3 has text,
                            // ContentStart becomes 3. If none match, the last assignment leaves it
                            // at 4.
                            for (int iColumn = 1; iColumn <= 4; iColumn++)
                            {
                                contentStart = iColumn;
                                bool hasValues = GetColumnHasValues(worksheetClass.Worksheet, iColumn);
                                if (hasValues)
                                { break; }
                            }
                            worksheetClass.ColumnIndexes.ContentStart = contentStart;
                            // In Arabic the expander and the content end are the same rightmost
                            // visible column, so the widest text sits at the reading start.
                            int lastVisibleColumn2 = worksheetClass.LastVisibleColumnIndex();
                            worksheetClass.ColumnIndexes.ContentEnd = lastVisibleColumn2;
                            worksheetClass.ColumnIndexes.Expander = lastVisibleColumn2;
                            worksheetClass.HeaderStartRowIndex = 1;
                        }
                        else
                        {
                            // Same scan of columns 1 to 4 as the Arabic branch. Here the note
                            // number and expander indexes keep their earlier values.
                            int contentStart = 0;
                            for (int iColumn = 1; iColumn <= 4; iColumn++)
                            {
                                contentStart = iColumn;
                                bool hasValues = GetColumnHasValues(worksheetClass.Worksheet, iColumn);
                                if (hasValues)
                                { break; }
                            }
                            worksheetClass.ColumnIndexes.ContentStart = contentStart;
                            worksheetClass.HeaderStartRowIndex = 1;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Answers whether a column shows anything a reader would see. A COUNTA formula over the
        /// column's used rows rejects empty columns without walking any cells. The column letter
        /// comes from DXP.LISTS.ALPHABET indexed by the zero-based column. The cast to double
        /// expects the formula to return a number.
        /// </summary>
        public static bool GetColumnHasValues(IWorksheet worksheet, int columnIndex)
        {
            double count = (double)worksheet.EvaluateValue($"COUNTA({DXP.LISTS.ALPHABET[columnIndex]}1:{DXP.LISTS.ALPHABET[columnIndex]}{worksheet.UsedRange.EndRowIndex().ToString()})");
            if (count > 0)
            {
                // Walks every used cell in the column, top to bottom, and returns true at the
                // first cell that passes all three checks.
                foreach (IRange cell in worksheet.Cells[0, columnIndex, worksheet.UsedRange.EndRowIndex(), columnIndex])
                {
                    // Whether a row is hidden is read from the column-0 cell of that row, because
                    // EntireRow gives the same answer for any cell in the row.
                    if (!worksheet.Cells[cell.Row, 0].EntireRow.Hidden)
                    {
                        if (!string.IsNullOrEmpty(cell.Text))
                        {
                            if (cell.Font.Color != Colors.White)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false; // pick up columns with white text on white
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sets up AFS_PLUS sheets, which carry a GUID column and an auto-number column beside the
        /// note number. In Arabic the other roles sit to the left of the scanned GUID column.
        /// Left-to-right sheets use fixed columns 0 to 3.
        /// </summary>
        internal static void SetAFSPlusColumnAndRowProperties(this WorksheetClass worksheetClass)
        {
            if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
            {
                // The Arabic GUID position is found by scanning, not fixed. For example, GUID in
                // column 10 gives AutoNumber 9, NoteNumber 8 and Expander 7. If no column matches,
                // the scan returns 0, so these become -1, -2 and -3.
                int guidColumnIndex2 = worksheetClass.GUIDColumnIndex();
                worksheetClass.HeaderStartRowIndex = 1;
                worksheetClass.ColumnIndexes.GUID = guidColumnIndex2;
                worksheetClass.ColumnIndexes.AutoNumber = guidColumnIndex2 - 1;
                worksheetClass.ColumnIndexes.NoteNumber = guidColumnIndex2 - 2;
                worksheetClass.ColumnIndexes.NoteNumberSource = guidColumnIndex2 - 2;
                // A cover sheet only takes a layout-specific expander when automatic cover layout
                // is off. The argument 3 is passed on to GetCoverExpanderColumnIndex as it stands.
                if (worksheetClass.IsCoverWorksheet() && !worksheetClass.PreviewClass.PreviewOptions.AutoLayoutCover)
                {
                    worksheetClass.ColumnIndexes.Expander = worksheetClass.PreviewClass.PreviewOptions.GetCoverExpanderColumnIndex(3);
                }
                else
                {
                    worksheetClass.ColumnIndexes.Expander = guidColumnIndex2 - 3;
                }
                worksheetClass.ColumnIndexes.ContentStart = 0;
            }
            else
            {
                // Left-to-right AFS_PLUS layout: GUID in column 0, auto number in 1, note number
                // in 2 (which is also where content starts), expander in 3.
                worksheetClass.HeaderStartRowIndex = 1;
                worksheetClass.ColumnIndexes.GUID = 0;
                worksheetClass.ColumnIndexes.AutoNumber = 1;
                worksheetClass.ColumnIndexes.NoteNumber = 2;
                worksheetClass.ColumnIndexes.NoteNumberSource = 2;
                if (worksheetClass.IsCoverWorksheet() && !worksheetClass.PreviewClass.PreviewOptions.AutoLayoutCover)
                {
                    worksheetClass.ColumnIndexes.Expander = worksheetClass.PreviewClass.PreviewOptions.GetCoverExpanderColumnIndex(3);
                }
                else
                {
                    worksheetClass.ColumnIndexes.Expander = 3;
                }
                worksheetClass.ColumnIndexes.ContentStart = 2;
            }
        }

        /// <summary>
        /// Sets up plain AFS sheets, which have no GUID column, so GUID is -1 in both branches. In
        /// Arabic the note number and content end depend on the sheet kind and on the last visible
        /// header column. Left-to-right sheets use fixed columns.
        /// </summary>
        internal static void SetAFSColumnAndRowProperties(this WorksheetClass worksheetClass)
        {
            if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
            {
                worksheetClass.HeaderStartRowIndex = 1;
                // ColumnIndexOffset is only set to -1 for Arabic AFS. Other paths leave it at its
                // existing value.
                worksheetClass.ColumnIndexes.ColumnIndexOffset = -1;
                worksheetClass.ColumnIndexes.GUID = -1;
                worksheetClass.ColumnIndexes.AutoNumber = 0;
                worksheetClass.ColumnIndexes.NoteNumber = 1;
                worksheetClass.ColumnIndexes.NoteNumberSource = 1;
                int lastVisibleColumn2 = worksheetClass.LastVisibleColumnIndex();
                // Cover sheets set only the expander here and leave ContentEnd unset.
                if (worksheetClass.IsCoverWorksheet() && !worksheetClass.PreviewClass.PreviewOptions.AutoLayoutCover)
                {
                    worksheetClass.ColumnIndexes.Expander = worksheetClass.PreviewClass.PreviewOptions.GetCoverExpanderColumnIndex(2);
                }
                else if (worksheetClass.IsReportsWorksheet())
                {
                    worksheetClass.ColumnIndexes.Expander = lastVisibleColumn2 - 1;
                    worksheetClass.ColumnIndexes.ContentEnd = lastVisibleColumn2;
                }
                else
                {
                    // On Arabic notes sheets the rightmost visible column holds the note number,
                    // and content stops one column before it. For example, last visible column 9
                    // gives NoteNumber 9, ContentEnd 8 and Expander 8. Other sheets use 9 for both
                    // ContentEnd and Expander.
                    if (worksheetClass.IsNotesWorksheet())
                    {
                        worksheetClass.ColumnIndexes.NoteNumber = lastVisibleColumn2;
                        lastVisibleColumn2 = lastVisibleColumn2 - 1;
                    }
                    worksheetClass.ColumnIndexes.ContentEnd = lastVisibleColumn2;
                    worksheetClass.ColumnIndexes.Expander = lastVisibleColumn2;
                }
                worksheetClass.ColumnIndexes.ContentStart = 1;
            }
            else
            {
                // Left-to-right AFS uses fixed positions: auto number in column 0, note number in
                // column 1, expander in column 2, content from column 1.
                worksheetClass.HeaderStartRowIndex = 1;
                worksheetClass.ColumnIndexes.GUID = -1;
                worksheetClass.ColumnIndexes.AutoNumber = 0;
                worksheetClass.ColumnIndexes.NoteNumber = 1;
                worksheetClass.ColumnIndexes.NoteNumberSource = 1;
                if (worksheetClass.IsCoverWorksheet() && !worksheetClass.PreviewClass.PreviewOptions.AutoLayoutCover)
                {
                    worksheetClass.ColumnIndexes.Expander = worksheetClass.PreviewClass.PreviewOptions.GetCoverExpanderColumnIndex(2);
                }
                else
                {
                    worksheetClass.ColumnIndexes.Expander = 2;
                }
                worksheetClass.ColumnIndexes.ContentStart = 1;
            }
        }

        /// <summary>
        /// Finds the last column in row 0 whose header is not one of the marker texts "-", "0",
        /// "1", "H" or "h". An empty header is not a marker, so it counts as visible. Returns 0
        /// when every header is a marker.
        /// </summary>
        internal static int LastVisibleColumnIndex(this WorksheetClass worksheetClass)
        {
            int lastVisibleColumn2 = 0;
            int emptyColumnTally = 0;
            foreach (IRange columnHeader in worksheetClass.Worksheet.Cells[0, 0, 0, worksheetClass.Worksheet.UsedRange.ColumnCount - 1])
            {
                // The tally resets at each visible header, so the scan only stops after 11 markers
                // in a row. For example, with visible columns 0 to 5 and markers from column 6 on,
                // the tally reaches 11 at column 16, the loop breaks at column 17, and the result
                // is 5.
                if (emptyColumnTally > 10) { break; } // Return 1st empty 10 columns to last index
                string text = columnHeader.Text.Trim();
                if (text == "-" || text == "0" || text == "1" || text == "H" || text == "h")
                {
                    emptyColumnTally++;
                }
                else
                {
                    lastVisibleColumn2 = columnHeader.Column;
                    emptyColumnTally = 0;
                }
            }
            return lastVisibleColumn2;
        }

        /// <summary>
        /// Looks for the first of columns 0 to 99 whose first ten rows (0 to 9) all hold trimmed
        /// text exactly 8 characters long. A single shorter or longer cell in those rows rejects
        /// the column.
        /// </summary>
        internal static int GUIDColumnIndex(this WorksheetClass worksheetClass)
        {
            for (int guidColumnIndex = 0; guidColumnIndex < 100; guidColumnIndex++)
            {
                bool guids = true;
                for (int iGuidRow = 0; iGuidRow < 10; iGuidRow++)
                {
                    if (worksheetClass.Worksheet.Cells[iGuidRow, guidColumnIndex].Text.Trim().Length != 8)
                    {
                        guids = false;
                        break;
                    }
                }
                if (guids)
                {
                    return guidColumnIndex;
                }
                guids = true;
            }
            // The no-match result is 0, the same value as a match in column 0, so callers cannot
            // tell the two apart.
            return 0;
        }

        /// <summary>
        /// Returns true as soon as column 0 holds a row marker ("0", "1", "H", "h"), or an "A"
        /// whose next row is outlined one level deeper. Returns false if no row in the used range
        /// matches.
        /// </summary>
        internal static bool IsJalraviaWorksheet(this WorksheetClass worksheetClass)
        {
            foreach (IRange cell in worksheetClass.Worksheet.Cells[0, 0, worksheetClass.Worksheet.UsedRange.RowCount - 1, 0])
            {
                string text = cell.Text.Trim();
                if (text == "0" || text == "1" || text == "H" || text == "h" ||
                    (text == "A" && worksheetClass.Worksheet.Cells[cell.Row + 1, 0].OutlineLevel > cell.OutlineLevel))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans only column 0 across the used rows, counting cells whose trimmed text has 8
        /// characters. It stops with true as soon as the count reaches 10.
        /// </summary>
        internal static bool GetGUIDColumn(this WorksheetClass worksheetClass)
        {
            int guidTally = 0;
            foreach (IRange cell in worksheetClass.Worksheet.Cells[0, 0, worksheetClass.Worksheet.UsedRange.RowCount - 1, 0])
            {
                string text = cell.Text.Trim();
                if (text.Length == 8) { guidTally++; }
                if (guidTally >= 10) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Copies the sheet name and the per-sheet options that are keyed by that name. Name must
        /// be set first because the custom footer, XBRL tag and, later, insert lookups all use it.
        /// </summary>
        internal static void GetWorksheetProperties(this WorksheetClass worksheetClass)
        {
            worksheetClass.Name = worksheetClass.Worksheet.Name;

            // With CombineNotes on, every AFS or AFS_PLUS sheet whose name starts with "Notes"
            // (for example "Notes2") is renamed "Notes". These sheets then share one custom
            // footer, one XBRL tag and one insert entry.
            if (worksheetClass.PreviewClass.PreviewOptions.CombineNotes && ((worksheetClass.PreviewClass.PreviewType == Enums.PREVIEWS.AFS || worksheetClass.PreviewClass.PreviewType == Enums.PREVIEWS.AFS_PLUS) && worksheetClass.Name.StartsWith("Notes")))
            {
                worksheetClass.Name = "Notes";
            }

            // The workbook-level continued header only applies to notes and accounting-policy
            // sheets. Every other sheet gets "NONE", and if the workbook value is "NONE" the
            // sheet's value is left untouched.
            if (worksheetClass.WorkbookClass.ContinuedHeader != "NONE")
            {
                worksheetClass.ContinuedHeader = worksheetClass.IsNotesWorksheet() ? worksheetClass.WorkbookClass.ContinuedHeader : "NONE";
            }

            worksheetClass.GetOmitNamedRanges();
            worksheetClass.GetSecondYearNamedRanges();

            string customFooter;
            if (worksheetClass.PreviewClass.CustomFooters.TryGetValue(worksheetClass.Name, out customFooter))
            {
                worksheetClass.CustomFooter = customFooter;
            }

            XBRLMappedTagClass xBRLMappedTagClass;
            // XBRL tags are only looked up for XHTML export, and the dictionary is keyed by the
            // lower-cased sheet name.
            if (worksheetClass.PreviewClass.Export == Enums.EXPORTS.XHTML && worksheetClass.PreviewClass.XBRLClass.WorksheetTags.TryGetValue(worksheetClass.Name.ToLower(), out xBRLMappedTagClass))
            {
                worksheetClass.XBRLTagClass = xBRLMappedTagClass;
            }
        }

        /// <summary>
        /// Records the width of each column from 0 up to two columns past the used range, capped at
        /// the worksheet's last column. It then records which columns are hidden, starting at
        /// ContentStart. GetColumnAndRowProperties must run first so that ContentStart holds its
        /// final value.
        /// </summary>
        internal static void GetWorksheetLayoutProperties(this WorksheetClass worksheetClass,string worksheetName)
        {
            for (int iColumn = 0; iColumn <= Math.Min(worksheetClass.Worksheet.Range.ColumnCount - 1, worksheetClass.Worksheet.UsedRange.EndColumnIndex() + 2); iColumn++)
            {
                // Widths are read from the worksheet found by worksheetName in the workbook, and
                // stored under the same name in LayoutClassDictionary.
                worksheetClass.LayoutClassDictionary[worksheetName].ColumnWidths.Add(iColumn, worksheetClass.Worksheet.Workbook.Worksheets[worksheetName].Cells[0, iColumn].GetColumnWidth());
            }

            // Candidates are always recorded, even for preview types that skip hiding columns, so
            // they stay available to other code.
            worksheetClass.LayoutClassDictionary[worksheetName].HiddenColumnCandidates = worksheetClass.PreviewClass.Workbook.Worksheets[worksheetName].HiddenColumns(worksheetClass.ColumnIndexes.ContentStart, worksheetClass.LayoutClassDictionary[worksheetName].UsedRange.EndColumnIndex());

            if (worksheetClass.ShouldGetHiddenColumns())
            {
                worksheetClass.LayoutClassDictionary[worksheetName].HiddenColumns.AddRange(worksheetClass.LayoutClassDictionary[worksheetName].HiddenColumnCandidates);
            }
        }

        /// <summary>
        /// Collects columns from workbook names that start with "Omit" and point at this worksheet.
        /// Columns are added from right to left, and each column is kept as a full-height slice of
        /// the named range.
        /// </summary>
        internal static void GetOmitNamedRanges(this WorksheetClass worksheetClass)
        {
            foreach (IName name in worksheetClass.PreviewClass.Workbook.Names)
            {
                if (name.Name.StartsWith("Omit"))
                {
                    // The empty catch skips any name whose reference throws while being read, so
                    // one bad name does not stop the scan of the rest.
                    try
                    {
                        if (name.RefersToRange != null)
                        {
                            IRange refersTo = name.RefersToRange;
                            if (refersTo.Worksheet == worksheetClass.Worksheet)
                            {
                                for (int column = refersTo.ColumnCount - 1; column >= 0; column--)
                                {
                                    IRange cell = refersTo.Cells[0, column, refersTo.RowCount - 1, column];

                                    // Only columns wider than 10 are kept. Narrower ones are left
                                    // out, as are columns holding numbers (see the existing
                                    // notes).
                                    if (cell.Width > 10) // 1x hidden column and not columns in other currencies
                                    {
                                        if (!cell.ContainsNumericValues()) // Not column with notenumber, year or subsidiary
                                        {
                                            worksheetClass.OmitNamedRanges.Add(cell);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// When only one year is reported, every column of each name starting with "SecondYear" on
        /// this sheet is collected, right to left. Unlike Omit ranges, these columns are not
        /// filtered by width or by content.
        /// </summary>
        internal static void GetSecondYearNamedRanges(this WorksheetClass worksheetClass)
        {
            if (worksheetClass.PreviewClass.YearsToReportOn == 1)
            {
                foreach (IName name in worksheetClass.PreviewClass.Workbook.Names)
                {
                    if (name.Name.StartsWith("SecondYear"))
                    {
                        try
                        {
                            if (name.RefersToRange != null)
                            {
                                IRange refersTo = name.RefersToRange;
                                if (refersTo.Worksheet == worksheetClass.Worksheet)
                                {
                                    for (int column = refersTo.ColumnCount - 1; column >= 0; column--)
                                    {
                                        IRange cell = refersTo.Cells[0, column, refersTo.RowCount - 1, column];
                                        worksheetClass.SecondYearNamedRanges.Add(cell);
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// WYSIWYG keeps every column, and AFS_PLUS keeps hidden columns on notes sheets. Every
        /// other preview type drops the hidden-column candidates. PROPORTIONED sheets switched to
        /// AFS_PLUS earlier follow the AFS_PLUS rule.
        /// </summary>
        internal static bool ShouldGetHiddenColumns(this WorksheetClass worksheetClass)
        {
            switch (worksheetClass.PreviewClass.PreviewType)
            {
                case Enums.PREVIEWS.WYSIWYG:
                    return false;
                case Enums.PREVIEWS.AFS_PLUS:
                    return !worksheetClass.IsNotesWorksheet();
                default:
                    return true;
            }
        }

        /// <summary>
        /// Builds a sorted list, without duplicates, of every column that a content cell covers,
        /// skipping columns hidden on the worksheet or in the cell's chapter. Only ContentSections
        /// are read; continued sections are not.
        /// </summary>
        internal static System.Collections.Generic.List<int> GetUsedColumns(this WorksheetClass worksheetClass)
        {
            System.Collections.Generic.List<int> usedColumns = new System.Collections.Generic.List<int>();

            foreach (SectionClass section in worksheetClass.ContentSections)
            {
                foreach (ChapterClass chapter in section.Chapters)
                {
                    foreach (ParagraphClass paragraph in chapter.Paragraphs)
                    {
                        foreach (System.Collections.Generic.KeyValuePair<int, RowClass> rowKvp in paragraph.Rows)
                        {
                            foreach (KeyValuePair<int, CellClass> cellKvp in rowKvp.Value.Cells)
                            {
                                // A cell covers StartColumnIndex through StartColumnIndex +
                                // ColumnSpan - 1. For example, start 3 with span 2 covers columns
                                // 3 and 4.
                                for (int iColumn = cellKvp.Value.StartColumnIndex; iColumn <= cellKvp.Value.StartColumnIndex + cellKvp.Value.ColumnSpan - 1; iColumn++)
                                {
                                    if (!cellKvp.Value.WorksheetHiddenColumns().Contains(iColumn) && !cellKvp.Value.ChapterClass.HiddenColumns.Contains(iColumn) && !usedColumns.Contains(iColumn))
                                    {
                                        usedColumns.Add(iColumn);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            usedColumns.Sort();
            return usedColumns;
        }

        /// <summary>
        /// Shrinks the used, visible column widths so that the whole table loses exactly the width
        /// taken by margins and letterhead. Chapters then recompute their properties from the new
        /// widths.
        /// </summary>
        internal static void ProportionColumnWidths(this WorksheetClass worksheetClass, string worksheetName)
        {
            XUnit marginWidth = XUnit.Zero;

            bool resizeColumns = worksheetClass.PreviewClass.PreviewOptions.ResizeColumns;

            // A letterhead's ResizeColumns setting overrides the preview-wide option for this
            // sheet.
            if (worksheetClass.LetterheadClass != null)
            {
                resizeColumns = worksheetClass.LetterheadClass.ResizeColumns;
            }

            if (resizeColumns)
            {
                // Preview indents only count toward the width removed when resizing is on. Notes
                // sheets also lose their extra left indent.
                marginWidth = marginWidth + (worksheetClass.PreviewClass.MarginLeftIndent + worksheetClass.PreviewClass.MarginRightIndent);

                if (worksheetClass.IsNotesWorksheet())
                {
                    marginWidth = marginWidth + worksheetClass.PreviewClass.MarginLeftNotesIndent;
                }
            }

            // Letterhead margins, given in centimetres, are always added when a letterhead is set,
            // even if resizing is off.
            if (worksheetClass.LetterheadClass != null)
            {
                marginWidth = marginWidth + (PdfSharp.Drawing.XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginLeft) + PdfSharp.Drawing.XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginRight));
            }

            if (marginWidth > 0)
            {
                List<int> usedColumns = worksheetClass.GetUsedColumns();

                if (usedColumns.Count > 0)
                {
                    PdfSharp.Drawing.XUnit usedColumnWidth = 0;

                    foreach (int column in usedColumns)
                    {
                        PdfSharp.Drawing.XUnit columnWidth;

                        if (usedColumns.Contains(column) && !worksheetClass.LayoutClassDictionary[worksheetName].HiddenColumns.Contains(column) && worksheetClass.LayoutClassDictionary[worksheetName].ColumnWidths.TryGetValue(column, out columnWidth))
                        {
                            usedColumnWidth = usedColumnWidth + columnWidth;
                        }
                    }

                    // If the columns are not wider than the margin, the widths stay as they are.
                    // Shrinking them would give a zero or negative proportion.
                    if (usedColumnWidth > marginWidth)
                    {
                        // For example, used width 500 and margin 50 give a proportion of 0.9. A
                        // 100-wide column becomes 90, and the total drops to 450.
                        double proportion = (usedColumnWidth - marginWidth) / usedColumnWidth;

                        // The keys are copied to a list because the loop writes back into the same
                        // dictionary it walks.
                        foreach (int key in worksheetClass.LayoutClassDictionary[worksheetName].ColumnWidths.Keys.ToList())
                        {
                            if (usedColumns.Contains(key) && !worksheetClass.LayoutClassDictionary[worksheetName].HiddenColumns.Contains(key))
                            {
                                worksheetClass.LayoutClassDictionary[worksheetName].ColumnWidths[key] = worksheetClass.LayoutClassDictionary[worksheetName].ColumnWidths[key] * proportion;
                            }
                        }

                        // Chapters of both content lists recompute their layout values, because
                        // their column widths have just changed.
                        foreach (SectionClass section in worksheetClass.ContentSections)
                        {
                            foreach (ChapterClass chapter in section.Chapters)
                            {
                                chapter.GetRequiredProperties();
                            }
                        }

                        foreach (SectionClass section in worksheetClass.ContentSectionsContinued)
                        {
                            foreach (ChapterClass chapter in section.Chapters)
                            {
                                chapter.GetRequiredProperties();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks this sheet's LetterheadClass from its named set "Letterhead1" to "Letterhead10". A
        /// sheet with no entry, or an unknown set name, keeps its current LetterheadClass. Must run
        /// before image, margin and resize code that reads LetterheadClass.
        /// </summary>
        internal static void GetImageSet(this WorksheetClass worksheetClass)
        {
            string imageSet;
            if (worksheetClass.PreviewClass.XImages.LetterheadSets.TryGetValue(worksheetClass.Worksheet.Name, out imageSet))
            {
                switch (imageSet)
                {
                    case "Letterhead1":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead1;
                        break;
                    case "Letterhead2":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead2;
                        break;
                    case "Letterhead3":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead3;
                        break;
                    case "Letterhead4":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead4;
                        break;
                    case "Letterhead5":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead5;
                        break;
                    case "Letterhead6":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead6;
                        break;
                    case "Letterhead7":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead7;
                        break;
                    case "Letterhead8":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead8;
                        break;
                    case "Letterhead9":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead9;
                        break;
                    case "Letterhead10":
                        worksheetClass.LetterheadClass = worksheetClass.PreviewClass.PreviewOptions.Letterhead10;
                        break;
                }
            }
        }

        /// <summary>
        /// The cover image is only given to sheets whose names start with "cover", and only when
        /// one is loaded.
        /// </summary>
        internal static void GetCoverXImage(this WorksheetClass worksheetClass)
        {
            if (worksheetClass.IsCoverWorksheet() && worksheetClass.PreviewClass.XImages.CoverImage != null)
            {
                worksheetClass.CoverImage = worksheetClass.PreviewClass.XImages.CoverImage;
            }
        }

        /// <summary>
        /// Looks up the same per-sheet letterhead set as GetImageSet and passes on the matching
        /// header image. Must run before GetFooterXImage, because a background image chosen here
        /// stops the footer image.
        /// </summary>
        internal static void GetHeaderXImage(this WorksheetClass worksheetClass)
        {
            string imageSet;
            if (worksheetClass.PreviewClass.XImages.LetterheadSets.TryGetValue(worksheetClass.Worksheet.Name, out imageSet))
            {
                switch (imageSet)
                {
                    case "Letterhead1":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage1);
                        break;
                    case "Letterhead2":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage2);
                        break;
                    case "Letterhead3":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage3);
                        break;
                    case "Letterhead4":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage4);
                        break;
                    case "Letterhead5":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage5);
                        break;
                    case "Letterhead6":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage6);
                        break;
                    case "Letterhead7":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage7);
                        break;
                    case "Letterhead8":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage8);
                        break;
                    case "Letterhead9":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage9);
                        break;
                    case "Letterhead10":
                        worksheetClass.GetHeaderImage(worksheetClass.PreviewClass.XImages.HeaderImage10);
                        break;
                }
            }
        }

        /// <summary>
        /// Needs both an image and a letterhead, and does nothing otherwise. HeaderImagePosition
        /// decides whether the image is a top banner or a full-page background. Values other than
        /// "Detect" and "FullScreen" give a banner.
        /// </summary>
        internal static void GetHeaderImage(this WorksheetClass worksheetClass, XImage image)
        {
            if (image != null && worksheetClass.LetterheadClass != null)
            {
                switch (worksheetClass.LetterheadClass.HeaderImagePosition)
                {
                    case "Detect":
                        // "Detect" treats images wider than tall as banners. For example, 2000x400
                        // is a header, while 1240x1754, or any square image, becomes the
                        // background.
                        if (image.PixelWidth > image.PixelHeight)
                        {
                            worksheetClass.HeaderImage = image;
                        }
                        else
                        {
                            worksheetClass.BackgroundImage = image;
                        }
                        break;
                    case "FullScreen":
                        worksheetClass.BackgroundImage = image;
                        break;
                    default:
                        worksheetClass.HeaderImage = image;
                        break;
                }

                // A letterhead that applies to "FIRST" pages gives enum value 1. Any other
                // AppliesToPages value gives 2.
                worksheetClass.ImageRepititionType = (Enums.PAGE_REPETITIONS)(worksheetClass.LetterheadClass.AppliesToPages == "FIRST" ? 1 : 2);
            }
        }

        /// <summary>
        /// Sheets that already have a full-page background image get no footer image, because the
        /// background covers the footer area.
        /// </summary>
        internal static void GetFooterXImage(this WorksheetClass worksheetClass)
        {
            string imageSet;
            if (worksheetClass.BackgroundImage == null && worksheetClass.PreviewClass.XImages.LetterheadSets.TryGetValue(worksheetClass.Worksheet.Name, out imageSet))
            {
                switch (imageSet)
                {
                    case "Letterhead1":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage1);
                        break;
                    case "Letterhead2":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage2);
                        break;
                    case "Letterhead3":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage3);
                        break;
                    case "Letterhead4":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage4);
                        break;
                    case "Letterhead5":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage5);
                        break;
                    case "Letterhead6":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage6);
                        break;
                    case "Letterhead7":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage7);
                        break;
                    case "Letterhead8":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage8);
                        break;
                    case "Letterhead9":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage9);
                        break;
                    case "Letterhead10":
                        worksheetClass.GetFooterImage(worksheetClass.PreviewClass.XImages.FooterImage10);
                        break;
                }
            }
        }

        /// <summary>
        /// The footer image is set even without a letterhead. The repetition type is only
        /// recomputed when a letterhead exists, and it then overwrites the value from
        /// GetHeaderImage with the same rule.
        /// </summary>
        internal static void GetFooterImage(this WorksheetClass worksheetClass, XImage image)
        {
            if (image != null)
            {
                worksheetClass.FooterImage = image;
                if (worksheetClass.LetterheadClass != null)
                {
                    worksheetClass.ImageRepititionType = (Enums.PAGE_REPETITIONS)(worksheetClass.LetterheadClass.AppliesToPages == "FIRST" ? 1 : 2);
                }
            }

        }

        /// <summary>
        /// Gathers every picture and auto shape on the given worksheets into a new dictionary that
        /// replaces Images. Each entry is keyed by sheet name and the zero-based top row, so shapes
        /// anchored on the same row are listed together.
        /// </summary>
        internal static void GetImages(this WorksheetClass worksheetClass, System.Collections.Generic.List<IWorksheet> worksheets)
        {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ShapeClass>> shapeDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ShapeClass>>();

            foreach (IWorksheet workSheet in worksheets)
            {
                foreach (IShape shape in workSheet.Shapes)
                {
                    // For example, a shape whose top-left cell is in row 12 of sheet "Notes" is
                    // stored under "Notes!12". Shape types other than pictures and auto shapes are
                    // skipped.
                    string key = workSheet.Name + "!" + shape.TopLeftCell.Row;

                    if (shape.Type == SpreadsheetGear.Shapes.ShapeType.Picture)
                    {
                        // Pictures keep their embedded image. Their row span is the bottom-right
                        // row minus the top-left row, and the last argument false marks them as
                        // pictures.
                        ShapeClass shapeClass = new ShapeClass(shape.TopLeftCell.Column, shape.TopLeftCell.Row, shape.BottomRightCell.Row - shape.TopLeftCell.Row, shape.Left, shape.Width, shape.Height, SpreadsheetGear.Drawing.Image.GetImage(shape.PictureFormat), false);

                        if (!shapeDictionary.ContainsKey(key))
                        {
                            shapeDictionary.Add(key, new System.Collections.Generic.List<ShapeClass>());
                        }

                        shapeDictionary[key].Add(shapeClass);
                    }

                    if (shape.Type == SpreadsheetGear.Shapes.ShapeType.AutoShape)
                    {
                        // Auto shapes have no embedded picture, so they are rendered to a bitmap
                        // and flagged with true.
                        ShapeClass shapeClass = new ShapeClass(shape.TopLeftCell.Column, shape.TopLeftCell.Row, shape.BottomRightCell.Row - shape.TopLeftCell.Row, shape.Left, shape.Width, shape.Height, new SpreadsheetGear.Drawing.Image(shape).GetBitmap(), true);

                        if (!shapeDictionary.ContainsKey(key))
                        {
                            shapeDictionary.Add(key, new System.Collections.Generic.List<ShapeClass>());
                        }

                        shapeDictionary[key].Add(shapeClass);
                    }

                }
            }

            worksheetClass.Images = shapeDictionary;
        }

        /// <summary>
        /// Turns the print title rows into a header section stored under the sheet name. Sheets
        /// without print titles get no header section, so GetContent starts their content at
        /// HeaderStartRowIndex.
        /// </summary>
        internal static void GetHeader(this WorksheetClass worksheetClass, IWorksheet worksheet)
        {
            if (worksheet.PageSetup.PrintTitleRows != null && !string.IsNullOrEmpty(worksheet.PageSetup.PrintTitleRows))
            {
                // Report sheets show their header on the first page only. All other sheets repeat
                // it on every page.
                worksheetClass.HeaderRepititionType = (worksheetClass.IsReportsWorksheet() ? Enums.PAGE_REPETITIONS.FIRST_PAGE : Enums.PAGE_REPETITIONS.ALL_PAGES);
                IRange range = worksheet.Cells[worksheet.PageSetup.PrintTitleRows];

                if (worksheetClass.PreviewClass.PreviewType == Enums.PREVIEWS.LEAD_SCHEDULES)
                {
                    // For lead schedules, print titles that start before HeaderStartRowIndex or
                    // below row 1 are replaced by a range that starts at HeaderStartRowIndex and
                    // at the original first column.
                    if (range.Row < worksheetClass.HeaderStartRowIndex || range.Row > 1)
                    {
                        range = worksheet.Cells[worksheetClass.HeaderStartRowIndex, range.Column, range.RowCount - 1, range.ColumnCount - 1];
                    }
                }

                worksheetClass.HeaderSectionsDictionary.Add(worksheet.Name, new SectionClass(range, worksheetClass, Enums.SECTIONS.HEADER));
            }
        }

        /// <summary>
        /// Builds the content sections from the rows below the header down to the end of the used
        /// range. Sheets where nothing is found still get a placeholder empty row.
        /// </summary>
        internal static void GetContent(this WorksheetClass worksheetClass, IWorksheet worksheet)
        {
            int startRowIndexOfContent = worksheetClass.HeaderStartRowIndex; // Zero-based

            SectionClass headerSection;
            if (worksheetClass.HeaderSectionsDictionary.TryGetValue(worksheet.Name, out headerSection))
            {
                // Content starts at the later of the configured header start and the header
                // section's last row index.
                startRowIndexOfContent = Math.Max(startRowIndexOfContent, headerSection.GetLastRowIndex());
            }

            // When the used range ends at or above the start row, no sections are built, and the
            // placeholder path below applies.
            if (worksheetClass.LayoutClassDictionary[worksheet.Name].UsedRange.EndRowIndex() > startRowIndexOfContent)
            {
                IRange usedRange = worksheetClass.LayoutClassDictionary[worksheet.Name].UsedRange;
                IRange contentGrid = worksheet.Cells[startRowIndexOfContent, 0, usedRange.RowCount, usedRange.ColumnCount - 1]; // All pages the same layout

                contentGrid.GetSections(worksheetClass, Enums.SECTIONS.CONTENT);

                // Continuable sheets get a second set of sections from the same grid, which is
                // laid out for the pages after the first.
                if (worksheetClass.IsContinuableWorksheet())
                {
                    contentGrid.GetSections(worksheetClass, Enums.SECTIONS.CONTENT_CONTINUED);
                }
            }

            if (worksheetClass.ContentSections.Count == 0)
            {
                worksheetClass.CreateEmptyRow();
            }
        }

        /// <summary>
        /// Builds a section, a chapter named after the sheet, a paragraph and one row under key 1,
        /// with the row marked EMPTY. HasContent ignores EMPTY rows, so a sheet holding only this
        /// placeholder still reports no content.
        /// </summary>
        internal static void CreateEmptyRow(this WorksheetClass worksheetClass)
        {
            SectionClass section = new SectionClass(worksheetClass, Enums.SECTIONS.CONTENT, true);
            ChapterClass chapter = new ChapterClass(section, null, worksheetClass.Name);
            ParagraphClass paragraph = new ParagraphClass(chapter, null);
            RowClass row = new RowClass(paragraph, (IRange)null);
            paragraph.Rows.Add(1, row);
            row.RowType = Enums.ROWS.EMPTY;
            section.Chapters.Add(chapter);
        }

        /// <summary>
        /// Returns null when there are no content sections or the first one has no chapters.
        /// Callers must handle null.
        /// </summary>
        internal static ChapterClass FirstContentChapter(this WorksheetClass worksheetClass)
        {
            if (worksheetClass.ContentSections.Count > 0 && worksheetClass.ContentSections[0].Chapters.Count > 0)
            {
                return worksheetClass.ContentSections[0].Chapters[0];
            }
            return null;
        }

        /// <summary>
        /// Each section is laid out before CombinePerOrientation merges the list, so merging works
        /// on sections that are already laid out. Header sections are laid out but never merged.
        /// </summary>
        internal static void Layout(this WorksheetClass worksheetClass)
        {
            foreach (SectionClass section in worksheetClass.ContentSections)
            {
                section.Layout();
            }

            worksheetClass.ContentSections = worksheetClass.ContentSections.CombinePerOrientation();

            foreach (SectionClass section in worksheetClass.ContentSectionsContinued)
            {
                section.Layout();
            }

            worksheetClass.ContentSectionsContinued = worksheetClass.ContentSectionsContinued.CombinePerOrientation();

            foreach (SectionClass section in worksheetClass.HeaderSectionsDictionary.Values)
            {
                section.Layout();
            }
        }

        public static void PrependDocumentPages(this WorksheetClass worksheetClass, ref int pageNumberSeed, out bool replace) // Called by PreviewClass BEFORE worksheetClass.Draw
        {
            // replace stays false unless the insert type is REPLACE, so the caller only skips
            // drawing the sheet's own pages in that case.
            replace = false;

            if (worksheetClass.InsertClass != null)
            {
                switch (worksheetClass.InsertClass.InserType)
                {
                    case Enums.INSERT_TYPES.PREPEND:
                        // PREPEND does not move StartPageNumber. DrawPageNumbers later numbers the
                        // inserted pages back from it by PagesPrepended.
                        worksheetClass.PreviewClass.PdfDocument.AppendDocumentPages(worksheetClass, true);
                        worksheetClass.PageNumbers.PagesPrepended = worksheetClass.InsertClass.PdfDocument.PageCount;
                        pageNumberSeed = pageNumberSeed + worksheetClass.InsertClass.PdfDocument.PageCount;
                        worksheetClass.PageNumbers.PageCount = worksheetClass.PageNumbers.PageCount + worksheetClass.PageNumbers.PagesPrepended;

                        // NumberedPageCount only grows for sheets whose pages carry numbers, so
                        // unnumbered sheets do not change the workbook total.
                        if (worksheetClass.IsPageNumberedWorksheet())
                        {
                            worksheetClass.PreviewClass.WorkbookClass.NumberedPageCount = worksheetClass.PreviewClass.WorkbookClass.NumberedPageCount + worksheetClass.PageNumbers.PagesPrepended;
                        }
                        break;
                    case Enums.INSERT_TYPES.REPLACE:
                        worksheetClass.PreviewClass.PdfDocument.AppendDocumentPages(worksheetClass, true);
                        replace = true;
                        // REPLACE numbers the inserted pages from the current seed. For example,
                        // seed 5 with a 3-page insert gives StartPageNumber 5 and moves the seed
                        // to 8.
                        worksheetClass.PageNumbers.StartPageNumber = pageNumberSeed;
                        pageNumberSeed = pageNumberSeed + worksheetClass.InsertClass.PdfDocument.PageCount;
                        worksheetClass.PageNumbers.PagesReplaced = worksheetClass.InsertClass.PdfDocument.PageCount;
                        worksheetClass.PageNumbers.PageCount = worksheetClass.PageNumbers.PageCount + worksheetClass.PageNumbers.PagesReplaced;

                        if (worksheetClass.IsPageNumberedWorksheet())
                        {
                            worksheetClass.PreviewClass.WorkbookClass.NumberedPageCount = worksheetClass.PreviewClass.WorkbookClass.NumberedPageCount + worksheetClass.PageNumbers.PagesReplaced;
                        }
                        break;
                }
            }

        }

        public static void AppendDocumentPages(this WorksheetClass worksheetClass, ref int pageNumberSeed) // Called by PreviewClass AFTER worksheetClass.Draw
        {
            // Only APPEND inserts are handled here. PREPEND and REPLACE were handled before
            // drawing, so the appended pages follow the sheet's own pages.
            if (worksheetClass.InsertClass != null && worksheetClass.InsertClass.InserType == Enums.INSERT_TYPES.APPEND)
            {
                worksheetClass.PreviewClass.PdfDocument.AppendDocumentPages(worksheetClass, false);
                pageNumberSeed = pageNumberSeed + worksheetClass.InsertClass.PdfDocument.PageCount;
                worksheetClass.PageNumbers.PagesAppended = worksheetClass.InsertClass.PdfDocument.PageCount;
                worksheetClass.PageNumbers.PageCount = worksheetClass.PageNumbers.PageCount + worksheetClass.PageNumbers.PagesAppended;

                if (worksheetClass.IsPageNumberedWorksheet())
                {
                    worksheetClass.WorkbookClass.NumberedPageCount = worksheetClass.WorkbookClass.NumberedPageCount + worksheetClass.PageNumbers.PagesAppended;
                }
            }
        }

        /// <summary>
        /// Writes numbers on PREPEND or REPLACE pages and records them in NumberedPageIndexes. For
        /// example, seed 4, two inserted pages and documentPageIndex 10 give numbers 4 and 5 at
        /// indexes 10 and 11, and the index ends at 12.
        /// </summary>
        public static void DrawPrependedPageNumbers(this WorksheetClass worksheetClass, PageNumberClass pageNumberClass, ref int documentPageIndex, int pageNumberSeed, int pages, ref bool firstPage) // Called by PreviewClass at end of drawing, independent of worksheetClass.DrawPageNumbers
        {
            if (worksheetClass.InsertClass != null)
            {
                switch (worksheetClass.InsertClass.InserType)
                {
                    case Enums.INSERT_TYPES.PREPEND:
                    case Enums.INSERT_TYPES.REPLACE:
                        // Inserted pages on a numbered sheet are always made visible, whatever
                        // visibility was set before.
                        if (worksheetClass.IsPageNumberedWorksheet())
                        {
                            worksheetClass.PageNumbers.PageNumberVisibility = Enums.PAGE_NUMBERS.VISIBLE;
                        }

                        int iInsertedPages = 0;

                        foreach (PdfPage page in worksheetClass.InsertedPages)
                        {
                            int pageNumber = pageNumberSeed + iInsertedPages;

                            // The footer is only drawn when the insert asks for it. The number and
                            // the document index still advance, so later pages stay aligned.
                            if (worksheetClass.InsertClass.InsertFooter)
                            {
                                page.DrawPageNumber(worksheetClass, pageNumberClass, pageNumber, pages, firstPage);
                            }

                            // The first page to claim a number keeps it. A later page with the
                            // same number is not added to the map.
                            if (worksheetClass.PageNumbers.PageNumberVisibility == Enums.PAGE_NUMBERS.VISIBLE && !worksheetClass.PreviewClass.NumberedPageIndexes.ContainsKey(pageNumber))
                            {
                                worksheetClass.PreviewClass.NumberedPageIndexes.Add(pageNumber, documentPageIndex);
                            }

                            iInsertedPages++;
                            documentPageIndex = documentPageIndex + 1;
                            // Once an inserted page is drawn, the sheet's own first page is no
                            // longer treated as the first page.
                            firstPage = false;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Numbers APPEND pages after the sheet's own pages, starting at pageNumberSeed. Every
        /// appended page is drawn with firstPage false and, unlike prepended pages, visibility is
        /// not forced.
        /// </summary>
        public static void DrawAppendedPageNumbers(this WorksheetClass worksheetClass, PageNumberClass pageNumberClass, ref int documentPageIndex, int pageNumberSeed, int pages) // Called by PreviewClass after worksheetClass worksheec DrawPageNumbers
        {
            if (worksheetClass.InsertClass != null && worksheetClass.InsertClass.InserType == Enums.INSERT_TYPES.APPEND)
            {
                int iInsertedPages = 0;

                foreach (PdfPage page in worksheetClass.InsertedPages)
                {
                    int pageNumber = pageNumberSeed + iInsertedPages;

                    if (worksheetClass.InsertClass.InsertFooter)
                    {
                        page.DrawPageNumber(worksheetClass, pageNumberClass, pageNumber, pages, false);
                    }

                    if (worksheetClass.PageNumbers.PageNumberVisibility == Enums.PAGE_NUMBERS.VISIBLE && !worksheetClass.PreviewClass.NumberedPageIndexes.ContainsKey(pageNumber))
                    {
                        worksheetClass.PreviewClass.NumberedPageIndexes.Add(pageNumber, documentPageIndex);
                    }

                    iInsertedPages++;
                    documentPageIndex = documentPageIndex + 1;
                }
            }
        }

        /// <summary>
        /// Draws page numbers on every page this sheet produced and records them in
        /// NumberedPageIndexes, advancing documentPageIndex once per page. With an "Index" sheet,
        /// numbering runs from StartPageNumber and includes inserted pages. Without one, it runs
        /// from PreviewClass.PageNumberSeed and stores the next number back.
        /// </summary>
        internal static void DrawPageNumbers(this WorksheetClass worksheetClass, int pages, ref int documentPageIndex)
        {
            bool firstPage = true;
            PageNumberClass pageNumberClass = worksheetClass.PageNumbers;

            // A companion sheet borrows its parent's PageNumberClass, so its pages take the
            // parent's settings and numbers. The parent is looked up by name and must already be
            // in the Worksheets dictionary.
            if (worksheetClass.IsCompanionWorksheet())
            {
                string companionParentWorksheetName = worksheetClass.PreviewClass.GetCompanionParentWorksheet(worksheetClass.Name, false);
                WorksheetClass companionParentWorksheetClass;
                if (worksheetClass.PreviewClass.WorkbookClass.Worksheets.TryGetValue(companionParentWorksheetName, out companionParentWorksheetClass))
                {
                    pageNumberClass = companionParentWorksheetClass.PageNumbers;
                }
            }

            if (worksheetClass.WorkbookClass.Worksheets.ContainsKey("Index")) // Inserted pdfs and numbered page index ONLY when there is an index / table of contents
            {
                int localPageIndex = 0;

                // Prepended pages are numbered back from StartPageNumber. For example,
                // StartPageNumber 7 with 2 prepended pages gives 5 and 6, then the content pages
                // start at 7.
                worksheetClass.DrawPrependedPageNumbers(pageNumberClass, ref documentPageIndex, pageNumberClass.StartPageNumber - pageNumberClass.PagesPrepended + localPageIndex, pages, ref firstPage);

                foreach (SectionClass section in worksheetClass.ContentSections)
                {
                    foreach (PdfPage page in section.PdfPages)
                    {
                        int pageNumber = pageNumberClass.StartPageNumber + localPageIndex;
                        page.DrawPageNumber(worksheetClass, pageNumberClass, pageNumber, pages, firstPage);

                        localPageIndex++;

                        if (pageNumberClass.PageNumberVisibility == Enums.PAGE_NUMBERS.VISIBLE && !worksheetClass.PreviewClass.NumberedPageIndexes.ContainsKey(pageNumber))
                        {
                            worksheetClass.PreviewClass.NumberedPageIndexes.Add(pageNumber, documentPageIndex);
                        }
                        documentPageIndex = documentPageIndex + 1;
                        firstPage = false;
                    }
                }

                foreach (SectionClass section in worksheetClass.ContentSectionsContinued)
                {
                    foreach (PdfPage page in section.PdfPages)
                    {
                        int pageNumber = pageNumberClass.StartPageNumber + localPageIndex;
                        page.DrawPageNumber(worksheetClass, pageNumberClass, pageNumber, pages, firstPage);

                        localPageIndex++;

                        if (pageNumberClass.PageNumberVisibility == Enums.PAGE_NUMBERS.VISIBLE && !worksheetClass.PreviewClass.NumberedPageIndexes.ContainsKey(pageNumber))
                        {
                            worksheetClass.PreviewClass.NumberedPageIndexes.Add(pageNumber, documentPageIndex);
                        }
                        documentPageIndex = documentPageIndex + 1;
                        firstPage = false;
                    }
                }

                // Appended pages continue straight after the last content page number.
                worksheetClass.DrawAppendedPageNumbers(pageNumberClass, ref documentPageIndex, pageNumberClass.StartPageNumber + localPageIndex, pages);
            }
            else
            {
                // Without an index, inserted PDFs get no numbers here, and the running seed on
                // PreviewClass carries numbering from sheet to sheet.
                int pageNumberIndex = worksheetClass.PreviewClass.PageNumberSeed;

                foreach (SectionClass section in worksheetClass.ContentSections)
                {
                    foreach (PdfPage page in section.PdfPages)
                    {
                        page.DrawPageNumber(worksheetClass, pageNumberClass, pageNumberIndex, pages, firstPage);

                        pageNumberIndex++;

                        if (pageNumberClass.PageNumberVisibility == Enums.PAGE_NUMBERS.VISIBLE && !worksheetClass.PreviewClass.NumberedPageIndexes.ContainsKey(pageNumberIndex))
                        {
                            worksheetClass.PreviewClass.NumberedPageIndexes.Add(pageNumberIndex, documentPageIndex);
                        }

                        documentPageIndex = documentPageIndex + 1;
                        firstPage = false;
                    }
                }

                foreach (SectionClass section in worksheetClass.ContentSectionsContinued)
                {
                    foreach (PdfPage page in section.PdfPages)
                    {
                        page.DrawPageNumber(worksheetClass, pageNumberClass, pageNumberIndex, pages, firstPage);

                        pageNumberIndex++;

                        if (pageNumberClass.PageNumberVisibility == Enums.PAGE_NUMBERS.VISIBLE && !worksheetClass.PreviewClass.NumberedPageIndexes.ContainsKey(pageNumberIndex))
                        {
                            worksheetClass.PreviewClass.NumberedPageIndexes.Add(pageNumberIndex, documentPageIndex);
                        }

                        documentPageIndex = documentPageIndex + 1;
                        firstPage = false;
                    }
                }
                worksheetClass.PreviewClass.PageNumberSeed = pageNumberIndex;
            }

            // The start moves on by this sheet's page count, so a later call with the same
            // PageNumberClass, as a companion does with its parent, starts after these pages.
            pageNumberClass.StartPageNumber = pageNumberClass.StartPageNumber + worksheetClass.PageNumbers.PageCount;
        }

        /// <summary>
        /// The test is case-sensitive, unlike IsNotesWorksheet, which lower-cases the name first.
        /// </summary>
        internal static bool ShouldGetHeadings(this WorksheetClass worksheetClass)
        {
            return worksheetClass.Name.StartsWith("AccPolicies") || worksheetClass.Name.StartsWith("Notes");
        }

        /// <summary>
        /// Within the AccPolicies, DetailedIS and Notes families, only the sheet whose name exactly
        /// matches gets a bookmark. For example, "Notes" does and "Notes2" does not. Any other name
        /// always does.
        /// </summary>
        internal static bool ShouldGetBookmark(this WorksheetClass worksheetClass)
        {
            if (worksheetClass.Name.StartsWith("AccPolicies")) { return worksheetClass.Name.Equals("AccPolicies"); }
            if (worksheetClass.Name.StartsWith("DetailedIS")) { return worksheetClass.Name.Equals("DetailedIS"); }
            if (worksheetClass.Name.StartsWith("Notes")) { return worksheetClass.Name.Equals("Notes"); }
            return true;
        }

        internal static string FriendlyBookmarkName(this WorksheetClass worksheetClass)
        {
            return worksheetClass.Name.FriendlyBookmarkName();
        }

        /// <summary>
        /// Gives supplementary sheets a footer saying they are unaudited or unreviewed. The text
        /// depends on whether the ReportAudit or ReportReview sheet is visible. The result is false
        /// when the option is off, the name does not match, or neither sheet is visible.
        /// </summary>
        internal static bool ShouldGetUnauditedFooter(this WorksheetClass worksheetClass, out string unauditedFooter)
        {
            bool include = false;
            unauditedFooter = string.Empty;
            if (worksheetClass.PreviewClass.PreviewOptions.UnauditedFooter)
            {
                // Matches exact names without regard to case, or names starting with "DetailedIS"
                // with regard to case.
                if (worksheetClass.Name.ToLower() == "manufacts" || worksheetClass.Name.ToLower() == "ratios" || worksheetClass.Name.ToLower() == "schedules" || worksheetClass.Name.ToLower() == "skedules" || worksheetClass.Name.ToLower() == "taxcalc" || worksheetClass.Name.StartsWith("DetailedIS"))
                {
                    if (worksheetClass.PreviewClass.Workbook.Worksheets["ReportAudit"] != null && worksheetClass.PreviewClass.Workbook.Worksheets["ReportAudit"].Visible == SpreadsheetGear.SheetVisibility.Visible)
                    {
                        unauditedFooter = worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.AFRIKAANS ? "Die bykomende inligting voorgelê vorm nie deel van die finansiële jaarstate nie en is nie geoudit nie" : "The supplementary information presented does not form part of the annual financial statements and is unaudited";
                        include = true;
                    }

                    // Review is checked after audit, so when both sheets are visible the
                    // unreviewed wording wins.
                    if (worksheetClass.PreviewClass.Workbook.Worksheets["ReportReview"] != null && worksheetClass.PreviewClass.Workbook.Worksheets["ReportReview"].Visible == SpreadsheetGear.SheetVisibility.Visible)
                    {
                        unauditedFooter = worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.AFRIKAANS ? "Die bykomende inligting voorgelê vorm nie deel van die finansiële jaarstate nie en is nie nagesien nie" : "The supplementary information presented does not form part of the annual financial statements and is unreviewed";
                        include = true;
                    }
                }
            }

            return include;
        }

        internal static bool IsCompanionWorksheet(this WorksheetClass worksheetClass)
        {
            return worksheetClass.Worksheet.IsCompanionWorksheet();
        }

        internal static bool IsCoverWorksheet(this WorksheetClass worksheetClass)
        {
            return worksheetClass.Name.ToLower().StartsWith("cover");
        }

        internal static bool IsReportsWorksheet(this WorksheetClass worksheetClass)
        {
            // Every name starting with "report" counts, such as "ReportAudit", except exactly
            // "reporttrust".
            return worksheetClass.Name.ToLower().StartsWith("report") && worksheetClass.Name.ToLower() != "reporttrust";
        }

        internal static bool IsContinuableWorksheet(this WorksheetClass worksheetClass)
        {
            // && binds tighter than ||. A sheet is continuable if it is a reports sheet, or if it
            // has a letterhead that does not apply to all pages, because then later pages need
            // their own layout.
            return worksheetClass.IsReportsWorksheet() || worksheetClass.LetterheadClass != null && worksheetClass.LetterheadClass.AppliesToPages != "ALL";
        }

        internal static bool IsNoteNumberedWorksheet(this WorksheetClass worksheetClass)
        {
            // Extends the notes test with the committee, directors and members sheets, which are
            // matched by exact lower-cased name.
            return (worksheetClass.Name.ToLower().Equals("committee") || worksheetClass.Name.ToLower().Equals("directors") || worksheetClass.Name.ToLower().Equals("members") || worksheetClass.Name.ToLower().StartsWith("accpolicies") || worksheetClass.Name.ToLower().StartsWith("notes"));
        }

        internal static bool IsNotesWorksheet(this WorksheetClass worksheetClass)
        {
            return (worksheetClass.Name.ToLower().StartsWith("accpolicies") || worksheetClass.Name.ToLower().StartsWith("notes"));
        }

        /// <summary>
        /// Letterhead margins apply when the letterhead covers all pages, or only the first page
        /// and this is it. Any other AppliesToPages value never applies them. The non-short-circuit
        /// &amp; gives the same result as &amp;&amp; on these bools.
        /// </summary>
        internal static XUnit HeaderLeft(this WorksheetClass worksheetClass, bool firstPage)
        {
            if (worksheetClass.LetterheadClass != null)
            {
                if (worksheetClass.LetterheadClass.AppliesToPages == "ALL" || (worksheetClass.LetterheadClass.AppliesToPages == "FIRST" & firstPage))
                {
                    return worksheetClass.PreviewClass.Margins.Left + XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginLeft);
                }
            }

            return worksheetClass.PreviewClass.Margins.Left;
        }

        /// <summary>
        /// A letterhead only moves the footer when its ApplyMarginsToFooter is set. Otherwise the
        /// preview option chooses between the page margin and the gutter.
        /// </summary>
        internal static XUnit FooterLeft(this WorksheetClass worksheetClass, bool firstPage)
        {
            if (worksheetClass.LetterheadClass != null)
            {
                if (worksheetClass.LetterheadClass.ApplyMarginsToFooter)
                {
                    if (worksheetClass.LetterheadClass.AppliesToPages == "ALL" || (worksheetClass.LetterheadClass.AppliesToPages == "FIRST" & firstPage))
                    {
                        return worksheetClass.PreviewClass.Margins.Left + XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginLeft);
                    }
                }
            }

            if (worksheetClass.PreviewClass.PreviewOptions.ApplyMarginsToFooter)
            {
                return worksheetClass.PreviewClass.Margins.Left;
            }

            return worksheetClass.PreviewClass.Margins.GutterLeft;
        }

        /// <summary>
        /// The right edge is the page width minus a right margin. On the letterhead path this goes
        /// through MarginRight, so cover sheets use the cover margin there.
        /// </summary>
        internal static XUnit FooterRight(this WorksheetClass worksheetClass, bool firstPage, PageOrientation orientation)
        {
            XUnit pageWidth = orientation.PageWidth();

            if (worksheetClass.LetterheadClass != null)
            {
                if (worksheetClass.LetterheadClass.ApplyMarginsToFooter)
                {
                    if (worksheetClass.LetterheadClass.AppliesToPages == "ALL" || (worksheetClass.LetterheadClass.AppliesToPages == "FIRST" & firstPage))
                    {
                        return pageWidth - worksheetClass.MarginRight(firstPage);
                    }
                }
            }

            if (worksheetClass.PreviewClass.PreviewOptions.ApplyMarginsToFooter)
            {
                return pageWidth - worksheetClass.PreviewClass.Margins.Right;
            }

            return pageWidth - worksheetClass.PreviewClass.Margins.GutterRight;
        }

        /// <summary>
        /// Cover sheets always use the cover margin, which takes priority over any letterhead.
        /// </summary>
        internal static XUnit MarginRight(this WorksheetClass worksheetClass, bool firstPage)
        {
            if (worksheetClass.IsCoverWorksheet())
            {
                return worksheetClass.PreviewClass.Margins.RightCover;
            }

            if (worksheetClass.LetterheadClass != null)
            {
                if (worksheetClass.LetterheadClass.AppliesToPages == "ALL" || (worksheetClass.LetterheadClass.AppliesToPages == "FIRST" & firstPage))
                {
                    return worksheetClass.PreviewClass.Margins.Right + XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginRight);
                }
            }

            return worksheetClass.PreviewClass.Margins.Right;
        }

        /// <summary>
        /// Priority is cover, then notes, then letterhead, then the plain margin. Notes sheets
        /// never take letterhead margins. With the default firstPage of false, a first-page-only
        /// letterhead is ignored.
        /// </summary>
        internal static XUnit ContentLeft(this WorksheetClass worksheetClass, bool firstPage = false)
        {
            if (worksheetClass.IsCoverWorksheet())
            {
                return worksheetClass.PreviewClass.Margins.LeftCover;
            }

            if (worksheetClass.IsNotesWorksheet())
            {
                return worksheetClass.PreviewClass.Margins.LeftNotes;
            }

            if (worksheetClass.LetterheadClass != null)
            {
                if (worksheetClass.LetterheadClass.AppliesToPages == "ALL" || (worksheetClass.LetterheadClass.AppliesToPages == "FIRST" & firstPage))
                {
                    return worksheetClass.PreviewClass.Margins.Left + XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginLeft);
                }
                else
                {
                    return worksheetClass.PreviewClass.Margins.Left;
                }
            }

            return worksheetClass.PreviewClass.Margins.Left;
        }

        internal static XUnit ContentRight(this WorksheetClass worksheetClass, SectionClass sectionClass, PageOrientation orientation)
        {
            // A section's first-page status comes from its section type, so continued sections get
            // the margins for later pages.
            return worksheetClass.ContentRight(sectionClass.SectionType.IsFirstPageSection(false), orientation);
        }

        internal static XUnit ContentRight(this WorksheetClass worksheetClass, SectionClass sectionClass)
        {
            return worksheetClass.ContentRight(sectionClass.SectionType.IsFirstPageSection(false), sectionClass.PageOrientation);
        }

        internal static XUnit ContentRight(this WorksheetClass worksheetClass, bool firstPage, PageOrientation orientation)
        {
            return orientation.PageWidth() - worksheetClass.MarginRight(firstPage);
        }

        /// <summary>
        /// Width is right edge minus left edge under the same first-page rule. For example, a right
        /// edge of 500 and a left edge of 60 give 440. Orientation defaults to portrait.
        /// </summary>
        internal static XUnit ContentWidth(this WorksheetClass worksheetClass, bool firstPage, PageOrientation orientation = PdfSharp.PageOrientation.Portrait)
        {
            return worksheetClass.ContentRight(firstPage, orientation) - worksheetClass.ContentLeft(firstPage);
        }

        internal static XUnit FooterTop(this WorksheetClass worksheetClass, PageOrientation pageOrientation, bool isFirstPage)
        {
            // Uses the fixed portrait or landscape page height. The PdfPage overload below uses
            // the page's actual height.
            return (pageOrientation == PdfSharp.PageOrientation.Portrait ? Statics.XUNITS.PORTRAIT_PAGE_HEIGHT : Statics.XUNITS.LANDSCAPE_PAGE_HEIGHT) - worksheetClass.FooterHeight(isFirstPage);
        }

        internal static XUnit FooterTop(this WorksheetClass worksheetClass, PdfPage pdfPage, bool isFirstPage)
        {
            return pdfPage.Height - worksheetClass.FooterHeight(isFirstPage);
        }

        /// <summary>
        /// Top of the footer text inside the footer band. Any vertical alignment other than
        /// "Middle" or "Bottom" leaves it at the band's top.
        /// </summary>
        internal static XUnit FooterContentTop(this WorksheetClass worksheetClass, PdfPage pdfPage, bool firstPage)
        {
            XUnit contentTop = worksheetClass.FooterTop(pdfPage, firstPage);
            string vAlign = worksheetClass.LetterheadClass != null ? worksheetClass.LetterheadClass.FooterContentVAlign : worksheetClass.PreviewClass.PreviewOptions.FooterContentVAlign;
            switch (vAlign)
            {
                case ("Middle"):
                    // Centres the content in the band, plus a fixed text offset. For example, a
                    // band 60 high and content 20 high shift it down by 20 before the offset.
                    contentTop = contentTop + Statics.XUNITS.FOOTER_TEXT_OFFSET + (worksheetClass.FooterHeight(firstPage) / 2 - Statics.XUNITS.FOOTER_CONTENT_HEIGHT / 2);
                    break;
                case ("Bottom"):
                    // "Bottom" places the content flush with the page bottom, whatever the footer
                    // height.
                    contentTop = pdfPage.Height - Statics.XUNITS.FOOTER_CONTENT_HEIGHT;
                    break;
            }
            return contentTop;
        }

        /// <summary>
        /// Letterhead footer heights are given in centimetres and only apply on pages the
        /// letterhead covers. Other pages use the preview-wide height.
        /// </summary>
        internal static XUnit FooterHeight(this WorksheetClass worksheetClass, bool firstPage)
        {
            if (worksheetClass.LetterheadClass != null)
            {
                if (worksheetClass.LetterheadClass.AppliesToPages == "ALL" || (worksheetClass.LetterheadClass.AppliesToPages == "FIRST" & firstPage))
                {
                    return XUnit.FromCentimeter(worksheetClass.LetterheadClass.FooterHeight);
                }
            }

            return worksheetClass.WorkbookClass.PreviewClass.FooterHeight;
        }

        /// <summary>
        /// Priority is the cover option, then the proportioned-preview option, then the letterhead
        /// on pages it covers, then the preview default.
        /// </summary>
        internal static bool FooterLineVisible(this WorksheetClass worksheetClass, bool firstPage)
        {
            if (worksheetClass.IsCoverWorksheet())
            {
                return worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.CoverFooterVisible;
            }

            if (worksheetClass.PreviewClass.PreviewType == Enums.PREVIEWS.PROPORTIONED)
            {
                return worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.WPFooterLineVisible;
            }

            if (worksheetClass.LetterheadClass != null)
            {
                if (worksheetClass.LetterheadClass.AppliesToPages == "ALL" || (worksheetClass.LetterheadClass.AppliesToPages == "FIRST" & firstPage))
                {
                    return worksheetClass.LetterheadClass.FooterLineVisible;
                }
            }

            return worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.FooterLineVisible;
        }

        internal static XBrush ContinuedHeaderBrush(this WorksheetClass worksheetClass)
        {
            // The colour option is an HTML colour string, such as "#808080" or a named colour, and
            // is converted to ARGB for PdfSharp.
            return new XSolidBrush(XColor.FromArgb(ColorTranslator.FromHtml(worksheetClass.PreviewClass.PreviewOptions.ContinuedHeaderColour).ToArgb()));
        }

        internal static XBrush FooterBrush(this WorksheetClass worksheetClass, bool firstPage)
        {
            if (worksheetClass.LetterheadClass != null)
            {
                if (worksheetClass.LetterheadClass.AppliesToPages == "ALL" || (worksheetClass.LetterheadClass.AppliesToPages == "FIRST" & firstPage))
                {
                    return new XSolidBrush(XColor.FromArgb(ColorTranslator.FromHtml(worksheetClass.LetterheadClass.FooterContentColour).ToArgb()));
                }
            }

            return new XSolidBrush(XColor.FromArgb(ColorTranslator.FromHtml(worksheetClass.PreviewClass.PreviewOptions.FooterFontColour).ToArgb()));
        }

        /// <summary>
        /// A pale green fill in a visible column of row 0 marks a manual column break. Colours are
        /// compared by ARGB value because the colour types differ.
        /// </summary>
        internal static bool HasManualColumnBreak(this WorksheetClass worksheetClass)
        {
            foreach (IRange cell in worksheetClass.Worksheet.Cells[0, 0].EntireRow.Cells)
            {
                if (!cell.EntireColumn.Hidden)
                {
                    if (cell.Interior.Color.ToArgb() == Colors.PaleGreen.ToArgb())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        internal static bool HasSinglePage(this WorksheetClass worksheetClass)
        {
            return worksheetClass.PageCount() == 1;
        }

        /// <summary>
        /// Adds the PDF pages of both content lists to the prepended, replaced and appended counts.
        /// Before drawing, only the inserted pages count.
        /// </summary>
        internal static int PageCount(this WorksheetClass worksheetClass)
        {
            int pages = 0;
            foreach (SectionClass section in worksheetClass.ContentSections)
            {
                pages = pages + section.PdfPages.Count;
            }

            foreach (SectionClass section in worksheetClass.ContentSectionsContinued)
            {
                pages = pages + section.PdfPages.Count;
            }

            pages = pages + worksheetClass.PageNumbers.PagesPrepended;
            pages = pages + worksheetClass.PageNumbers.PagesReplaced;
            pages = pages + worksheetClass.PageNumbers.PagesAppended;

            return pages;
        }

        /// <summary>
        /// Only ContentSections are searched. A sheet whose rows are all EMPTY, like the
        /// placeholder from CreateEmptyRow, reports no content.
        /// </summary>
        internal static bool HasContent(this WorksheetClass worksheetClass)
        {
            foreach (SectionClass section in worksheetClass.ContentSections)
            {
                foreach (ChapterClass chapter in section.Chapters)
                {
                    foreach (ParagraphClass paragraph in chapter.Paragraphs)
                    {
                        foreach (System.Collections.Generic.KeyValuePair<int, RowClass> rowKvp in paragraph.Rows)
                        {
                            if (rowKvp.Value.RowType != Enums.ROWS.EMPTY)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// With the "PrependToNote" option, moves the note number of each header and sub-header row
        /// into its expander cell. For example, note "12" and text "Revenue" become "12 Revenue".
        /// </summary>
        internal static void PrependNoteNumbers(this WorksheetClass worksheetCalss)
        {
            if (worksheetCalss.PreviewClass.PreviewOptions.NoteNumberPosition == "PrependToNote")
            {
                foreach (SectionClass section in worksheetCalss.ContentSections)
                {
                    foreach (ChapterClass chapter in section.Chapters)
                    {
                        foreach (ParagraphClass paragraph in chapter.Paragraphs)
                        {
                            foreach (System.Collections.Generic.KeyValuePair<int, RowClass> rowKvp in paragraph.Rows)
                            {
                                string noteNumber = string.Empty;

                                switch (rowKvp.Value.RowType)
                                {
                                    case Enums.ROWS.HEADER:
                                    case Enums.ROWS.SUB_HEADER:
                                        foreach (System.Collections.Generic.KeyValuePair<int, CellClass> cellKvp in rowKvp.Value.Cells)
                                        {
                                            if (cellKvp.Value.StartColumnIndex == cellKvp.Value.WorksheetClass.ColumnIndexes.NoteNumber)
                                            {
                                                // Only a visible number in a colour other than white
                                                // or transparent is moved. The note cell is blanked
                                                // in every case, so hidden numbers also disappear
                                                // from their own column.
                                                if (cellKvp.Value.IsVisibleInPreview() && cellKvp.Value.FontColor != SpreadsheetGear.Colors.White.ColourToHex() && cellKvp.Value.FontColor != SpreadsheetGear.Colors.Transparent.ColourToHex())
                                                {
                                                    noteNumber = cellKvp.Value.Text;
                                                }
                                                cellKvp.Value.Text = string.Empty;
                                                // Only the first cell that starts in the note-number
                                                // column is used.
                                                break;
                                            }
                                        }

                                        if (!string.IsNullOrEmpty(noteNumber))
                                        {
                                            foreach (System.Collections.Generic.KeyValuePair<int, CellClass> cellKvp in rowKvp.Value.Cells)
                                            {
                                                if (cellKvp.Value.StartColumnIndex == worksheetCalss.ColumnIndexes.Expander)
                                                {
                                                    cellKvp.Value.Text = noteNumber + " " + cellKvp.Value.Text;
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the insert by Name, so it must run after GetWorksheetProperties. Combined notes
        /// sheets renamed "Notes" then share one insert. It must also run before
        /// PrependDocumentPages.
        /// </summary>
        internal static void GetInsertClass(this WorksheetClass worksheetClass)
        {
            InsertClass insertClass;
            if (worksheetClass.PreviewClass.InsertsDictionary.TryGetValue(worksheetClass.Name, out insertClass))
            {
                worksheetClass.InsertClass = insertClass;
            }
        }

        internal static bool IsPageNumberedWorksheet(this WorksheetClass worksheetClass)
        {
            // A sheet is numbered if its lower-cased name is in the preview's list. When notes are
            // not combined, any sheet whose name starts with "Notes" (case-sensitive) also counts.
            return worksheetClass.PreviewClass.PageNumberedWorksheets.Contains(worksheetClass.Name.ToLower()) || (worksheetClass.PreviewClass.PreviewOptions.CombineNotes == false && worksheetClass.Name.StartsWith("Notes"));
        }

    }
}
