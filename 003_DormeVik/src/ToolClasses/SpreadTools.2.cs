/*
 * Prepares a SpreadsheetGear workbook for print preview. CreatePreviewForWorkbook switches
 * calculation to manual and trims second-year or conditional formatting. It then runs
 * CreatePreviewForSheet over each visible sheet, which numbers notes, hides zero, collapsed and
 * marker rows and columns, tags page-break rows and turns off gridlines and headings.
 * ProcessNamedRanges then outlines "Box_" ranges and packs "Omit" ranges by shifting their
 * columns. Workbooks carrying an "AFSPlus" name also have collapsed notes deleted and their Notes
 * sheets split into copies wherever the needed page orientation changes, both driven by
 * WorkSheetNotes; the previewUsedRanges dictionary, keyed by sheet name, is rebuilt around that
 * split.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Preview;
using DranoVex.Structures;
using SpreadsheetGear;
using SpreadsheetGear.Printing;
using SpreadsheetGear.Shapes;
using SpreadsheetGear.Windows.Forms;

using SpreadsheetGear.Advanced.Cells;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        /// <summary>
        /// Runs the whole preview pass on one workbook and puts back the saved calculation mode at
        /// the end. previewUsedRanges is passed by ref because on AFSPlus workbooks it is replaced
        /// with a new dictionary that the caller must see. documentVersion, companySettings,
        /// locale, guidColumnEnabled and conditionalColour are only handed on to the per-sheet
        /// step.
        /// </summary>
        public static void CreatePreviewForWorkbook(string documentVersion, CompanySettingsClass companySettings, IWorkbook workbook,
          bool bCurrentSheetOnly, EnumsClass.SPREAD_TYPES spreadType, bool singleYear, bool conditionalFormatting, bool clearCellColours, ref Dictionary<string, IRange> previewUsedRanges, string locale,
          bool guidColumnEnabled, string conditionalColour)
        {
            // store the existing calculation mode
            var calcMode = workbook.WorkbookSet.Calculation;
            // switch calculation off for performance
            workbook.WorkbookSet.Calculation = Calculation.Manual;
            // Second-year cleanup runs only when singleYear and conditionalFormatting are both
            // set; singleYear alone changes nothing here.
            if (singleYear)
            {
                if (conditionalFormatting)
                {
                    foreach (IName name in workbook.Names)
                    {
                        // A defined name containing "SecondYear_" anywhere in it has its cells
                        // cleared and its borders removed. Every other name that resolves to a
                        // range keeps its contents but loses its conditional formats. Names with
                        // no range are skipped.
                        if ((name.RefersToRange != null) && name.Name.Contains("SecondYear_"))
                        {
                            name.RefersToRange.Clear();
                            name.RefersToRange.Borders.LineStyle = LineStyle.None;
                        }
                        else if ((name.RefersToRange != null) && !name.Name.Contains("SecondYear_"))
                            name.RefersToRange.FormatConditions.Delete();
                    }
                }
            }

            // Running note number handed from sheet to sheet; CreatePreviewForSheet returns the
            // last number it used.
            var pageBreakCnt = 0;
            #region Loop visible worksheets, and tracks numbers for Notes pages
            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                // Sheets that are not fully visible get no preview processing.
                if (worksheet.Visible != SheetVisibility.Visible) continue;
                // AccPolicies restarts numbering at 0, but its returned count is kept, so Note
                // sheets that follow it continue from where it ended.
                if (worksheet.Name == "AccPolicies")
                    pageBreakCnt = CreatePreviewForSheet(documentVersion, companySettings, worksheet, spreadType, 0, clearCellColours,
                                                         previewUsedRanges, locale, guidColumnEnabled, conditionalColour);
                else if (worksheet.Name.StartsWith("Note"))
                    pageBreakCnt = CreatePreviewForSheet(documentVersion, companySettings, worksheet, spreadType, pageBreakCnt, clearCellColours,
                                                         previewUsedRanges, locale, guidColumnEnabled, conditionalColour);
                else
                {
                    // Any other sheet also starts at 0, and the counter is reset afterwards, so a
                    // Note sheet after it starts again from 0. E.g. AccPolicies ends at 3, Notes1
                    // carries on from 3, and a sheet named Cover after that resets the count to 0.
                    pageBreakCnt = CreatePreviewForSheet(documentVersion, companySettings, worksheet, spreadType, 0, clearCellColours,
                                                         previewUsedRanges, locale, guidColumnEnabled, conditionalColour);
                    pageBreakCnt = 0;
                }
            }
            #endregion

            // Runs after every sheet has been processed, so the expanded-row lists it builds see
            // the rows hidden by the per-sheet step.
            ProcessNamedRanges(workbook);

            // update used ranges, this is a new dictionary because of AFS+ note splitting 
            if (workbook.Names["AFSPlus"] != null)
            {
                // Rebuilt here because the per-sheet step may have deleted collapsed notes, which
                // shifts rows on AFSPlus sheets.
                previewUsedRanges = GetSheetUsedRanges(workbook);
                // Names are collected before any split, because splitting inserts copied sheets
                // into the workbook. The copies are not in this list; the recursion inside
                // SplitWorksheetNotesPerOrientation handles them.
                List<string> notesSheets = new List<string>();
                foreach (IWorksheet ws in workbook.Worksheets)
                {
                    if (ws.Visible != SheetVisibility.Visible) continue;
                    if (!ws.Name.StartsWith("Notes")) continue;
                    notesSheets.Add(ws.Name);
                }
                {
                    // These three values pass by ref through every Notes sheet, so the orientation
                    // in force carries from one sheet to the next. firstNoteOnSheet is not reset
                    // between sheets here.
                    PageOrientation lastOrientation = PageOrientation.Portrait;
                    bool firstNote = true;
                    bool firstNoteOnSheet = true;
                    foreach (string notesSheet in notesSheets) { SplitWorksheetNotesPerOrientation(workbook, workbook.Worksheets[notesSheet], previewUsedRanges, ref lastOrientation, ref firstNote, ref firstNoteOnSheet); }
                    // Rebuilt again because splitting deleted rows from the original sheets and
                    // added GUID-named copies.
                    previewUsedRanges = GetSheetUsedRanges(workbook);
                }
            }
            workbook.WorkbookSet.Calculation = calcMode;
        }

        /// <summary>
        /// Splits one Notes sheet wherever the orientation needed by a top-level note differs from
        /// the orientation in force, then repeats on the new copy. For each note it sums the width
        /// of columns beyond C that are visible and hold a value in the note's rows. A total under
        /// 3400 gives Portrait, otherwise Landscape. Any exception is logged and ends the split for
        /// this sheet.
        /// </summary>
        public static void SplitWorksheetNotesPerOrientation(IWorkbook workbook, IWorksheet worksheet, Dictionary<string, IRange> previewUsedRanges,
            ref PageOrientation lastOrientation, ref bool firstNote, ref bool firstNoteOnSheet)
        {
            try
            {
                IRange usedRange;
                // A copy made by an earlier split has a GUID name that is not a key in
                // previewUsedRanges, so its own UsedRange is used instead.
                if (!previewUsedRanges.TryGetValue(worksheet.Name, out usedRange)) usedRange = worksheet.UsedRange;
                // Only the first row of the used range is taken, as a way to walk its columns.
                IRange allRows = usedRange.Cells[0, 0, 0, usedRange.ColumnCount - 1];
                List<NoteClass> notes = WorkSheetNotes(worksheet);
                bool sheetSplit = false;
                foreach (NoteClass note in notes)
                {
                    // Columns 0 to 2 are never excluded. A later column is excluded if it is
                    // hidden or has no value anywhere between the note's StartRowIndex and
                    // EndRowIndex.
                    List<int> hiddenColumns = new List<int>();
                    foreach (IRange column in allRows)
                    {
                        if (column.Column > 2)
                        {
                            if (column.EntireColumn.Hidden)
                                hiddenColumns.Add(column.Column);
                            else
                            {
                                bool hidelColumn = false;
                                foreach (IRange noteCell in worksheet.Cells[note.StartRowIndex, column.Column, note.EndRowIndex, column.Column])
                                    if (noteCell.Value != null)
                                    {
                                        hidelColumn = true;
                                        break;
                                    }
                                if (!hidelColumn) hiddenColumns.Add(column.Column);
                            }
                        }
                    }
                    // PointsToPixels puts each column width on the scale that the 3400 threshold
                    // uses. E.g. columns of width 10 give 75 each, so 45 of them (3375) stay
                    // Portrait and 46 (3450) go Landscape.
                    double width = 0;
                    foreach (IRange column in worksheet.Cells[0, 0, 0, usedRange.ColumnCount])
                        if (!hiddenColumns.Contains(column.Column)) width += PointsToPixels(column.Width);

                    PageOrientation orientation;
                    if (width < 3400) orientation = PageOrientation.Portrait;
                    else orientation = PageOrientation.Landscape;

                    // The very first note across all sheets only sets the orientation in force.
                    // Later, when firstNoteOnSheet is set, the same happens for a sheet's first
                    // note; it is set after each split, so the copy's opening note never splits at
                    // its own header.
                    if (firstNote)
                    {
                        lastOrientation = orientation;
                        firstNote = false;
                    }
                    else if (firstNoteOnSheet)
                        lastOrientation = orientation;

                    // A note whose end is not before the used row count is never a split point,
                    // and it leaves firstNoteOnSheet unchanged.
                    if (note.EndRowIndex < usedRange.RowCount)
                    {
                        if (orientation != lastOrientation)
                        {
                            lastOrientation = orientation;
                            // The copy goes right after the current sheet and takes the first 23
                            // characters of a new GUID as its name, so it does not clash with
                            // existing sheet names.
                            ISheet copiedSheet = worksheet.CopyAfter(worksheet);
                            copiedSheet.Name = Guid.NewGuid().ToString().Substring(0, 23);
                            IWorksheet newWorksheet = workbook.Worksheets[copiedSheet.Name];
                            newWorksheet.PageSetup.Orientation = orientation;
                            // The original keeps everything above this note's header; rows from
                            // the header to the end of the used range are deleted.
                            worksheet.Cells[note.HeaderRowIndex, 0, usedRange.RowCount - 1, usedRange.ColumnCount - 1].EntireRow.Delete(DeleteShiftDirection.Up);
                            // The copy keeps any print-title rows and then starts at this note's
                            // header. E.g. Print_Titles on rows 0 to 3 gives firstDeleteRow 4, so
                            // rows 4 to HeaderRowIndex - 1 are deleted. Without Print_Titles,
                            // deletion starts at row 0.
                            int firstDeleteRow = 0;
                            if (newWorksheet.Names["Print_Titles"] != null && newWorksheet.Names["Print_Titles"].RefersToRange != null)
                                firstDeleteRow = newWorksheet.Names["Print_Titles"].RefersToRange.Row + newWorksheet.Names["Print_Titles"].RefersToRange.RowCount;
                            newWorksheet.Cells[firstDeleteRow, 0, note.HeaderRowIndex - 1, usedRange.ColumnCount - 1].EntireRow.Delete(DeleteShiftDirection.Up);
                            // Work moves on to the copy. The loop stops, and the recursive call
                            // below re-reads the copy's notes to look for the next orientation
                            // change.
                            worksheet = newWorksheet;
                            sheetSplit = true;
                            firstNoteOnSheet = true;
                            break;
                        }
                        firstNoteOnSheet = false;
                    }
                }
                if (sheetSplit)
                    SplitWorksheetNotesPerOrientation(workbook, worksheet, previewUsedRanges, ref lastOrientation, ref firstNote, ref firstNoteOnSheet);
            }
            catch (Exception ex)
            {
                ex.Log();
            }
        }

        /// <summary>
        /// Lists the visible rows that are not inside a collapsed outline group, from row 0 up to
        /// the second-to-last used row. A row whose ShowDetail is false is a collapsed header: it
        /// is left out itself, and the loop jumps past its group. E.g. row 5 collapsed over rows 6
        /// to 9 means the next row checked is 10.
        /// </summary>
        public static List<int> WorkSheetExpandedRows(IWorksheet worksheet)
        {
            var expandedRows = new List<int>();
            for (int i = 0; i < worksheet.UsedRange.RowCount - 1; i++)
            {
                if (worksheet.Cells[i, 0].EntireRow.ShowDetail == false)
                    // set to maximum value of the row with the current outline level
                    i = CollapsedRangeEndRowIndex(worksheet, i);
                else if (worksheet.Cells[i, 0].EntireRow.Hidden == false) expandedRows.Add(i);
            }
            return expandedRows;
        }

        /// <summary>
        /// Takes the outline level of the row just below the header and scans down until the
        /// following row has a lower level, returning the row before that drop. If no drop appears
        /// before the end of the used range, it returns the header index, so the caller just
        /// carries on with the next row.
        /// </summary>
        public static int CollapsedRangeEndRowIndex(IWorksheet worksheet, int collapsedHeaderIndex)
        {
            int currentOutlineLevel = worksheet.Cells[collapsedHeaderIndex + 1, 0].EntireRow.OutlineLevel;
            for (int j = collapsedHeaderIndex; j < worksheet.UsedRange.RowCount - 1; j++)
            {
                if (worksheet.Cells[j + 1, 0].EntireRow.OutlineLevel < currentOutlineLevel)
                    return j;
            }
            return collapsedHeaderIndex;
        }

        /// <summary>
        /// Maps each visible sheet name to its expanded rows, then handles two kinds of defined
        /// names. A "Box_" range gets a thin outline around its visible rows and columns, or loses
        /// its outline when only one row is visible. An "Omit" range is turned into values and its
        /// columns are packed so that columns without numbers are squeezed out. Either acts only
        /// when the range's top row is among the expanded rows of its sheet.
        /// </summary>
        public static void ProcessNamedRanges(IWorkbook workbook)
        {
            var notebox_rows = new Dictionary<string, List<int>>();
            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                if (worksheet.Visible != SheetVisibility.Visible) continue;
                var expandedRows = WorkSheetExpandedRows(worksheet);
                notebox_rows.Add(worksheet.Name, expandedRows);
            }
            foreach (IName name in workbook.Names)
            {
                if (name.Name.StartsWith("Box_"))
                {
                    PreviewEvent(20, "named ranges - " + name.Name, false);
                    // Any failure for a Box_ name is ignored without logging, and the Omit check
                    // below still runs for that name.
                    try
                    {
                        if (name.RefersToRange != null)
                        {
                            IRange range = name.RefersToRange;
                            List<int> expandedList;
                            if (notebox_rows.TryGetValue(range.Worksheet.Name, out expandedList) && expandedList.Contains(range.Row))
                            {
                                // The box starts at the first visible row and spans as many rows
                                // as are visible, counted down from it. E.g. rows 10 to 14 with
                                // row 12 hidden have four visible rows, giving rows 10 to 13.
                                bool rowStart = true;
                                int firstRow = 0;
                                int nRowCount = 0;
                                foreach (IRange rangeRow in range.Rows)
                                {
                                    if (!rangeRow.Hidden)
                                    {
                                        if (rowStart)
                                        {
                                            firstRow = rangeRow.Row;
                                            rowStart = false;
                                        }
                                        nRowCount++;
                                    }
                                }
                                // Columns get the same first-visible-plus-count treatment.
                                bool columnStart = true;
                                int firstColumn = 0;
                                int nColumnCount = 0;
                                foreach (IRange rangecolumn in range.Columns)
                                {
                                    if (!rangecolumn.Hidden)
                                    {
                                        if (columnStart)
                                        {
                                            firstColumn = rangecolumn.Column;
                                            columnStart = false;
                                        }
                                        nColumnCount++;
                                    }
                                }
                                IRange nrange = range.Worksheet.Cells[firstRow, firstColumn, firstRow + nRowCount - 1, firstColumn + nColumnCount - 1];
                                // The sheet is unprotected and unlocked so that borders can be
                                // changed, then protected and locked again once the borders are
                                // set.
                                nrange.Worksheet.Unlock();
                                nrange.Worksheet.ProtectContents = false;
                                nrange.Worksheet.Cells.Locked = false;
                                // More than one visible row gets a thin continuous line on all
                                // four edges; a single visible row gets no edges.
                                if (nRowCount > 1)
                                {
                                    nrange.Borders[BordersIndex.EdgeTop].LineStyle = LineStyle.Continuous;
                                    nrange.Borders[BordersIndex.EdgeTop].Weight = BorderWeight.Thin;
                                    nrange.Borders[BordersIndex.EdgeBottom].LineStyle = LineStyle.Continuous;
                                    nrange.Borders[BordersIndex.EdgeBottom].Weight = BorderWeight.Thin;
                                    nrange.Borders[BordersIndex.EdgeLeft].LineStyle = LineStyle.Continuous;
                                    nrange.Borders[BordersIndex.EdgeLeft].Weight = BorderWeight.Thin;
                                    nrange.Borders[BordersIndex.EdgeRight].LineStyle = LineStyle.Continuous;
                                    nrange.Borders[BordersIndex.EdgeRight].Weight = BorderWeight.Thin;
                                }
                                else
                                {
                                    nrange.Borders[BordersIndex.EdgeTop].LineStyle = LineStyle.None;
                                    nrange.Borders[BordersIndex.EdgeBottom].LineStyle = LineStyle.None;
                                    nrange.Borders[BordersIndex.EdgeLeft].LineStyle = LineStyle.None;
                                    nrange.Borders[BordersIndex.EdgeRight].LineStyle = LineStyle.None;
                                }
                                nrange.Worksheet.Protect("letmein");
                                nrange.Worksheet.ProtectContents = true;
                                nrange.Worksheet.Cells.Locked = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Names that start with neither prefix are left alone.
                if (!name.Name.StartsWith("Omit")) continue;
                PreviewEvent(20, "named ranges - " + name.Name, false);
                try
                {
                    if (name.RefersToRange != null)
                    {
                        IRange range = name.RefersToRange;
                        List<int> expandedList;
                        // Whole-row and whole-column names are skipped, as are ranges whose top
                        // row is hidden or inside a collapsed group.
                        if (notebox_rows.TryGetValue(range.Worksheet.Name, out expandedList) && expandedList.Contains(range.Row) && !range.IsEntireRows && !range.IsEntireColumns)
                        {
                            // Copying the range onto itself as values replaces formulas with their
                            // current results, so the shifts below move fixed values.
                            range.Copy(range, PasteType.Values, PasteOperation.None, true, false);
                            var maxCount = 0;
                            // xCount keeps the starting column count; a pass stops once maxCount
                            // reaches it.
                            var xCount = range.ColumnCount;
                            // AFSPlus workbooks are packed from both sides: first leftwards from
                            // the start of the range, then rightwards inside a window that ends at
                            // column 16 or 18.
                            if (workbook.Names["AFSPlus"] != null)
                            {
                                var numCount = 0;
                                // numCount counts the columns holding at least one numeric cell;
                                // it decides where the right-hand window ends.
                                for (var xy = 0; xy <= range.ColumnCount - 1; xy++)
                                {
                                    if (RangeContainsNumbericValues(range.Cells[0, xy, range.RowCount - 1, xy])) numCount++;
                                }
                                while (range != null)
                                {
                                    var rTop = 0;
                                    // Left pass. When the first column has no numeric text,
                                    // everything moves one column left and the range drops its
                                    // last column, so the same position is checked again with the
                                    // next column's content. When it is numeric, the range moves
                                    // on two columns, plus one more if the column it lands on is
                                    // narrower than 1.
                                    if (!RangeContainsNumbericValues(range.Cells[0, rTop, range.RowCount - 1, rTop]))
                                    {
                                        maxCount = 0;

                                        ShiftRangeToLeft(range);

                                        if (range.ColumnCount > 1)
                                            range = range[0, 0, range.RowCount - 1, range.ColumnCount - 2];
                                        else
                                        {
                                            // A last single column with no numbers is cleared, and
                                            // the pass ends.
                                            range.Clear();
                                            range = null;
                                        }
                                    }
                                    else
                                    {
                                        if (range.ColumnCount > 1)
                                        {
                                            maxCount++;
                                            if (maxCount >= xCount)
                                            {
                                                range = null;
                                            }
                                            else
                                            {
                                                maxCount = 0;
                                                range = range[0, 2, range.RowCount - 1, range.ColumnCount - 1];
                                                if (range.Cells[0, 0].ColumnWidth < 1)
                                                    range = range[0, 1, range.RowCount - 1, range.ColumnCount - 1];
                                            }
                                        }
                                        else range = null;
                                    }
                                }
                                int valCheckCol;
                                // Up to six numeric columns end the window at column index 16;
                                // more end it at 18. The window starts again at the name's own
                                // first row and column.
                                if (numCount <= 6) valCheckCol = 16;
                                else valCheckCol = 18;
                                range = name.RefersToRange.Worksheet.Cells[name.RefersToRange.Row, name.RefersToRange.Column, name.RefersToRange.Row + name.RefersToRange.RowCount - 1, valCheckCol];
                                while (range != null)
                                {
                                    var rRight = range.ColumnCount - 1;
                                    // Right pass mirrors the left one from the window's last
                                    // column. A last column with no numbers shifts everything
                                    // right and drops the first column. A numeric one moves the
                                    // right edge in by one, or by two if the next column is
                                    // narrower than 1.
                                    if (!RangeContainsNumbericValues(range.Cells[0, rRight, range.RowCount - 1, rRight]))
                                    {
                                        maxCount = 0;
                                        ShiftRangeToRight(range);
                                        if (range.ColumnCount > 1)
                                            range = range[0, 1, range.RowCount - 1, range.ColumnCount - 1];
                                        else
                                        {
                                            range.Clear();
                                            range = null;
                                        }
                                    }
                                    else
                                    {
                                        if (range.ColumnCount > 1)
                                        {
                                            maxCount++;
                                            if (maxCount >= xCount)
                                            {
                                                range = null;
                                            }
                                            else
                                            {
                                                maxCount = 0;
                                                range = range[0, 0, range.RowCount - 1, range.ColumnCount - 2];
                                                if (range.Cells[0, range.ColumnCount - 1].ColumnWidth < 1)
                                                    range = range[0, 0, range.RowCount - 1, range.ColumnCount - 2];
                                            }
                                        }
                                        else range = null;
                                    }
                                }
                            }
                            // Both AFSPlus passes end only with range set to null, so this pass
                            // does work only in workbooks without the AFSPlus name, where it runs
                            // over the original Omit range.
                            while (range != null)
                            {
                                var rRight = range.ColumnCount - 1;
                                // Same rule as the right pass above, without skipping narrow
                                // columns. E.g. cells holding 5, empty, empty end as empty, empty,
                                // 5: two shifts right, then the single remaining column is numeric
                                // and the pass stops.
                                if (!RangeContainsNumbericValues(range.Cells[0, rRight, range.RowCount - 1, rRight]))
                                {
                                    maxCount = 0;
                                    ShiftRangeToRight(range);
                                    if (range.ColumnCount > 1)
                                        range = range[0, 1, range.RowCount - 1, range.ColumnCount - 1];
                                    else
                                    {
                                        range.Clear();
                                        range = null;
                                    }
                                }
                                else
                                {
                                    if (range.ColumnCount > 1)
                                    {
                                        maxCount++;
                                        if (maxCount >= xCount)
                                        {
                                            range = null;
                                        }
                                        else
                                        {
                                            maxCount = 0;
                                            range = range[0, 0, range.RowCount - 1, range.ColumnCount - 2];
                                        }
                                    }
                                    else range = null;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure for one Omit name is logged, and the loop moves on to the next
                    // name.
                    ex.Log();
                }
            }
            PreviewEvent(20, "named ranges", false);
        }

        /// <summary>
        /// Moves every column one place right, working from the right end so that each column is
        /// copied before it is overwritten. The first column ends up cleared and the old last
        /// column's content is lost. E.g. a, b, c becomes empty, a, b.
        /// </summary>
        public static void ShiftRangeToRight(IRange range)
        {
            for (int x = range.ColumnCount - 1; x >= 1; x--)
            {
                IRange previousColumn = range.Cells[0, x - 1, range.RowCount - 1, x - 1];
                IRange currentColumn = range.Cells[0, x, range.RowCount - 1, x];
                previousColumn.Copy(currentColumn, PasteType.All, PasteOperation.None, false, false);
                previousColumn.Clear();
            }
        }

        /// <summary>
        /// Mirror of ShiftRangeToRight, working from the left: a, b, c becomes b, c, empty, and the
        /// old first column's content is lost.
        /// </summary>
        public static void ShiftRangeToLeft(IRange range)
        {
            for (int x = 1; x <= range.ColumnCount - 1; x++)
            {
                IRange currentcolumn = range.Cells[0, x, range.RowCount - 1, x];
                IRange previousColumn = range.Cells[0, x - 1, range.RowCount - 1, x - 1];
                currentcolumn.Copy(previousColumn, PasteType.All, PasteOperation.None, false, false);
                currentcolumn.Clear();
            }
        }

        /// <summary>
        /// Returns true as soon as one cell's displayed text, trimmed, parses as a double under the
        /// current culture. Blank cells never count. Because it reads Text rather than Value, the
        /// result depends on the cell's number format.
        /// </summary>
        public static bool RangeContainsNumbericValues(IRange range)
        {
            foreach (IRange r in range.Cells)
            {
                double dblValue;
                if (double.TryParse(r.Text.Trim(), out dblValue)) return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the note tree of a sheet from column A. Each cell whose whole value is "A" marks
        /// a note header. The note name comes from column C of that row and the outline level from
        /// the row below. Its rows run from the next row until the outline level drops below that
        /// level. Notes at level 4 or deeper become subnotes of the preceding top-level note, and
        /// only top-level notes are returned, with end rows recalculated against one another.
        /// </summary>
        public static List<NoteClass> WorkSheetNotes(IWorksheet worksheet)
        {
            List<NoteClass> notes = new List<NoteClass>();
            IRange nextNote = FindNextCellWith(worksheet, null, "$A:$A", "A", SearchOrder.ByRows, LookAt.Whole);
            while (nextNote != null)
            {
                NoteClass note = new NoteClass();
                note.NoteName = worksheet.Cells[nextNote.Row, 2].Text;
                note.OutlineLevel = worksheet.Cells[nextNote.Row + 1, 0].EntireRow.OutlineLevel;
                note.HeaderRowIndex = worksheet.Cells[nextNote.Row, 0].Row;
                note.StartRowIndex = worksheet.Cells[nextNote.Row, 0].Row + 1;
                // EndRowIndex stays unset if the outline never drops before the end of the used
                // range; for the last top-level note that case is handled below.
                for (int i = note.StartRowIndex; i < worksheet.UsedRange.RowCount + worksheet.UsedRange.Row; i++)
                {
                    if (worksheet.Cells[i, 0].EntireRow.OutlineLevel < note.OutlineLevel)
                    {
                        note.EndRowIndex = i - 1;
                        break;
                    }
                }
                notes.Add(note);
                // When the row one or two below the header is itself an "A" marker, the next
                // search starts from that cell instead of from the header.
                if (worksheet.Cells[note.HeaderRowIndex + 1, 0].Text == "A")
                    nextNote = worksheet.Cells[note.HeaderRowIndex + 1, 0];
                else if (worksheet.Cells[note.HeaderRowIndex + 2, 0].Text == "A")
                    nextNote = worksheet.Cells[note.HeaderRowIndex + 2, 0];
                nextNote = FindNextCellWith(worksheet, nextNote, "$A:$A", "A", SearchOrder.ByRows, LookAt.Whole);
            }
            List<NoteClass> accountingNotes = new List<NoteClass>();
            NoteClass activeaccountingNote = null;
            foreach (NoteClass note in notes)
            {
                // The first note always opens a top-level entry, whatever its level.
                if (activeaccountingNote == null)
                {
                    accountingNotes.Add(note);
                    activeaccountingNote = note;
                    continue;
                }
                if (note.OutlineLevel >= 4)
                    activeaccountingNote.Notes.Add(note);
                else
                {
                    accountingNotes.Add(note);
                    activeaccountingNote = note;
                }
            }
            // Each top-level note ends on the row before the next top-level header, but never
            // before its own first row. E.g. headers on rows 10 and 25 give rows 11 to 24; headers
            // on rows 10 and 11 give 11 to 11.
            for (int i = 0; i < accountingNotes.Count; i++)
            {
                NoteClass note = accountingNotes[i];
                if (i < accountingNotes.Count - 1)
                {
                    NoteClass nextnote = accountingNotes[i + 1];
                    note.EndRowIndex = nextnote.HeaderRowIndex - 1;
                    if (note.EndRowIndex < note.StartRowIndex)
                        note.EndRowIndex = note.StartRowIndex;
                }
                else if (note.EndRowIndex <= 0)
                {
                    // The last note runs to the last row of the used range when no end was found
                    // from the outlines, and only in that case is RowCount filled in.
                    note.EndRowIndex = worksheet.UsedRange.RowCount - 1;
                    note.RowCount = note.EndRowIndex - note.StartRowIndex;
                }
            }
            return accountingNotes;
        }

        private static void PrintNote(NoteClass noteClass, string type)
        {
            foreach (NoteClass subnote in noteClass.Notes)
                PrintNote(subnote, "  S ");
        }

        /// <summary>
        /// Prepares one sheet and returns the last note number from AutoNumberNotes, so the
        /// workbook loop can carry it on to the next Notes sheet. The sheet is unprotected here and
        /// not protected again. Order matters: rows and collapsed notes are dealt with before the
        /// marker row is read, and page-break rows are tagged by fill colour before colours are
        /// cleared.
        /// </summary>
        public static int CreatePreviewForSheet(string documentVersion, CompanySettingsClass companySettings, IWorksheet worksheet,
            EnumsClass.SPREAD_TYPES spreadType, int startNote, bool clearcellColours, Dictionary<string, IRange> previewUsedRanges, string locale,
            bool guidColumnEnabled, string conditionalColour)
        {
            worksheet.Unlock();
            worksheet.ProtectContents = false;
            worksheet.Cells.Locked = false;
            #region NoteAutoNumbering

            int last = AutoNumberNotes(companySettings, worksheet, spreadType, startNote, locale, guidColumnEnabled, conditionalColour);
            #endregion
            HideRowsAndColumnAForPreview(worksheet, spreadType);
            IRange usedRange;
            if (!previewUsedRanges.TryGetValue(worksheet.Name, out usedRange)) usedRange = worksheet.UsedRange;
            // The first row of the used range acts as a marker row: any column after A whose top
            // cell reads "0" after trimming is hidden.
            IRange allRows = usedRange.Cells[0, 0, 0, usedRange.ColumnCount - 1];
            foreach (IRange colrange in allRows)
            {
                if (colrange.Column <= 0) continue;
                if (colrange.Value == null) continue;
                if (colrange.Value.ToString().Trim() != "0") continue;
                colrange.Columns.Hidden = true;
            }
            // Each visible row whose column A fill matches PaleGreen by ARGB value gets a
            // "PageBreak" comment.
            for (int intR = 0; intR < worksheet.UsedRange.RowCount + worksheet.UsedRange.Row; intR++)
            {
                if (worksheet.Cells[intR, 0].Rows.Hidden) continue;
                int col = worksheet.Cells[intR, 0].Interior.Color.ToArgb();
                Color pageBreak = Colors.PaleGreen;
                if (col != pageBreak.ToArgb()) continue;
                worksheet.Cells[intR, 0].AddComment("PageBreak");
            }
            // The cover sheet, matched without regard to case, keeps its fill colours.
            if (worksheet.Name.ToUpper() != "COVER")
            {
                if (clearcellColours)
                {
                    worksheet.Range.Interior.Color = Colors.Transparent;
                    worksheet.Range.Interior.Pattern = Pattern.None;
                }
            }

            // Hide Notes Index
            worksheet.Cells[0, 0].Rows.Hidden = true;
            // Turn off gridlines
            worksheet.WindowInfo.DisplayGridlines = false;
            // Headings and outline symbols are also hidden on screen, and neither gridlines nor
            // headings are printed.
            worksheet.WindowInfo.DisplayHeadings = false;
            worksheet.WindowInfo.DisplayOutline = false;
            worksheet.PageSetup.PrintGridlines = false;
            worksheet.PageSetup.PrintHeadings = false;
            return last;
        }

        /// <summary>
        /// Linear scale: 1 maps to 12, and each further unit adds 7. E.g. 2 gives 19 and 10 gives
        /// 75.
        /// </summary>
        private static double PointsToPixels(double points)
        {
            return 12 + (7 * (points - 1));
        }

        /// <summary>
        /// Rough inverse of PointsToPixels. Values below 12 are looked up by index in the first
        /// table, e.g. 6 gives .5. From 12 up, x = pixels - 12, and the result is 1 + x divided by
        /// 7 plus the second table's entry at x % 7, in floating point. E.g. 19 gives x 7,
        /// remainder 0, so 1 + 7 / 7 = 2, matching PointsToPixels(2); 15 gives about 1.40.
        /// </summary>
        public static double PixelToPoints(int pixels)
        {
            double[] decimalPieces = { 0, .08, .17, .25, .33, .42, .5, .58, .67, .75, .83, .92 };
            double[] decimalPieces2 = { 0, 0.14, 0.29, 0.43, 0.57, 0.71, 0.86 };
            if (pixels < 12)
                return decimalPieces[pixels];
            if (pixels >= 12)
            {
                int x = pixels - 12;
                return 1 + (x / (7 + decimalPieces2[x % 7]));
            }
            return 0;
        }

        /// <summary>
        /// Lead schedules only get a visible column A of width 3. Other types first lose collapsed
        /// notes on AFSPlus workbooks. Each used row is then checked, hiding collapsed group
        /// headers and rows whose column A holds zero. Last, column A is hidden for financials, and
        /// for other types when it holds any value.
        /// </summary>
        public static void HideRowsAndColumnAForPreview(IWorksheet worksheet, EnumsClass.SPREAD_TYPES spreadType)
        {
            if (spreadType == EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES)
            {
                worksheet.Cells[0, 0].Columns.Hidden = false;
                worksheet.Cells[0, 0].Columns.ColumnWidth = 3;
                return;
            }
            // Remove collapsed notes
            if (worksheet.Workbook.Names["AFSPlus"] != null)
            {
                List<NoteClass> notes = WorkSheetNotes(worksheet);
                // Notes are deleted from last to first, so that deleting one does not shift the
                // rows of notes still to be handled. Deletion failures are ignored.
                for (int i = notes.Count - 1; i >= 0; i--)
                {
                    NoteClass note = notes[i];
                    if (worksheet.Cells[note.HeaderRowIndex, 0].EntireRow.ShowDetail) continue;
                    try
                    {
                        worksheet.Cells[note.HeaderRowIndex, 0, note.EndRowIndex, 0].EntireRow.Delete();
                    }
                    catch
                    {
                    }
                }
            }
            // Count of consecutive rows with nothing in columns A to E.
            int emptyConsecutiveRows = 0;
            bool allColumnsEmpty = false;
            // Get column A values
            object[,] rangeArray = (object[,])worksheet.Cells[0, 0,
                Math.Max(worksheet.UsedRange.RowCount - 1, 1), 0].Value;
            // Reading at least rows 0 and 1 keeps Value a two-dimensional array, which the cast
            // above relies on.
            if (rangeArray != null)
            {
                object[,] one = rangeArray;
                foreach (object obj in one)
                {
                    if (obj == null) continue;
                    // allColumnsEmpty becomes true as soon as column A has any non-null value.
                    allColumnsEmpty = true;
                    break;
                }
                for (int intR = 0; intR < worksheet.UsedRange.RowCount + worksheet.UsedRange.Row; intR++)
                {
                    // COUNTA over columns A to E of the row decides whether the row is empty.
                    if ((double)worksheet.EvaluateValue("COUNTA(" + worksheet.Cells[intR, 0, intR, 4].Address + ")") == 0)
                    {
                        // After more than 1000 consecutive empty rows the scan stops, which bounds
                        // the work on sheets with large, sparse used ranges.
                        if (emptyConsecutiveRows > 1000)
                        {
                            intR = worksheet.UsedRange.RowCount - 1;
                            break;
                        }
                        emptyConsecutiveRows++;
                        continue;
                    }
                    emptyConsecutiveRows = 0;
                    // Hide expandable rows that are not expanded
                    if (worksheet.Cells[intR + 1, 0].EntireRow.OutlineLevel >
                        worksheet.Cells[intR, 0].EntireRow.OutlineLevel &&
                        !worksheet.Cells[intR, 0].EntireRow.ShowDetail)
                    {
                        // A row is hidden when the row below sits at a deeper outline level and
                        // this row's detail is collapsed.
                        worksheet.Cells[intR, 0].EntireRow.Hidden = true;
                    }
                    // Hide Zero Report Numbers
                    double dblValue;
                    // A column A value that parses as a number equal to zero hides its row; any
                    // other number leaves the row alone.
                    if (worksheet.Cells[intR, 0].Value != null && double.TryParse(worksheet.Cells[intR, 0].Value.ToString(), out dblValue))
                    {
                        if (Math.Abs(dblValue) == 0)
                        {
                            worksheet.Cells[intR, 0].EntireRow.Hidden = true;
                        }
                    }
                }
            }
            // Financials always hide column A; other types use the flag found above.
            if (spreadType == EnumsClass.SPREAD_TYPES.FINANCIALS)
                worksheet.Cells[0, 0].Columns.Hidden = true;
            else
                worksheet.Cells[0, 0].Columns.Hidden = allColumnsEmpty;

        }

        /// <summary>
        /// Only lead schedules are processed. In the "Lead" sheet, rows 11 to 1000 of the TICK and
        /// TICK2 columns, whose positions come from columnIndexList, have stored numbers replaced
        /// by tick mark entries.
        /// </summary>
        public static void PopulateTickMarks(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType, ConnectionInformation connectionInformation, List<string> columnIndexList)
        {
            // Special Case for Lead Schedules - tick column datatypes are not standard at all
            if (spreadType == EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES)
            {
                var tickMarksDictionary = DXD.COLLECTIONS.TickMarkCollection.GetTickMarksIndexDictionary();
                try
                {
                    IWorksheet leadWB = workbook.Worksheets["Lead"];
                    foreach (IRange range in leadWB.Cells[11, columnIndexList.IndexOf("TICK"), 1000, columnIndexList.IndexOf("TICK")])
                    {
                        if (range.Value == null) continue;
                        // Text that does not parse as an int leaves currenttick at 0. Values above
                        // 1 map to dictionary key value - 2, e.g. 5 becomes the entry for 3.
                        // Values of 0 or 1, and unparsable text, are cleared.
                        int.TryParse(range.Value.ToString(), out var currenttick);
                        if (currenttick > 1)
                            range.Value = tickMarksDictionary[currenttick - 2];
                        else range.Value = null;
                    }
                    foreach (IRange range in leadWB.Cells[11, columnIndexList.IndexOf("TICK2"), 1000, columnIndexList.IndexOf("TICK2")])
                    {
                        if (range.Value == null) continue;
                        int.TryParse(range.Value.ToString(), out var currenttick);
                        if (currenttick > 1)
                            range.Value = tickMarksDictionary[currenttick - 2];
                        else range.Value = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception stops the remaining cells of both columns and is logged with
                    // the connection details.
                    ex.Log(connectionInformation);
                }
            }
        }
    }
}
