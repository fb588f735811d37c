/*
 * Extension methods on a row that read its properties from a spreadsheet range (outline level,
 * index, GUID, height, images, page-break marker, XBRL tags) and adjust its cells (bullets,
 * omitted and second-year columns, extended borders, header flag text). Other methods draw the row
 * either to PDF pages or to XHTML nodes, depending on the export type. Draw relies on the shape
 * list and XBRL start and end tags that GetRowProperties attaches, so GetRowProperties must run
 * first. Layout-dependent values come from the portrait or landscape layout chosen by the
 * chapter's page orientation.
 */
using TalraLor.Classes.Helpers;
using TalraLor.Extensions;
using HtmlAgilityPack;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using SpreadsheetGear;
using System.Collections.Generic;
using System.Linq;

namespace TalraLor.Classes.Extensions
{
    static class RowClassExtensions
    {
        internal static RowLayoutClass LayoutForOrientation(this RowClass rowClass, PdfSharp.PageOrientation pageOrientation)
        {
            return pageOrientation == PdfSharp.PageOrientation.Landscape ? rowClass.LayoutLandscape : rowClass.LayoutPortrait;
        }

        //gets the right layout based on page orientation
        internal static RowLayoutClass LayoutForOrientation(this RowClass rowClass)
        {
            // When the row has no chapter, the portrait layout is returned.
            return rowClass != null && rowClass.ChapterClass != null && rowClass.ChapterClass.PageOrientation == PdfSharp.PageOrientation.Landscape ?
                   rowClass.LayoutLandscape : rowClass.LayoutPortrait;
        }

        internal static void GetRowProperties(this RowClass rowClass, IRange rowRange)
        {
            rowClass.OutlineLevel = rowRange.EntireRow.OutlineLevel;
            rowClass.RowIndex = rowRange.Row;
            // The GUID lookup is told whether the worksheet has a GUID column. This GUID is later
            // the key for the XBRL start and end tag lookups.
            rowClass.RowGUID = rowRange.GetRowGUID(rowClass.WorksheetClass.ColumnIndexes.HasGUIDColumn);
            rowClass.RowHeight = rowRange.RowHeight;

            //add images to the row class so we know where to do the drawing
            if (rowClass.WorksheetClass.Images.TryGetValue(rowRange.Worksheet.Name + "!" + rowClass.RowIndex, out List<ShapeClass> shapeClasses))
            {
                rowClass.ShapeClasses = shapeClasses;
            }

            //this is a page break so set the relevant bool on the row (named P in cell A as well as the green fill)
            if (rowRange.Cells[0, 0].Interior.Color.ToArgb() == Colors.PaleGreen.ToArgb() || rowRange.Cells[0, 0].Text.Trim().Equals("P") || rowRange.Cells[0, 0].Comment?.ToString().Equals("PageBreak") == true)
            {
                rowClass.ManualPageBreak = true;
            }

            //find XBRL tags
            if (rowClass.PreviewClass.Export == Enums.EXPORTS.XHTML)
            {
                // The out variable is reused for the end-tag lookup, so a single row can both open
                // and close a tag.
                if (rowClass.PreviewClass.XBRLClass.StartRowTags.TryGetValue(rowClass.RowGUID, out XBRLMappedTagClass xbrlMappedTagClass))
                {
                    rowClass.XBRLStartTagClass = xbrlMappedTagClass;
                }

                if (rowClass.PreviewClass.XBRLClass.EndRowTags.TryGetValue(rowClass.RowGUID, out xbrlMappedTagClass))
                {
                    rowClass.XBRLEndTagClass = xbrlMappedTagClass;
                }
            }
        }

        //check for H items in the first row as we will render the entire chapter as hidden while we have a hidden column
        internal static void GetChapterHiddenColumnsFromFirstRow(this RowClass rowClass, IRange rowRange)
        {
            // Only worksheet row 0 is read, whatever row rowRange points at. Column 0 is skipped,
            // and the loop bound is the used range's column count compared against absolute column
            // indexes. Matching markers are "H", "h", "0" and "0.0"; a column already in the list
            // is not added again.
            for (int i = 1; i < rowRange.Worksheet.UsedRange.ColumnCount; i++)
            {
                string cellText = rowRange.Worksheet.Cells[0, i].Value?.ToString().Trim();

                if (cellText == "H" || cellText == "h" || cellText == "0" || cellText == "0.0")
                {
                    if (!rowClass.ChapterClass.HiddenColumns.Contains(i))
                    {
                        rowClass.ChapterClass.HiddenColumns.Add(i);
                    }
                }
            }
        }

        /// <summary>
        /// rowTop is passed by reference because the XHTML empty-row path hands it on by reference
        /// to DrawEmptyRow. Shapes are placed at rowTop and drawn only on the last page. Cells,
        /// info and borders are drawn once for each page in layoutHelper.Pages.
        /// </summary>
        internal static void Draw(this RowClass rowClass, LayoutHelper layoutHelper, ref XUnit rowTop)
        {
            if (rowClass.ShapeClasses.Count > 0)
            {
                // Only the first shape's Top is set before the shapes are handed to the page.
                rowClass.ShapeClasses.First().Top = rowTop;
                layoutHelper.Pages.Last().DrawShapeClasses(rowTop, rowClass);
            }

            if (rowClass.PreviewClass.Export == Enums.EXPORTS.XHTML)
            {
                if (rowClass.XBRLStartTagClass != null)
                {
                    string xbrlSchemaLink = string.Empty;
                    string xbrlContext = string.Empty;

                    // The schema link and context are ref outputs that are not used here. The new
                    // tag becomes TagNode, and the start check comes before the end check, so a
                    // row holding both ends with TagNode null.
                    layoutHelper.TagNode = layoutHelper.BodyNode.CreateXBRLTag(rowClass.PreviewClass.XBRLClass, rowClass.XBRLStartTagClass, ref xbrlSchemaLink, ref xbrlContext);
                }

                if (rowClass.XBRLEndTagClass != null)
                {
                    layoutHelper.TagNode = null;
                }
            }

            foreach (var page in layoutHelper.Pages)
            {
                if (rowClass.RowType == Enums.ROWS.EMPTY)
                {
                    //when empty rows we need to draw only specific elements if the user asked for it
                    switch (rowClass.PreviewClass.Export)
                    {
                        case Enums.EXPORTS.PDF:
                            page.DrawRowClassInfo(rowClass, rowTop);
                            break;
                        case Enums.EXPORTS.XHTML:
                            // Passing true with rowTop by reference lets the XHTML empty row
                            // advance the running top position.
                            layoutHelper.CurrentNode.DrawEmptyRow(rowClass.LayoutForOrientation().Height, layoutHelper.ContentSectionClass.PageOrientation, ref rowTop, true);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    HtmlNode rowNode = null;

                    if (rowClass.PreviewClass.Export == Enums.EXPORTS.XHTML)
                    {
                        // rowNode exists only for XHTML export; the PDF branch never touches it.
                        rowNode = layoutHelper.CurrentNode.AppendRowNode(rowClass);
                    }

                    foreach (var cellPair in rowClass.Cells)
                    {
                        // Cells that are not visible in the preview are skipped for both export
                        // types.
                        if (cellPair.Value.IsVisibleInPreview())
                        {
                            switch (rowClass.PreviewClass.Export)
                            {
                                case Enums.EXPORTS.PDF:
                                    page.DrawCellClass(layoutHelper, cellPair.Value, rowTop);
                                    break;
                                case Enums.EXPORTS.XHTML:
                                    rowNode.DrawCellClass(cellPair.Value);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                //this is the end of the page so update the EndPageNumber
                if (rowClass.WorksheetClass.PageNumberedNotes.TryGetValue(rowClass.ChapterClass.NoteNumber, out PageNumberClass pageNumberClass))
                {
                    // A StartPageNumber of 0 is treated as not yet set, so the start is recorded
                    // once. EndPageNumber moves to the last page (PageCount - 1) on every call, so
                    // it tracks the latest page this note's rows reached.
                    if (pageNumberClass.StartPageNumber == 0)
                    {
                        pageNumberClass.StartPageNumber = layoutHelper.PdfDocument.PageCount - 1;
                    }

                    pageNumberClass.EndPageNumber = layoutHelper.PdfDocument.PageCount - 1;
                }

                page.DrawRowClassBorders(rowClass, rowTop, rowClass.LayoutForOrientation().Height);
            }
        }

        /// <summary>
        /// Empty rows answer false whatever their cells hold. Otherwise the result is true as soon
        /// as any cell starts strictly to the right of the expander column; a cell starting at the
        /// expander column itself does not count.
        /// </summary>
        internal static bool HasContentAfterExpanderColumn(this RowClass rowClass)
        {
            if (rowClass.RowType == Enums.ROWS.EMPTY)
            {
                return false;
            }

            foreach (var cellPair in rowClass.Cells)
            {
                if (cellPair.Value.StartColumnIndex > cellPair.Value.WorksheetClass.ColumnIndexes.Expander)
                {
                    return true;
                }
            }

            return false;
        }

        //checks whether there's a sub header with the same outline level and same note number
        internal static bool HasSubHeaderSiblings(this RowClass rowClass)
        {
            // Rows without a chapter, and rows at outline level 0 or 1, never report siblings.
            if (rowClass == null || rowClass.ChapterClass == null || rowClass.OutlineLevel < 2)
            {
                return false;
            }

            // The search covers every chapter in every content section that shares this row's note
            // number. It skips the entry whose key equals this row's index and needs both the
            // SUB_HEADER type and an equal outline level.
            foreach (var sectionClass in rowClass.WorksheetClass.ContentSections)
            {
                foreach (var chapterClass in sectionClass.Chapters)
                {
                    if (chapterClass.NoteNumber == rowClass.ChapterClass.NoteNumber)
                    {
                        foreach (var paragraphClass in chapterClass.Paragraphs)
                        {
                            foreach (var keyValuePair in paragraphClass.Rows)
                            {
                                if (keyValuePair.Value.RowType == Enums.ROWS.SUB_HEADER && keyValuePair.Key != rowClass.RowIndex && keyValuePair.Value.OutlineLevel == rowClass.OutlineLevel)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        internal static void GetBulletCells(this RowClass rowClass)
        {
            //do not perform for empty classes
            if (rowClass.SectionClass == null || rowClass.RowType == Enums.ROWS.EMPTY)
            {
                return;
            }

            // The expander cell becomes a bullet only when all of these hold: the section is NOTES
            // or FINANCIALREPORTS; cells exist at the expander column and at expander plus
            // ColumnIndexOffset; the expander spans one column and its layout width is under 50;
            // its trimmed text is 1 to 5 characters and not "lid" or "mem" (case-insensitive); and
            // the neighbouring cell has text. For example, "a)" in a 20-unit expander beside text
            // becomes a bullet.
            if ((rowClass.SectionClass.SectionType == Enums.SECTIONS.NOTES || rowClass.SectionClass.SectionType == Enums.SECTIONS.FINANCIALREPORTS) && rowClass.Cells.TryGetValue(rowClass.WorksheetClass.ColumnIndexes.Expander, out CellClass expanderClass) && rowClass.Cells.TryGetValue(rowClass.WorksheetClass.ColumnIndexes.Expander + rowClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset, out CellClass cellClass) && expanderClass.ColumnSpan == 1 && rowClass.WorksheetClass.LayoutClassDictionary.TryGetValue(rowClass.WorksheetClass.Name, out WorksheetLayoutClass worksheetLayoutClass) && worksheetLayoutClass.ColumnWidths.TryGetValue(rowClass.WorksheetClass.ColumnIndexes.Expander, out XUnit expanderWidth) && expanderWidth < 50 && !string.IsNullOrEmpty(expanderClass.Text) && expanderClass.Text.Trim().Length <= 5 && !string.IsNullOrEmpty(cellClass.Text) && expanderClass.Text.Trim().ToLower() != "lid" && expanderClass.Text.Trim().ToLower() != "mem")
            {
                expanderClass.CellContent = Enums.CELL_CONTENTS.BULLET;
            }
        }

        /// <summary>
        /// Only ranges on the named source worksheet are checked, and each cell is looked up on
        /// that sheet by its address.
        /// </summary>
        internal static void GetOmitColumns(this RowClass rowClass, string sourceWorksheetName)
        {
            //check omitted data
            if (rowClass.WorksheetClass.OmitNamedRanges.Count > 0)
            {
                //iterate over cells and add columns for omit as we will remove content from these cells
                foreach (var cellPair in rowClass.Cells)
                {
                    // Columns already recorded skip the range scan entirely.
                    if (!rowClass.OmitColumns.Contains(cellPair.Value.StartColumnIndex))//doesn't exist yet
                    {
                        foreach (var omittedRange in rowClass.WorksheetClass.OmitNamedRanges)
                        {
                            if (omittedRange.Worksheet.Name == sourceWorksheetName)
                            {
                                var cell = rowClass.PreviewClass.Workbook.Worksheets[sourceWorksheetName].Cells[cellPair.Value.Address];

                                if (omittedRange.Intersect(cell) != null)//found the range
                                {
                                    // The break stops at the first matching range, so each column
                                    // is added at most once per call.
                                    rowClass.OmitColumns.Add(cellPair.Value.StartColumnIndex);//we only need the column index as the omit range is static
                                    break;
                                }
                                else if (omittedRange.Cells[omittedRange.RowCount - 1, 0].Row == rowClass.RowIndex - 1)
                                {
                                    rowClass.RowType = Enums.ROWS.EMPTY;

                                    //clear all the cells to make sure we don't get duplicate content because if the omit range is in the omit sheet then it's set but it's not a real row so we might break the draw process
                                    rowClass.Cells = new System.Collections.Generic.Dictionary<int, CellClass>();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like GetOmitColumns, but it uses the second-year named ranges and looks cells up
        /// on the worksheet's own name, without filtering ranges by sheet.
        /// </summary>
        internal static void GetSeconYearColumns(this RowClass rowClass)
        {
            if (rowClass.WorksheetClass.SecondYearNamedRanges.Count > 0)
            {
                foreach (var cellPair in rowClass.Cells)
                {
                    if (!rowClass.SecondYearColumns.Contains(cellPair.Value.StartColumnIndex))//doesn't exist yet
                    {
                        foreach (var secondYearRange in rowClass.WorksheetClass.SecondYearNamedRanges)
                        {
                            var cell = rowClass.PreviewClass.Workbook.Worksheets[rowClass.WorksheetClass.Name].Cells[cellPair.Value.Address];

                            if (secondYearRange.Intersect(cell) != null)//found the range
                            {
                                rowClass.SecondYearColumns.Add(cellPair.Value.StartColumnIndex);
                                break;
                            }
                            else if (secondYearRange.Cells[secondYearRange.RowCount - 1, 0].Row == rowClass.RowIndex - 1)
                            {
                                // As with omitted ranges, a range ending on the row just above
                                // empties this row and drops its cells.
                                rowClass.RowType = Enums.ROWS.EMPTY;

                                rowClass.Cells = new System.Collections.Generic.Dictionary<int, CellClass>();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CORPORATE sections never get extended borders. Other sheets qualify by exact lower-case
        /// name or by one of five lower-case prefixes; all other names return false.
        /// </summary>
        internal static bool ShouldGetExtendedBorders(this RowClass rowClass)
        {
            if (rowClass.SectionClass.SectionType == Enums.SECTIONS.CORPORATE)
            {
                return false;
            }

            switch (rowClass.WorksheetClass.Name.ToLower())
            {
                case "balance":
                case "cashflow":
                case "cflow":
                case "ct600":
                case "equity":
                case "equitycompany":
                case "equitygroup":
                case "itr14":
                case "manufacts":
                case "sofp":
                case "soce":
                case "socec":
                case "ratios":
                case "taxcalc":
                    return true;
                default:
                    break;
            }

            if (rowClass.WorksheetClass.Name.ToLower().StartsWith("accpolicies"))
            {
                return true;
            }

            if (rowClass.WorksheetClass.Name.ToLower().StartsWith("detailedis"))
            {
                return true;
            }

            if (rowClass.WorksheetClass.Name.ToLower().StartsWith("income"))
            {
                return true;
            }

            if (rowClass.WorksheetClass.Name.ToLower().StartsWith("notes"))
            {
                return true;
            }

            if (rowClass.WorksheetClass.Name.ToLower().StartsWith("soci"))
            {
                return true;
            }

            return false;
        }

        internal static void GetExtendedBorders(this RowClass rowClass)
        {
            //do this for some sheets only and is an on/off option
            if (rowClass.PreviewClass.PreviewOptions.ExtendHorizontalLines && rowClass.ShouldGetExtendedBorders())
            {
                // Each cell's top and bottom borders are moved onto the row: line style and colour
                // come from the last bordered cell in enumeration order, while weight is the
                // heaviest found, starting from Hairline.
                BorderClass topBorder = new BorderClass();
                BorderClass bottomBorder = new BorderClass();
                BorderWeight topWeight = BorderWeight.Hairline;
                BorderWeight bottomWeight = BorderWeight.Hairline;

                foreach (var cellPair in rowClass.Cells)
                {
                    if (cellPair.Value.TopBorder.LineStyle != LineStyle.None)
                    {
                        topBorder.LineStyle = cellPair.Value.TopBorder.LineStyle;
                        topBorder.Color = cellPair.Value.TopBorder.Color;

                        if (cellPair.Value.TopBorder.BorderWeight > topWeight)
                        {
                            topWeight = cellPair.Value.TopBorder.BorderWeight;
                        }

                        // The cell border is switched off so the line is drawn only once, by the
                        // row.
                        cellPair.Value.TopBorder.LineStyle = LineStyle.None;
                    }

                    if (cellPair.Value.BottomBorder.LineStyle != LineStyle.None)
                    {
                        bottomBorder.LineStyle = cellPair.Value.BottomBorder.LineStyle;
                        bottomBorder.Color = cellPair.Value.BottomBorder.Color;

                        if (cellPair.Value.BottomBorder.BorderWeight > bottomWeight)
                        {
                            bottomWeight = cellPair.Value.BottomBorder.BorderWeight;
                        }

                        cellPair.Value.BottomBorder.LineStyle = LineStyle.None;
                    }
                }

                topBorder.BorderWeight = topWeight;
                bottomBorder.BorderWeight = bottomWeight;

                // The row always receives fresh border objects here; if no cell had a border, they
                // keep BorderClass defaults with Hairline weight.
                rowClass.TopBorder = topBorder;
                rowClass.BottomBorder = bottomBorder;
            }
        }

        internal static bool HasCellsBetween(this RowClass rowClass, int startColumnIndex, int endColumnIndex)
        {
            foreach (var cellPair in rowClass.Cells)
            {
                // Both ends are inclusive, and only a cell's start column is tested, so a cell
                // starting left of the range but spanning into it does not count.
                if (cellPair.Value.StartColumnIndex >= startColumnIndex && cellPair.Value.StartColumnIndex <= endColumnIndex)
                {
                    return true;
                }
            }

            return false;
        }

        internal static bool ColumnHiddenOnChapterOrWorksheet(this RowClass rowClass, int columnIndex)
        {
            // The check is delegated entirely to the chapter.
            return rowClass.ChapterClass.ColumnHiddenOnChapterOrWorksheet(columnIndex);
        }

        internal static void ClearColumnVisibilityCells(this RowClass rowClass) 
        {
            switch (rowClass.RowType)
            {
                case Enums.ROWS.HEADER:
                case Enums.ROWS.SUB_HEADER:

                    foreach (var cellPair in rowClass.Cells)
                    {
                        // Only header and sub-header cells to the right of the note-number column
                        // are blanked, and only when their trimmed text is exactly "1", "0" or
                        // "."; other row types are left untouched.
                        if (cellPair.Key > rowClass.WorksheetClass.ColumnIndexes.NoteNumber && (cellPair.Value.Text.Trim().Equals("1") || cellPair.Value.Text.Trim().Equals("0") || cellPair.Value.Text.Trim().Equals(".")))
                        {
                            cellPair.Value.Text = string.Empty;
                        }
                    }

                    break;
                default:
                    break;
            }
        }
    }
}
