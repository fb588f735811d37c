/*
 * Prepares SpreadsheetGear workbooks for printing. It picks letterhead header and footer images
 * per sheet from stored settings, shows or hides rows and columns flagged with an "h" marker, and
 * sets print areas, orientation, zoom, margins and column widths. GetSheetUsedRange works out a
 * sheet's printable extent from flag cells in row 1 and column A, from shapes and from merged
 * cells. GetSheetUsedRanges caches that extent for each visible sheet, so
 * AutomaticPrintOrientation and cmdAutomaticPrintArea can share one computation.
 * AutomaticPrintOrientation counts pages on an Aspose.Cells copy of the workbook and writes only
 * the resulting settings back to the SpreadsheetGear sheets. Three methods switch calculation to
 * manual while they work and restore the previous mode afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SpreadsheetGear;
using SpreadsheetGear.Printing;
using SpreadsheetGear.Advanced.Cells;
using SpreadsheetGear.Commands;
using SpreadsheetGear.Windows.Forms;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Preview;
using Microsoft.VisualBasic;
using Aspose.Cells;
using Aspose.Cells.Rendering;
using SpreadsheetGear.Shapes;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        /// <summary>
        /// Maps each sheet whose stored setting, looked up by sheet name, is Letterhead1 or
        /// Letterhead2 to 1 or 2. Sheets with any other or empty setting are left out, and a null
        /// connection yields an empty dictionary. Unlike the image getters below, the sheet name
        /// need not start with "Report".
        /// </summary>
        public static Dictionary<string, int> GetReportWorksheetLetterHeadsDictionary(IWorkbook workbook, ConnectionInformation connectionInformation)
        {
            var reportWorksheetLetterHeads = new Dictionary<string, int>();

            if (connectionInformation != null)
            {
                foreach (IWorksheet worksheet in workbook.Worksheets)
                {
                    string setting = WarehouseWorker.GetSetting(connectionInformation, worksheet.Name, string.Empty);
                    if (setting == "Letterhead1")
                    {
                        reportWorksheetLetterHeads.Add(worksheet.Name, 1);
                    }
                    else if (setting == "Letterhead2")
                    {
                        reportWorksheetLetterHeads.Add(worksheet.Name, 2);
                    }
                }
            }

            return reportWorksheetLetterHeads;
        }

        /// <summary>
        /// Returns the first or second letterhead header image for a sheet whose name starts with
        /// "Report" and whose stored setting names that letterhead. Every other case, including
        /// null images or a null connection, returns null.
        /// </summary>
        public static Image GetWorksheetHeaderImage(WorksheetImagesClass worksheetImages, IWorkbook workbook, IWorksheet worksheet, ConnectionInformation connectionInformation)
        {
            if (worksheetImages != null)
            {
                if (connectionInformation != null)
                {
                    if (worksheet.Name.StartsWith("Report"))
                    {
                        string setting = WarehouseWorker.GetSetting(connectionInformation, worksheet.Name, string.Empty);
                        if (setting == "Letterhead1")
                        {
                            return worksheetImages.HeaderImage1;
                        }
                        if (setting == "Letterhead2")
                        {
                            return worksheetImages.HeaderImage2;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Works like GetWorksheetHeaderImage with one difference: a sheet whose name does not
        /// start with "Report" gets OtherFooterImage without any setting being read. A Report sheet
        /// with neither letterhead setting, null images or a null connection still gives null.
        /// </summary>
        public static Image GetWorksheetFooterImage(WorksheetImagesClass worksheetImages, IWorkbook workbook, IWorksheet worksheet, ConnectionInformation connectionInformation)
        {
            Image footerImage1;
            if (worksheetImages != null)
            {
                if (connectionInformation != null)
                {
                    if (worksheet.Name.StartsWith("Report"))
                    {
                        string setting = WarehouseWorker.GetSetting(connectionInformation, worksheet.Name, string.Empty);
                        if (setting == "Letterhead1")
                        {
                            footerImage1 = worksheetImages.FooterImage1;
                            return footerImage1;
                        }
                        else if (setting == "Letterhead2")
                        {
                            footerImage1 = worksheetImages.FooterImage2;
                            return footerImage1;
                        }
                    }
                    else
                    {
                        footerImage1 = worksheetImages.OtherFooterImage;
                        return footerImage1;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// With a view, the command runs through the view's command manager against the view's
        /// active workbook, not the workbook argument, and any failure is swallowed. Without a
        /// view, a new CommandManager on the workbook's set runs it, and exceptions reach the
        /// caller.
        /// </summary>
        public static void HideRowsAndColumns(WorkbookView workbookView, IWorkbook workbook, bool show, bool currentSheetOnly, bool guidColumnEnabled)
        {
            if (workbookView != null)
            {
                try
                {
                    workbookView.ActiveCommandManager.Execute(new cmdShowHideRowsAndColumns(workbookView.ActiveWorkbook, currentSheetOnly, show, guidColumnEnabled));
                }
                catch
                {
                }
            }
            else
            {
                new CommandManager(workbook.WorkbookSet).Execute(new cmdShowHideRowsAndColumns(workbook, currentSheetOnly, show, guidColumnEnabled));
            }
        }

        /// <summary>
        /// True only when both the workbook structure and this sheet's contents are protected. A
        /// sheet protected on its own is not treated as locked.
        /// </summary>
        public static bool WorkSheetIsLocked(IWorksheet worksheet)
        {
            return worksheet.Workbook.ProtectStructure && worksheet.ProtectContents;
        }

        /// <summary>
        /// Applies the "h" markers. A column whose first-row cell reads "h" and a row whose marker
        /// cell reads "h" are hidden when show is false and unhidden when it is true. Every
        /// unmarked row and column is made visible in either mode. Locked sheets, and sheets whose
        /// lower-case name is in SYSTEM_SHEETS, are left untouched.
        /// </summary>
        public static void cmdHideRowsAndColumnsHandler(IWorksheet worksheet, bool show, bool guidColumnEnabled)
        {
            if (!WorkSheetIsLocked(worksheet) && EnumsClass.SYSTEM_SHEETS.Contains(worksheet.Name.ToLower()) == false)
            {
                try
                {
                    // Protection is removed with an empty password. If that fails, the error is
                    // ignored and the changes below are still attempted.
                    if (worksheet.ProtectContents)
                    {
                        worksheet.Unprotect(string.Empty);
                    }
                }
                catch
                {
                }
                for (int i = 0; i < worksheet.UsedRange.ColumnCount; i++)
                {
                    // The marker must be exactly h after trimming, in any case, so text such as
                    // "hide" does not count.
                    if (worksheet.Cells[0, i].Text != null && worksheet.Cells[0, i].Text.Trim().Equals("h", StringComparison.CurrentCultureIgnoreCase))
                    {
                        //Hide Column
                        if (worksheet.Cells[0, i].EntireColumn.Hidden == show)
                        {
                            // Hidden is only written when it differs from the target value, which
                            // is the opposite of show. For example, show=false on a visible marked
                            // column sets it hidden.
                            worksheet.Cells[0, i].EntireColumn.Hidden = (show == false);
                        }
                    }
                    else
                    {
                        // Unmarked columns are made visible whatever show is.
                        if (worksheet.Cells[0, i].EntireColumn.Hidden)
                        {
                            worksheet.Cells[0, i].EntireColumn.Hidden = false;
                        }
                    }
                }

                // Records collapsed outline groups before the row pass. That pass unhides every
                // unmarked hidden row, which would open these groups. A row is recorded when the
                // next row has a deeper outline level and the row's detail is not shown. Rows are
                // walked bottom-up from the second-to-last used row to row index 1, so row 0 is
                // never recorded.
                var collapsedList = new Dictionary<int, bool>();
                for (int j = worksheet.UsedRange.RowCount - 2; j > 0; j--)
                {
                    if (worksheet.Cells[j + 1, 0].EntireRow.OutlineLevel > worksheet.Cells[j, 0].EntireRow.OutlineLevel && !worksheet.Cells[j, 0].EntireRow.ShowDetail)
                    {
                        // The stored value is always false, since only rows with ShowDetail false
                        // are added.
                        collapsedList.Add(j, worksheet.Cells[j, 0].EntireRow.ShowDetail);
                    }
                }

                int columnIndex = 0;
                // With a GUID column, column A itself is hidden when show is false, and row
                // markers are read from column B instead of A. Example: show=false,
                // guidColumnEnabled=true and "h" in B5 hide column A and row 5.
                if (guidColumnEnabled)
                {
                    columnIndex++;
                    worksheet.Cells[0, 0].EntireColumn.Hidden = (show == false);
                }
                // This pass covers every used row, including row 0. The marker is read from
                // columnIndex, but hiding applies to the whole row.
                for (int k = 0; k < worksheet.UsedRange.RowCount; k++)
                {
                    if (worksheet.Cells[k, columnIndex].Text != null && worksheet.Cells[k, columnIndex].Text.Trim().Equals("h", StringComparison.CurrentCultureIgnoreCase))
                    {
                        //Hide Row
                        if (worksheet.Cells[k, 0].EntireRow.Hidden == show)
                        {
                            worksheet.Cells[k, 0].EntireRow.Hidden = (show == false);
                        }
                    }
                    else
                    {
                        if (worksheet.Cells[k, 0].EntireRow.Hidden)
                        {
                            worksheet.Cells[k, 0].EntireRow.Hidden = false;
                        }
                    }
                }

                // Collapses the recorded groups again after the row pass. A failure on one row is
                // ignored, and the remaining rows are still restored.
                foreach (var keyValuePair in collapsedList)
                {
                    try
                    {
                        worksheet.Cells[keyValuePair.Key, 0].EntireRow.ShowDetail = keyValuePair.Value;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// For each visible sheet, decides orientation, zoom and margins, and for two spread types
        /// one column width. Page counts come from an Aspose.Cells copy of the workbook.
        /// previewUsedRanges supplies cached used ranges, as built by GetSheetUsedRanges; a sheet
        /// missing from it is computed on the spot.
        /// </summary>
        public static void AutomaticPrintOrientation(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType, Dictionary<string, IRange> previewUsedRanges)
        {
            DateTime start = DateTime.Now;
            Calculation calculation = workbook.WorkbookSet.Calculation;
            // The previous calculation mode is kept here and put back at the end, after both catch
            // blocks.
            workbook.WorkbookSet.Calculation = Calculation.Manual;

            try
            {
                // The copy is saved as Excel 97-2003 and loaded into Aspose before the loop
                // changes protection, margins or orientation, so those changes never reach the
                // copy. The copy gets its own zoom, paper and orientation below.
                MemoryStream workbookStream = new MemoryStream();
                workbook.SaveToStream(workbookStream, FileFormat.Excel8, string.Empty);

                Workbook wb = new Workbook(workbookStream);
                // IgnoreBlank leaves blank pages out of every page count taken below.
                ImageOrPrintOptions printOptions = new ImageOrPrintOptions() { OnePagePerSheet = false, PrintingPage = PrintingPageType.IgnoreBlank };

                foreach (IWorksheet dxWorksheet in workbook.Worksheets)
                {
                    try
                    {
                        // Hidden sheets receive no print settings at all.
                        if (dxWorksheet.Visible == SheetVisibility.Visible)
                        {
                            //Unlock all sheets on the print out
                            dxWorksheet.Unlock();
                            // Sheet protection, cell locking and workbook structure and window
                            // protection are all cleared. Nothing here protects them again before
                            // the method returns.
                            dxWorksheet.ProtectContents = false;
                            dxWorksheet.Range.Locked = false;
                            workbook.ProtectStructure = false;
                            workbook.ProtectWindows = false;
                            IRange usedRange;
                            if (!previewUsedRanges.TryGetValue(dxWorksheet.Name, out usedRange))
                            {
                                usedRange = GetSheetUsedRange(dxWorksheet);
                            }

                            // Every visible sheet except one named cover, in any case, gets
                            // margins. AUDIT_PROGRAMS uses 30 on each side and all other types use
                            // 0.02. Margins are set on the SpreadsheetGear sheet only.
                            if (dxWorksheet.Name.ToLower() != "cover")
                            {
                                //set margins properly so we can ensure we do not have a page break
                                if (spreadType == EnumsClass.SPREAD_TYPES.AUDIT_PROGRAMS)
                                {
                                    dxWorksheet.PageSetup.LeftMargin = 30;
                                    dxWorksheet.PageSetup.RightMargin = 30;
                                }
                                else
                                {
                                    dxWorksheet.PageSetup.LeftMargin = 0.02;
                                    dxWorksheet.PageSetup.RightMargin = 0.02;
                                }
                            }

                            Worksheet asWorksheet = wb.Worksheets[dxWorksheet.Name];
                            asWorksheet.PageSetup.Zoom = 100;
                            // The copy is measured at 100% zoom on A4 paper.
                            asWorksheet.PageSetup.PaperSize = PaperSizeType.PaperA4;

                            asWorksheet.PageSetup.Orientation = PageOrientationType.Portrait;
                            // Only the first 20 rows (indices 0-19) are kept on the copy, so a
                            // long sheet is not counted as several pages by its length alone.
                            asWorksheet.Cells.DeleteRows(20, 10000000);
                            SheetRender sr = new SheetRender(asWorksheet, printOptions);
                            var portraitPageCount = sr.PageCount;
                            // More than one portrait page switches the real sheet to landscape and
                            // measures again. From here on, portraitPageCount holds the page count
                            // of the orientation actually chosen.
                            if (sr.PageCount > 1)
                            {
                                dxWorksheet.PageSetup.Orientation = PageOrientation.Landscape;

                                asWorksheet.PageSetup.Orientation = PageOrientationType.Landscape;

                                sr = new SheetRender(asWorksheet, printOptions);
                                portraitPageCount = sr.PageCount;
                                // When the workbook defines the name AFSPlus and landscape still
                                // needs several pages, zoom drops 11 points per page: 2 pages give
                                // 78, and 3 give 67.
                                if (workbook.Names["AFSPlus"] != null && sr.PageCount > 1)
                                {
                                    dxWorksheet.PageSetup.Zoom = 100 - (sr.PageCount * 11);
                                }
                            }
                            else
                            {
                                dxWorksheet.PageSetup.Orientation = PageOrientation.Portrait;
                            }

                            // FINANCIALS widens column index 2 and LEAD_SCHEDULES widens index 3.
                            // The column is widened on the copy as far as it can grow without
                            // changing the page count, and that gain is then added to the real
                            // sheet.
                            if (spreadType == EnumsClass.SPREAD_TYPES.FINANCIALS || spreadType == EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES)
                            {
                                const int resizeFactor = 5;
                                double maxAdjustment = 0;
                                int desiredColumn = 2;
                                if (spreadType == EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES)
                                {
                                    desiredColumn = 3;
                                }
                                int bestFactor = 0;
                                // Coarse search: widths of base plus 50, 100, 150 and 200 are
                                // tried in turn, stopping at the first that needs more pages than
                                // portraitPageCount. bestFactor records the last step that fit, in
                                // units of resizeFactor: 0, 10, 20, 30 or 40.
                                double baseWidth = asWorksheet.Cells.Columns[desiredColumn].Width;

                                //try 1
                                asWorksheet.Cells.Columns[desiredColumn].Width = baseWidth + (10 * resizeFactor);
                                sr = new SheetRender(asWorksheet, printOptions);
                                if (sr.PageCount <= portraitPageCount)
                                {
                                    //try 2
                                    asWorksheet.Cells.Columns[desiredColumn].Width = baseWidth + (20 * resizeFactor);
                                    sr = new SheetRender(asWorksheet, printOptions);
                                    if (sr.PageCount <= portraitPageCount)
                                    {
                                        //try 3
                                        asWorksheet.Cells.Columns[desiredColumn].Width = baseWidth + (30 * resizeFactor);
                                        sr = new SheetRender(asWorksheet, printOptions);
                                        if (sr.PageCount <= portraitPageCount)
                                        {
                                            //try 4
                                            asWorksheet.Cells.Columns[desiredColumn].Width = baseWidth + (40 * resizeFactor);
                                            sr = new SheetRender(asWorksheet, printOptions);
                                            if (sr.PageCount <= portraitPageCount)
                                            {
                                                bestFactor = 40;
                                            }
                                            else
                                            {
                                                bestFactor = 30;
                                            }
                                        }
                                        else
                                        {
                                            bestFactor = 20;
                                        }
                                    }
                                    else
                                    {
                                        bestFactor = 10;
                                    }
                                }
                                else
                                {
                                    bestFactor = 0;
                                }

                                // Restarts from the last width that fit, so maxAdjustment begins
                                // at bestFactor times 5.
                                asWorksheet.Cells.Columns[desiredColumn].Width = baseWidth + (bestFactor * resizeFactor);
                                maxAdjustment = asWorksheet.Cells.Columns[desiredColumn].Width - baseWidth;
                                // Fine search: the width grows by 5 per step up to factor 50. On
                                // the first step that changes the page count, the adjustment is
                                // pulled back by two steps, removing the failing step and one
                                // more. Example: base 10 and bestFactor 20 start at 110 with
                                // adjustment 100. 115 keeps the count and 120 changes it, so the
                                // adjustment ends at 110 - 10 = 100.
                                for (int k = bestFactor; k < 50; k++)
                                {
                                    asWorksheet.Cells.Columns[desiredColumn].Width += resizeFactor;
                                    maxAdjustment += resizeFactor;
                                    sr = new SheetRender(asWorksheet, printOptions);
                                    if (sr.PageCount != portraitPageCount)
                                    {
                                        maxAdjustment -= (resizeFactor * 2);
                                        break;
                                    }
                                    // If every step through factor 49 keeps the page count, the
                                    // adjustment is reset and no widening is applied.
                                    if (k == 49)
                                    {
                                        maxAdjustment = 0;
                                    }
                                }

                                sr = null;
                                // Only a positive adjustment is applied. With bestFactor 0 and a
                                // failing first fine step it is 5 - 10 = -5, and the column stays
                                // as it is.
                                if (maxAdjustment > 0)
                                {
                                    // The gain measured on the copy is added to the real sheet's
                                    // ColumnWidth and raised to at least 10. It is dropped
                                    // entirely above 255, Excel's largest column width. It is
                                    // written through usedRange, which GetSheetUsedRange anchors
                                    // at A1.
                                    double width = dxWorksheet.Cells[0, desiredColumn].EntireColumn.ColumnWidth + maxAdjustment;
                                    if (width < 10)
                                    {
                                        width = 10;
                                    }
                                    if (width <= 255)
                                    {
                                        usedRange.Cells[0, desiredColumn].EntireColumn.ColumnWidth = width;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        // A failure on one sheet is logged, and the loop moves on to the next
                        // sheet.
                        x.Log();
                    }
                }
                printOptions = null;
                wb = null;
            }
            catch (Exception x)
            {
                x.Log();
            }

            workbook.WorkbookSet.Calculation = calculation;

            TimeSpan diff = DateTime.Now.Subtract(start);
        }

        /// <summary>
        /// Removes page breaks on every sheet only for FINANCIALS spreads. Other types leave the
        /// workbook unchanged, apart from the calculation mode being switched and restored.
        /// </summary>
        public static void ClearPageBreaks(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType)
        {
            Calculation currentCalculation = workbook.WorkbookSet.Calculation;
            workbook.WorkbookSet.Calculation = Calculation.Manual;

            if (spreadType == EnumsClass.SPREAD_TYPES.FINANCIALS)
            {
                foreach (IWorksheet worksheet in workbook.Worksheets)
                {
                    worksheet.Range.PageBreak = PageBreak.None;
                }
            }
            workbook.WorkbookSet.Calculation = currentCalculation;
        }

        /// <summary>
        /// Sets each visible sheet's print area to its used range address. The range comes from
        /// previewUsedRanges when the sheet is listed there and is computed otherwise. Hidden
        /// sheets keep their existing print area.
        /// </summary>
        public static void cmdAutomaticPrintArea(IWorkbook workbook, Dictionary<string, IRange> previewUsedRanges)
        {
            Calculation currentCalculation = workbook.WorkbookSet.Calculation;
            workbook.WorkbookSet.Calculation = Calculation.Manual;
            try
            {
                foreach (IWorksheet worksheet in workbook.Worksheets)
                {
                    if (worksheet.Visible != SheetVisibility.Visible)
                    {
                        continue;
                    }
                    try
                    {
                        IRange usedRange;
                        if (!previewUsedRanges.TryGetValue(worksheet.Name, out usedRange))
                        {
                            usedRange = GetSheetUsedRange(worksheet);
                        }
                        worksheet.PageSetup.PrintArea = usedRange.Address;
                    }
                    catch (Exception exception)
                    {
                        // A failure on one sheet is logged, and the remaining sheets still get
                        // their print area.
                        exception.Log();
                    }
                }
            }
            catch
            {
                // A failure outside the per-sheet handling still restores the calculation mode
                // before returning.
                workbook.WorkbookSet.Calculation = currentCalculation;
                return;
            }
            workbook.WorkbookSet.Calculation = currentCalculation;
        }

        /// <summary>
        /// Builds the cache read by AutomaticPrintOrientation and cmdAutomaticPrintArea. It is
        /// keyed by sheet name and holds visible sheets only. Those methods compute any missing
        /// name themselves, so the cache only saves recomputation.
        /// </summary>
        public static Dictionary<string, IRange> GetSheetUsedRanges(IWorkbook workbook)
        {
            var usedRanges = new Dictionary<string, IRange>();
            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                if (worksheet.Visible != SheetVisibility.Visible)
                {
                    continue;
                }
                IRange usedRange = GetSheetUsedRange(worksheet);
                usedRanges.Add(worksheet.Name, usedRange);
            }
            return usedRanges;
        }

        /// <summary>
        /// True when the checked column is hidden or zero-width, when the checked row is hidden or
        /// zero-height, or when the value is the number 0. A null or non-numeric value never causes
        /// hiding on its own. Column checks come first, so a hidden column returns true whatever
        /// the value.
        /// </summary>
        public static bool HideRowOrColumn(IRange range, IValue value, List<int> expandedRowList, bool checkColumnVisible, bool checkRowVisible)
        {
            if (checkColumnVisible)
            {
                if (range.EntireColumn.Hidden || range.EntireColumn.Width == 0)
                {
                    return true;
                }
            }
            if (checkRowVisible)
            {
                if (range.EntireRow.Hidden || range.EntireRow.Height == 0)
                {
                    return true;
                }
            }
            if (value != null && value.Type == SpreadsheetGear.Advanced.Cells.ValueType.Number && value.Number == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the bottom-right corner of a sheet's printable area and returns the range from A1
        /// to that cell. Row 1 cells act as column flags and column A cells as row flags. A flag
        /// whose value is a primitive type that parses to 0 excludes its column or row, while an
        /// empty or text flag keeps it. Scanning starts at column B, so column A is always included
        /// but never measured for content.
        /// </summary>
        public static IRange GetSheetUsedRange(IWorksheet ws)
        {
            var maxColumnIndex = 0;
            var maxRowIndex = 0;
            var blankColumnCounter = 0;
            // The loop end is one past the last used column, counted from column index 0.
            for (int k = 1; k < (ws.UsedRange.Column + ws.UsedRange.ColumnCount); k++)
            {
                double columnLabelAmount = 1;
                if ((ws.Cells[0, k].Value != null) && (ws.Cells[0, k].Value).GetType().IsPrimitive)
                {
                    // double.TryParse writes 0 on failure, so a primitive that does not parse,
                    // such as a boolean, counts as a zero flag.
                    double.TryParse(ws.Cells[0, k].Value.ToString(), out columnLabelAmount);
                }

                if (columnLabelAmount != 0)
                {
                    // EndUp from two rows below the used range finds the lowest filled cell in
                    // column k. A result in row 0 means the column has nothing below its flag and
                    // counts as blank.
                    IRange lastCell = ws.Cells[ws.UsedRange.Row + ws.UsedRange.RowCount + 1, k].EndUp;
                    if (lastCell.Row > 0)
                    {
                        // Walks up from that cell to the lowest row whose column A flag is not
                        // zero and whose cell in column k has a value. If no row qualifies, the
                        // column counts neither as content nor as blank.
                        for (int i = lastCell.Row; i >= 0; i--)
                        {
                            double amount = 1;
                            if ((ws.Cells[i, 0].Value != null) && (ws.Cells[i, 0].Value).GetType().IsPrimitive)
                            {
                                double.TryParse(ws.Cells[i, 0].Value.ToString(), out amount);
                            }
                            bool isValidRow = false;
                            if (amount != 0 && ws.Cells[i, k].Value != null)
                            {
                                isValidRow = true;
                            }
                            if (isValidRow)
                            {
                                maxColumnIndex = k;
                                blankColumnCounter = 0;

                                // A merged cell pushes both extents to the last row and column of
                                // its merge area.
                                if (ws.Cells[i, k].MergeCells == true)
                                {
                                    int columnI = ws.Cells[i, k].MergeArea.Column + ws.Cells[i, k].MergeArea.ColumnCount - 1;
                                    if (maxColumnIndex < columnI)
                                    {
                                        maxColumnIndex = columnI;
                                    }
                                    int rowI = ws.Cells[i, k].MergeArea.Row + ws.Cells[i, k].MergeArea.RowCount - 1;
                                    if (maxRowIndex < rowI)
                                    {
                                        maxRowIndex = rowI;
                                    }
                                }

                                // maxRowIndex only grows: a hit at or above the current maximum
                                // leaves it unchanged. Example: with maxRowIndex 40, a hit in row
                                // 12 keeps 40, and one in row 55 sets 55.
                                if (i <= maxRowIndex)
                                {
                                    break;
                                }
                                maxRowIndex = i;

                                break;
                            }
                        }
                    }
                    else
                    {
                        blankColumnCounter++;
                    }
                }
                else
                {
                    blankColumnCounter++;
                }

                // More than 50 blank columns since the last column with content end the scan
                // early.
                if (blankColumnCounter > 50)
                {
                    break;
                }
            }

            try
            {
                // Shapes other than those with "comment" in their name, in any case, can extend
                // the area. It grows to one row and one column before the cell under a shape's
                // bottom-right corner, only when that cell lies beyond the current extent.
                // Example: a bottom-right cell in row 31 with maxRowIndex 20 gives 30. Errors
                // reading shapes are logged, and the extent found so far is kept.
                foreach (IShape shape in ws.Shapes)
                {
                    if (shape.Name.Contains("comment", StringComparison.CurrentCultureIgnoreCase)) continue;
                    if (shape.BottomRightCell.Row > maxRowIndex)
                    {
                        maxRowIndex = (shape.BottomRightCell.Row - 1);
                    }
                    if (shape.BottomRightCell.Column > maxColumnIndex)
                    {
                        maxColumnIndex = (shape.BottomRightCell.Column - 1);
                    }
                }
            }
            catch (Exception x)
            {
                x.Log();
            }

            //add any merged cell ranges that might break out of the normal range.
            foreach (IRange range in ws.Cells[0, 0, maxRowIndex, maxColumnIndex])
            {
                // The range being enumerated is fixed before the loop starts, so growth from one
                // merge does not widen the cells visited. An empty sheet leaves both maxima at 0
                // and returns A1 alone.
                if (range.MergeCells == true)
                {
                    int rowI = range.MergeArea.Row + range.MergeArea.RowCount - 1;
                    if (rowI > maxRowIndex)
                    {
                        maxRowIndex = rowI;
                    }
                    int columnI = range.MergeArea.Column + range.MergeArea.ColumnCount - 1;
                    if (columnI > maxColumnIndex)
                    {
                        maxColumnIndex = columnI;
                    }
                }
            }

            return ws.Cells[0, 0, maxRowIndex, maxColumnIndex];
        }
    }
}
