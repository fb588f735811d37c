using System;
using System.Collections.Generic;
using DormeVik.Classes;
using DormeVik.Classes.Common;
using DormeVik.Classes.ToolClasses;
using SpreadsheetGear;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        #region Columns

        /// <summary>
        /// The zero-based column of one column letter, e.g. "A" gives 0 and "C" gives 2.
        /// </summary>
        public static int GetColumnIndex(string columnLetter)
        {
            return char.ToUpper(columnLetter[0]) - 'A';
        }

        /// <summary>
        /// The column letters of a zero-based column, e.g. 0 gives "A" and 27 gives "AB".
        /// </summary>
        public static string GetColumnLetter(int columnIndex)
        {
            return TalraLor.Classes.DXP.LISTS.ALPHABET[columnIndex];
        }

        #endregion

        #region Page breaks

        /// <summary>
        /// Splits the rows of the range below the print titles into the blocks that the page
        /// breaks keep together. A note starts at a row whose column A holds "A" (its name is in
        /// column C) and runs to the row before the next note; rows before the first note form one
        /// block. Each block's paragraphs are its runs of rows between blank rows. Hidden rows add
        /// no height.
        /// </summary>
        public static List<PageBreakClass> GetPageBreakClassList(IWorksheet worksheet, IRange range, IRange titlerange)
        {
            List<PageBreakClass> pageBreakClassList = new List<PageBreakClass>();
            int firstRow = range.Row;
            if (titlerange != null && titlerange.Row + titlerange.RowCount > firstRow)
                firstRow = titlerange.Row + titlerange.RowCount;
            int lastRow = range.Row + range.RowCount - 1;

            PageBreakClass block = null;
            PageBreakClass paragraph = null;
            string noteName = string.Empty;
            string subNoteName = string.Empty;
            for (int rowIndex = firstRow; rowIndex <= lastRow; rowIndex++)
            {
                IRange row = worksheet.Cells[rowIndex, 0].EntireRow;
                bool noteHeader = worksheet.Cells[rowIndex, 0].Text.Trim().Equals("A");
                if (block == null || noteHeader || row.PageBreak != PageBreak.None)
                {
                    block = new PageBreakClass
                    {
                        RowIndex = rowIndex,
                        OutlineLevel = row.OutlineLevel,
                        Note = noteHeader,
                        ManualPageBreak = row.PageBreak != PageBreak.None
                    };
                    if (noteHeader)
                    {
                        // A note's level is that of the row under its header, as WorkSheetNotes reads it.
                        block.OutlineLevel = worksheet.Cells[rowIndex + 1, 0].EntireRow.OutlineLevel;
                        if (block.OutlineLevel <= 2)
                        {
                            noteName = worksheet.Cells[rowIndex, 2].Text;
                            subNoteName = string.Empty;
                        }
                        else if (block.OutlineLevel == 3)
                            subNoteName = worksheet.Cells[rowIndex, 2].Text;
                    }
                    else if (!string.IsNullOrEmpty(subNoteName) && block.OutlineLevel < 3)
                        subNoteName = "SUB_NOTE_CLOSED";
                    block.NoteName = noteName;
                    block.SubNoteName = subNoteName;
                    pageBreakClassList.Add(block);
                    paragraph = null;
                }

                double height = row.Hidden ? 0 : row.Height;
                block.RowCount++;
                block.Height += height;

                if (string.IsNullOrWhiteSpace(RowText(worksheet, rowIndex, range)))
                {
                    paragraph = null;
                    continue;
                }
                if (paragraph == null)
                {
                    paragraph = new PageBreakClass
                    {
                        RowIndex = rowIndex,
                        OutlineLevel = row.OutlineLevel,
                        NoteName = block.NoteName,
                        SubNoteName = block.SubNoteName
                    };
                    if (rowIndex != block.RowIndex)
                        block.Paragraphs.Add(paragraph);
                }
                paragraph.RowCount++;
                paragraph.Height += height;
            }
            return pageBreakClassList;
        }

        /// <summary>
        /// The text of the row's cells across the range, from column B on.
        /// </summary>
        private static string RowText(IWorksheet worksheet, int rowIndex, IRange range)
        {
            string text = string.Empty;
            for (int columnIndex = Math.Max(1, range.Column); columnIndex < range.Column + range.ColumnCount; columnIndex++)
            {
                text += worksheet.Cells[rowIndex, columnIndex].Text;
            }
            return text;
        }

        /// <summary>
        /// Breaks the page above the row and records it in the break string as "Sheet:row,".
        /// With continued headers on and a note text given, a row reading "note continued..." is
        /// first inserted above the row in the default font; the blocks below move down a row and
        /// the new page starts with that row's height used.
        /// </summary>
        public static void InsertManualPageBreak(ref List<PageBreakClass> pageBreakClassList, ref double pageheightRemaining, ref string pageBreaks, ref int pageBreakCount,
            IWorksheet worksheet, int rowIndex, string noteText, bool continuedHeader, bool afrikaans, string defaultFont)
        {
            if (continuedHeader && !string.IsNullOrEmpty(noteText.Trim()))
            {
                worksheet.Cells[rowIndex, 0].EntireRow.Insert(InsertShiftDirection.Down);
                IRange continuedCell = worksheet.Cells[rowIndex, 2];
                continuedCell.Value = LocalizationTools.ContinuedHeaderText(afrikaans ? "Afrikaans" : string.Empty, noteText.Trim());
                continuedCell.Font.Bold = true;
                if (!string.IsNullOrEmpty(defaultFont))
                    continuedCell.Font.Name = defaultFont;
                foreach (PageBreakClass block in pageBreakClassList)
                {
                    if (block.RowIndex >= rowIndex)
                        block.RowIndex++;
                    foreach (PageBreakClass paragraph in block.Paragraphs)
                    {
                        if (paragraph.RowIndex >= rowIndex)
                            paragraph.RowIndex++;
                    }
                }
                pageheightRemaining -= worksheet.Cells[rowIndex, 0].EntireRow.Height;
            }
            worksheet.Cells[rowIndex, 0].EntireRow.PageBreak = PageBreak.Manual;
            pageBreaks += worksheet.Name + ":" + rowIndex + ",";
            pageBreakCount++;
        }

        /// <summary>
        /// Moves everything after the first page of each report sheet named in the break string
        /// ("Sheet:row," entries) to a copy named "_Sheet2" placed after it, so only the first page
        /// carries the report letterhead. The copy keeps the print titles.
        /// </summary>
        public static void SplitReportSheets(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType, string pageBreakString)
        {
            foreach (string pageBreak in pageBreakString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int separator = pageBreak.LastIndexOf(':');
                if (separator < 0 || !int.TryParse(pageBreak.Substring(separator + 1), out int breakRow))
                    continue;
                IWorksheet worksheet = workbook.Worksheets[pageBreak.Substring(0, separator)];
                if (worksheet == null || breakRow <= 0)
                    continue;

                IRange usedRange = worksheet.UsedRange;
                int lastRow = usedRange.Row + usedRange.RowCount - 1;
                if (breakRow > lastRow)
                    continue;
                int lastColumn = usedRange.Column + usedRange.ColumnCount - 1;

                ISheet copiedSheet = worksheet.CopyAfter(worksheet);
                copiedSheet.Name = "_" + worksheet.Name + "2";
                IWorksheet secondWorksheet = workbook.Worksheets[copiedSheet.Name];

                worksheet.Cells[breakRow, 0, lastRow, lastColumn].EntireRow.Delete(DeleteShiftDirection.Up);
                int firstDeleteRow = 0;
                if (secondWorksheet.Names["Print_Titles"] != null && secondWorksheet.Names["Print_Titles"].RefersToRange != null)
                    firstDeleteRow = secondWorksheet.Names["Print_Titles"].RefersToRange.Row + secondWorksheet.Names["Print_Titles"].RefersToRange.RowCount;
                if (firstDeleteRow < breakRow)
                    secondWorksheet.Cells[firstDeleteRow, 0, breakRow - 1, lastColumn].EntireRow.Delete(DeleteShiftDirection.Up);
            }
        }

        #endregion

        #region Margins and formats

        /// <summary>
        /// Makes room for the letterhead of each report sheet that has one: the top margin takes
        /// the header image and the bottom margin the footer image, both printed across the
        /// portrait page width. A full-page letterhead uses the full screen margins instead.
        /// </summary>
        public static void SetTopAndBottomMargins(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType, Dictionary<string, int> reportWorksheetLetterHeadsDictionary, ImageSetClass imageSet)
        {
            if (imageSet == null)
                return;
            foreach (KeyValuePair<string, int> letterhead in reportWorksheetLetterHeadsDictionary)
            {
                IWorksheet worksheet = workbook.Worksheets[letterhead.Key];
                if (worksheet == null)
                    continue;
                System.Drawing.Image headerImage = letterhead.Value == 1 ? imageSet.HeaderImage1 : imageSet.HeaderImage2;
                System.Drawing.Image footerImage = letterhead.Value == 1 ? imageSet.FooterImage1 : imageSet.FooterImage2;
                if (headerImage != null && headerImage.ImageShouldBeFullscreen())
                {
                    worksheet.PageSetup.TopMargin = imageSet.FullScreenHeaderMargin;
                    worksheet.PageSetup.BottomMargin = imageSet.FullScreenFooterMargin;
                    continue;
                }
                if (headerImage != null)
                    worksheet.PageSetup.TopMargin = PrintedImageHeight(headerImage) + worksheet.PageSetup.HeaderMargin;
                if (footerImage != null)
                    worksheet.PageSetup.BottomMargin = PrintedImageHeight(footerImage) + worksheet.PageSetup.FooterMargin;
            }
        }

        /// <summary>
        /// Height in points of an image printed across a portrait A4 page (595 points wide).
        /// </summary>
        private static double PrintedImageHeight(System.Drawing.Image image)
        {
            return 595.0 * image.Height / image.Width;
        }

        /// <summary>
        /// Draws a box around each range whose defined name starts with "Box".
        /// </summary>
        public static void DoBoxes(IWorkbook workbook, bool preview)
        {
            foreach (IName name in workbook.Names)
            {
                if (!name.Name.StartsWith("Box", StringComparison.CurrentCultureIgnoreCase) || name.RefersToRange == null)
                    continue;
                foreach (BordersIndex edge in new[] { BordersIndex.EdgeLeft, BordersIndex.EdgeTop, BordersIndex.EdgeBottom, BordersIndex.EdgeRight })
                {
                    name.RefersToRange.Borders[edge].LineStyle = LineStyle.Continuous;
                }
            }
        }

        /// <summary>
        /// For single-year output the SecondYear_ ranges lose their contents and borders, as in
        /// CreatePreviewForWorkbook.
        /// </summary>
        public static void DoSecondYearRanges(IWorkbook workbook, bool preview, bool singleYear)
        {
            if (!singleYear)
                return;
            foreach (IName name in workbook.Names)
            {
                if (name.RefersToRange != null && name.Name.Contains("SecondYear_"))
                {
                    name.RefersToRange.Clear();
                    name.RefersToRange.Borders.LineStyle = LineStyle.None;
                }
            }
        }

        /// <summary>
        /// Gives the amount cells of the visible sheets (those formatted "#,##0...") the company's
        /// number format. Nothing changes when no format is given.
        /// </summary>
        public static void CorrectNumberFormats(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType, string numberFormat)
        {
            if (string.IsNullOrEmpty(numberFormat))
                return;
            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                if (worksheet.Visible != SheetVisibility.Visible)
                    continue;
                IRange usedRange = worksheet.UsedRange;
                for (int rowIndex = usedRange.Row; rowIndex < usedRange.Row + usedRange.RowCount; rowIndex++)
                {
                    for (int columnIndex = usedRange.Column; columnIndex < usedRange.Column + usedRange.ColumnCount; columnIndex++)
                    {
                        IRange cell = worksheet.Cells[rowIndex, columnIndex];
                        if (cell.NumberFormat != null && cell.NumberFormat.StartsWith("#,##0"))
                            cell.NumberFormat = numberFormat;
                    }
                }
            }
        }

        #endregion

        #region PDF page setup

        /// <summary>
        /// Prints the letterhead header image at the top centre and the footer image at the
        /// bottom centre of each page of the sheet. A missing image leaves that part alone.
        /// </summary>
        public static void SetReportSheetHeaderAndFooterImages(Aspose.Cells.Worksheet sheet, byte[] headerImage, byte[] footerImage)
        {
            if (headerImage != null)
            {
                sheet.PageSetup.SetHeaderPicture(1, headerImage);
                sheet.PageSetup.SetHeader(1, "&G");
            }
            if (footerImage != null)
            {
                sheet.PageSetup.SetFooterPicture(1, footerImage);
                sheet.PageSetup.SetFooter(1, "&G");
            }
        }

        /// <summary>
        /// Numbers the sheet's pages at the bottom right, leaving out the pages printed before it
        /// without a numbered footer, and sets the footer margin.
        /// </summary>
        public static void SetPageFooter(Aspose.Cells.Worksheet sheet, int pageCountNoAsposeFooters, double footerMargin)
        {
            sheet.PageSetup.FooterMargin = footerMargin;
            sheet.PageSetup.SetFooter(2, pageCountNoAsposeFooters > 0 ? "&P-" + pageCountNoAsposeFooters : "&P");
        }

        /// <summary>
        /// Whether the audit program and lead schedule pages carry the "program / sheet.page"
        /// index footer: yes, unless the workbook's PrintIndexFooter name holds FALSE.
        /// </summary>
        public static bool PrintIndexFooter(IWorkbook workbook)
        {
            if (workbook == null || workbook.Names["PrintIndexFooter"] == null || workbook.Names["PrintIndexFooter"].RefersToRange == null)
                return true;
            return !"FALSE".Equals(workbook.Names["PrintIndexFooter"].RefersToRange.Text, StringComparison.CurrentCultureIgnoreCase);
        }

        #endregion
    }
}
