/*
 * Turns one SpreadsheetGear cell into a CellClass and then places and sizes that cell on a
 * PdfSharp page. GetCellProperties copies text, merge extent, content kind, font, alignment,
 * borders, hyperlink, signatory and XBRL tags, and calls GetEndColumnIndex and SetFontStyleName
 * itself. GetMergedWidth must run after it and before Layout, because Layout starts from
 * MergedWidth. Layout picks the CellLayoutClass for one orientation and sets its Left and Width by
 * preview type, section, worksheet and localization. It then measures the text height and raises
 * the cell and row heights. Fonts are cached on the PreviewClass under FontStyleName, and the
 * smaller helpers answer border, visibility and content questions from the copied values.
 */
using TalraLor.Classes;
using TalraLor.Classes.Arabic;
using TalraLor.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// Holds only static extension methods with no fields. All state they read or write lives on
    /// the CellClass, its layout objects, its chapter, its row and the PreviewClass font cache.
    /// </summary>
    internal static class CellClassExtensions
    {
        /// <summary>
        /// Returns the landscape layout only for Landscape; any other orientation value gets the
        /// portrait layout. Layout writes Width, Left and Height into the object returned here.
        /// </summary>
        internal static CellLayoutClass LayoutForOrientation(this CellClass cellClass, PdfSharp.PageOrientation pageOrientation)
        {
            return pageOrientation == PdfSharp.PageOrientation.Landscape ? cellClass.LayoutLandscape : cellClass.LayoutPortrait;
        }

        /// <summary>
        /// Makes the same choice, but takes the orientation from the cell's chapter instead of the
        /// caller, so the result follows whatever orientation the chapter holds at the time of the
        /// call.
        /// </summary>
        internal static CellLayoutClass LayoutForOrientation(this CellClass cellClass)
        {
            return cellClass.ChapterClass.PageOrientation == PdfSharp.PageOrientation.Landscape ? cellClass.LayoutLandscape : cellClass.LayoutPortrait;
        }

        /// <summary>
        /// Reads the range in a fixed order. Text comes first because the tick-mark and Arabic
        /// steps rewrite it. Then come span indexes, content kind, font, alignment, borders, link,
        /// signatory and tags. PreviewClass, WorksheetClass, RowClass and ChapterClass are read
        /// without null checks, so they must already be set on the cell.
        /// </summary>
        internal static void GetCellProperties(this CellClass cellClass, SpreadsheetGear.IRange cellRange)
        {
            // Drops the absolute markers, so "$B$4" is stored as "B4".
            cellClass.Address = cellRange.Address.Replace("$", String.Empty);
            // Placeholder only; SetFontStyleName overwrites it further down, once the font
            // properties are known.
            cellClass.FontStyleName = "Normal";


            // Uses the display text of the merge area's top-left cell, so every cell inside a
            // merge carries the merge's visible text. Trimming turns whitespace-only text into an
            // empty string, which later emptiness checks rely on.
            cellClass.Text = cellRange.MergeArea.Cells[0, 0].Text.Trim();
            // A wrapped cell whose row is taller than one and a half times the font size counts as
            // multi-line. With a 10 pt font, a 16 pt row passes (16 > 15) and a 15 pt row does
            // not. The text is then re-read from this range itself, not from the merge's top-left
            // cell, and passed through ReplaceMultipleSpacesWithNewLine.
            if (cellRange.WrapText && cellRange.RowHeight > (cellRange.Font.Size * 1.5))
            {
                cellClass.Text = cellRange.Text.ReplaceMultipleSpacesWithNewLine().Trim();
            }

            // Glyph conversion runs after the text has been chosen and split above, so it sees the
            // final line breaks.
            if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
            {
                cellClass.Text = ArabicGlyphConverter.ConvertToArabicGlyphs(cellClass.Text);
            }

            // The cell's own defined name wins. A merged cell without one falls back to the merge
            // area's name, and a plain unnamed cell leaves NamedRange as it was.
            if (cellRange.Name != null)
            {
                cellClass.NamedRange = cellRange.Name.Name;
            }
            else if (cellRange.MergeCells && cellRange.MergeArea.Name != null)
            {
                cellClass.NamedRange = cellRange.MergeArea.Name.Name;
            }

            // In lead schedules, a numeric cell in one of the tick columns is replaced by its mark
            // when its displayed text parses as a whole number that is a key of
            // TickMarksDictionary. Displayed text "3" becomes TickMarksDictionary[3]. Text such as
            // "3.0" fails the parse and the cell keeps its text.
            if (cellClass.PreviewClass.PreviewType == Enums.PREVIEWS.LEAD_SCHEDULES &&
                cellClass.PreviewClass.TickColumnIndexes.Contains(cellRange.Column) &&
                cellRange.ValueType == SpreadsheetGear.ValueType.Number &&
                Int32.TryParse(cellClass.Text, out Int32 tickValue) &&
                cellClass.PreviewClass.TickMarksDictionary.TryGetValue(tickValue, out string tickMark))
            {
                cellClass.Text = tickMark;
            }

            cellClass.MergeArea = cellRange.MergeArea;

            cellClass.StartColumnIndex = cellRange.Column;
            // Counts merge columns from this cell to the merge's right edge. For a merge over
            // columns 3 to 7 (ColumnCount 5), a cell at column 3 gets 5 and a cell at column 5
            // gets 5 - (5 - 3) = 3.
            cellClass.ColumnSpan = cellRange.Column == cellRange.MergeArea.Column ? cellRange.MergeArea.ColumnCount : cellRange.MergeArea.ColumnCount - (cellRange.Column - cellRange.MergeArea.Column);
            // Must follow the two assignments above, because GetEndColumnIndex reads
            // StartColumnIndex and ColumnSpan and stores the last visible column of the span.
            cellClass.GetEndColumnIndex();

            cellClass.StartRowIndex = cellRange.Row;
            // RowSpan is always the full height of the merge, whichever row this cell is on. A
            // cell at row 10 with RowSpan 3 gets EndRowIndex 12.
            cellClass.RowSpan = cellRange.MergeArea.RowCount;
            cellClass.EndRowIndex = cellClass.StartRowIndex + cellClass.RowSpan - 1;
            // Orientation is kept as read; CorrectAlignments later uses any non-zero value to
            // treat the text as rotated.
            cellClass.Orientation = cellRange.Orientation;
            cellClass.WrapText = cellRange.WrapText;

            // Content kind defaults to text and changes only for numeric values: 0 gives
            // NO_NUMBER, -5 gives NEGATIVE_NUMBER and 5 gives POSITIVE_NUMBER.
            // GetTextWithMarginWidth picks its margin from this kind, and Layout decides between
            // widening and hashing from it.
            cellClass.CellContent = Enums.CELL_CONTENTS.TEXT;
            if (cellRange.ValueType == SpreadsheetGear.ValueType.Number)
            {
                // A Number value type is read back as a Double, so this cast depends on the
                // ValueType check just above it.
                Double dvalue = (Double)cellRange.Value;
                if (dvalue == 0)
                {
                    cellClass.CellContent = Enums.CELL_CONTENTS.NO_NUMBER;
                }
                else
                {
                    cellClass.CellContent = dvalue < 0 ? Enums.CELL_CONTENTS.NEGATIVE_NUMBER : Enums.CELL_CONTENTS.POSITIVE_NUMBER;
                }
            }

            // Transparent and white interiors leave BackgroundColor unset. Any other fill is
            // stored as a hex string, which HasBackgroundColour tests later.
            if (cellRange.Interior.Color != SpreadsheetGear.Colors.Transparent && cellRange.Interior.Color != SpreadsheetGear.Colors.White)
            {
                cellClass.BackgroundColor = cellRange.Interior.Color.ColourToHex();
            }

            // On the worksheet named Response, a cell whose formula starts with "=IF(Director"
            // never wraps, whatever the sheet's own wrap setting.
            if (cellClass.WorksheetClass.Name == "Response" && cellRange.Formula.StartsWith("=IF(Director"))
            {
                cellClass.WrapText = false;
            }

            cellClass.FontName = cellRange.Font.Name;
            cellClass.FontSize = cellRange.Font.Size;
            cellClass.Italic = cellRange.Font.Italic;
            cellClass.Bold = cellRange.Font.Bold;
            // Underline counts only when the underline style is defined and is something other
            // than None.
            cellClass.Underline = cellRange.Font.UnderlineDefined && cellRange.Font.Underline != SpreadsheetGear.UnderlineStyle.None;
            cellClass.FontColor = cellRange.Font.Color.ColourToHex();

            // Hyperlinked cells in lead schedules are drawn as plain black text with no underline.
            // The link address itself is still stored further down.
            if (cellClass.PreviewClass.PreviewType == Enums.PREVIEWS.LEAD_SCHEDULES && cellRange.Hyperlinks.Count > 0)
            {
                cellClass.Underline = false;
                cellClass.FontColor = SpreadsheetGear.Colors.Black.ColourToHex();
            }

            // Runs after every font property, including the lead schedule override, so that the
            // cache key built from name, zoomed size, bold, italic and underline matches the font
            // the cell finally uses.
            cellClass.SetFontStyleName();

            // Resolves General alignment to a concrete side. Text goes left, or right in Arabic,
            // except that Arabic text in the note number column stays left. Any non-text value
            // goes right. Explicit alignments are kept as read.
            cellClass.HorizontalAlignment = cellRange.HorizontalAlignment;
            if (cellRange.HorizontalAlignment == SpreadsheetGear.HAlign.General)
            {
                if (cellRange.ValueType == SpreadsheetGear.ValueType.Text)
                {
                    if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                    {
                        if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
                        {
                            cellClass.HorizontalAlignment = SpreadsheetGear.HAlign.Left;
                        }
                        else
                        {
                            cellClass.HorizontalAlignment = SpreadsheetGear.HAlign.Right;
                        }
                    }
                    else
                    {
                        cellClass.HorizontalAlignment = SpreadsheetGear.HAlign.Left;
                    }
                }
                else
                {
                    cellClass.HorizontalAlignment = SpreadsheetGear.HAlign.Right;
                }
            }
            cellClass.VerticalAlignment = cellRange.VerticalAlignment;
            // CorrectAlignments needs both alignments already set, because for rotated text it
            // swaps their roles.
            cellClass.CorrectAlignments();

            // Each border is copied only when the merge area defines that edge and this cell lies
            // on that edge of the merge, so interior cells of a merge get no inner lines. The top
            // edge needs this cell's row to be the first row of the merge, and its values come
            // from this cell's own borders.
            if (cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeTop].LineStyleDefined && cellRange.Row == cellRange.MergeArea.Cells[0, 0].Row)
            {
                cellClass.TopBorder.LineStyle = cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeTop].LineStyle;
                cellClass.TopBorder.BorderWeight = cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeTop].Weight;
                // Border colours pass through their ARGB value to become System.Drawing colours.
                cellClass.TopBorder.Color = System.Drawing.Color.FromArgb(cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeTop].Color.ToArgb());
            }
            // The right edge compares the column reached ColumnCount - 1 steps from this cell with
            // the merge's last column. These match when this cell starts at the merge's first
            // column. Style, weight and colour come from the merge area rather than from this
            // cell.
            if (cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeRight].LineStyleDefined && cellRange.Cells[0, cellRange.MergeArea.ColumnCount - 1].Column == cellRange.MergeArea.Cells[0, cellRange.MergeArea.ColumnCount - 1].Column)
            {
                cellClass.RightBorder.LineStyle = cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeRight].LineStyle;
                cellClass.RightBorder.BorderWeight = cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeRight].Weight;
                cellClass.RightBorder.Color = System.Drawing.Color.FromArgb(cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeRight].Color.ToArgb());
            }
            // The bottom edge makes the same test on rows: RowCount - 1 rows down from this cell
            // must be the merge's last row. Its values are also taken from the merge area.
            if (cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeBottom].LineStyleDefined && cellRange.Cells[cellRange.MergeArea.RowCount - 1, 0].Row == cellRange.MergeArea.Cells[cellRange.MergeArea.RowCount - 1, 0].Row)
            {
                cellClass.BottomBorder.LineStyle = cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeBottom].LineStyle;
                cellClass.BottomBorder.BorderWeight = cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeBottom].Weight;
                cellClass.BottomBorder.Color = System.Drawing.Color.FromArgb(cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeBottom].Color.ToArgb());
            }
            // The left edge needs this cell to be in the merge's first column. Like the top edge,
            // it is read from this cell's own borders.
            if (cellRange.MergeArea.Borders[SpreadsheetGear.BordersIndex.EdgeLeft].LineStyleDefined && cellRange.Column == cellRange.MergeArea.Cells[0, 0].Column)
            {
                cellClass.LeftBorder.LineStyle = cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeLeft].LineStyle;
                cellClass.LeftBorder.BorderWeight = cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeLeft].Weight;
                cellClass.LeftBorder.Color = System.Drawing.Color.FromArgb(cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeLeft].Color.ToArgb());
            }

            // Only the address of the first hyperlink is kept; any further links on the range are
            // ignored.
            if (cellRange.Hyperlinks.Count > 0)
            {
                cellClass.Hyperlink = cellRange.Hyperlinks[0].Address;
            }

            // The signatory lookup runs only when the worksheet asks for signatures. Otherwise
            // Signatory keeps whatever value it already had.
            if (cellClass.WorksheetClass.GetSignatures)
            {
                cellClass.Signatory = cellRange.GetSignatory(cellClass);
            }

            // For XHTML export, XBRL tags stored under this row's GUID are attached when a tag
            // starts in this cell's column, or failing that when both share the same non-empty
            // named range. Because of the else-if, a tag that meets both tests is added once in a
            // pass.
            if (cellClass.PreviewClass.Export == Enums.EXPORTS.XHTML)
            {
                if (cellClass.PreviewClass.XBRLClass.CellTags.TryGetValue(cellClass.RowClass.RowGUID, out List<XBRLMappedTagClass> tagsForRow))
                {
                    foreach (XBRLMappedTagClass tagClass in tagsForRow)
                    {
                        if (tagClass.StartColumnIndex == cellClass.StartColumnIndex)
                        {
                            cellClass.XBRLTagClasses.Add(tagClass);
                        }
                        else if (!String.IsNullOrEmpty(tagClass.NamedRange) && cellClass.NamedRange == tagClass.NamedRange)
                        {
                            cellClass.XBRLTagClasses.Add(tagClass);
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Acts only on rotated text (Orientation not 0) and swaps the axes. The original vertical
        /// alignment decides the new horizontal one, and the original horizontal alignment decides
        /// the new vertical one. Both originals are saved first, so the second switch reads the old
        /// horizontal value, not the one just written. Orientation 90 with Bottom and Right becomes
        /// Left and Top; at Orientation -90, Bottom maps to Right instead.
        /// </summary>
        internal static void CorrectAlignments(this CellClass cellClass)
        {
            if (cellClass.Orientation != 0)
            {
                SpreadsheetGear.VAlign verticalAlignment = cellClass.VerticalAlignment;
                SpreadsheetGear.HAlign horizontalAlignment = cellClass.HorizontalAlignment;
                // The sign of Orientation decides which side Bottom and Top map to; centred,
                // distributed and justified vertical alignment all centre horizontally.
                switch (verticalAlignment)
                {
                    case SpreadsheetGear.VAlign.Bottom:
                        cellClass.HorizontalAlignment = cellClass.Orientation < 0 ? SpreadsheetGear.HAlign.Right : SpreadsheetGear.HAlign.Left;
                        break;
                    case SpreadsheetGear.VAlign.Center:
                    case SpreadsheetGear.VAlign.Distributed:
                    case SpreadsheetGear.VAlign.Justify:
                        cellClass.HorizontalAlignment = SpreadsheetGear.HAlign.Center;
                        break;
                    case SpreadsheetGear.VAlign.Top:
                        cellClass.HorizontalAlignment = cellClass.Orientation < 0 ? SpreadsheetGear.HAlign.Left : SpreadsheetGear.HAlign.Right;
                        break;
                    default:
                        break;
                }
                // Centred, centre-across, fill and distributed horizontal alignment all centre
                // vertically. General, left and justify go to the bottom, and right goes to the
                // top. Values not listed leave the vertical alignment unchanged.
                switch (horizontalAlignment)
                {
                    case SpreadsheetGear.HAlign.Center:
                    case SpreadsheetGear.HAlign.CenterAcrossSelection:
                    case SpreadsheetGear.HAlign.Fill:
                    case SpreadsheetGear.HAlign.Distributed:
                        cellClass.VerticalAlignment = SpreadsheetGear.VAlign.Center;
                        break;
                    case SpreadsheetGear.HAlign.General:
                    case SpreadsheetGear.HAlign.Left:
                    case SpreadsheetGear.HAlign.Justify:
                        cellClass.VerticalAlignment = SpreadsheetGear.VAlign.Bottom;
                        break;
                    case SpreadsheetGear.HAlign.Right:
                        cellClass.VerticalAlignment = SpreadsheetGear.VAlign.Top;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true unless the cell above is merged and this cell is also merged with a
        /// different cell count. Row 0 and unmerged cells always give true. A 3-cell merge above a
        /// 2-cell merge gives false, and two 2-cell merges give true. Only counts are compared, not
        /// shapes, so a 2x1 merge and a 1x2 merge count as equal.
        /// </summary>
        internal static bool CellAboveMergedDefined(this SpreadsheetGear.IRange cellRange)
        {
            bool cellAboveMergedDefined = true;
            if (cellRange.Row > 0)
            {
                if (cellRange.Worksheet.Cells[cellRange.Row - 1, cellRange.Column].MergeCells)
                {
                    if (cellRange.MergeCells)
                    {
                        cellAboveMergedDefined = cellRange.Worksheet.Cells[cellRange.Row - 1, cellRange.Column].MergeArea.CellCount == cellRange.MergeArea.CellCount;
                    }
                }
            }
            return cellAboveMergedDefined;
        }

        /// <summary>
        /// Reads the raw range borders, not the values copied onto CellClass. It is true only when
        /// the top edge has a style and the other three edges are None.
        /// </summary>
        internal static bool CellHasOnlyTopBorder(this SpreadsheetGear.IRange cellRange)
        {
            return cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeTop].LineStyle != SpreadsheetGear.LineStyle.None
                   && cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeRight].LineStyle == SpreadsheetGear.LineStyle.None
                   && cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeBottom].LineStyle == SpreadsheetGear.LineStyle.None
                   && cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeLeft].LineStyle == SpreadsheetGear.LineStyle.None;

        }

        /// <summary>
        /// True when any of the right, bottom or left edges has a style, ignoring the top. It is
        /// never true together with CellHasOnlyTopBorder, and a range with no borders fails both.
        /// </summary>
        internal static bool CellHasNonTopBorder(this SpreadsheetGear.IRange cellRange)
        {
            return cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeRight].LineStyle != SpreadsheetGear.LineStyle.None
                   || cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeBottom].LineStyle != SpreadsheetGear.LineStyle.None
                   || cellRange.Borders[SpreadsheetGear.BordersIndex.EdgeLeft].LineStyle != SpreadsheetGear.LineStyle.None;

        }

        /// <summary>
        /// A cell is worth drawing when it has text, a drawable background, a border or a
        /// signatory, checked in that order with the first hit returning. The text test rejects
        /// only null or empty, so a string of spaces would count.
        /// </summary>
        internal static bool ContentShouldBeIncluded(this CellClass cellClass)
        {
            if (!String.IsNullOrEmpty(cellClass.Text))
            {
                return true;
            }
            if (cellClass.HasBackgroundColour())
            {
                return true;
            }
            if (cellClass.HasBorders())
            {
                return true;
            }
            if (!string.IsNullOrEmpty(cellClass.Signatory))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Like the helpers below it, this reads the borders copied by GetCellProperties. A side
        /// that was never copied keeps whatever LineStyle its border object started with.
        /// </summary>
        internal static bool HasTopOrBottomBorders(this CellClass cellClass)
        {
            return cellClass.TopBorder.LineStyle != SpreadsheetGear.LineStyle.None || cellClass.BottomBorder.LineStyle != SpreadsheetGear.LineStyle.None;
        }

        internal static bool HasLeftOrRightBorders(this CellClass cellClass)
        {
            return cellClass.LeftBorder.LineStyle != SpreadsheetGear.LineStyle.None || cellClass.RightBorder.LineStyle != SpreadsheetGear.LineStyle.None;
        }

        /// <summary>
        /// True as soon as any one of the four copied sides has a style; a cell with no copied
        /// sides therefore depends on the starting LineStyle of each border object.
        /// </summary>
        internal static bool HasBorders(this CellClass cellClass)
        {
            return cellClass.TopBorder.LineStyle != SpreadsheetGear.LineStyle.None
                || cellClass.RightBorder.LineStyle != SpreadsheetGear.LineStyle.None
                || cellClass.BottomBorder.LineStyle != SpreadsheetGear.LineStyle.None
                || cellClass.LeftBorder.LineStyle != SpreadsheetGear.LineStyle.None;
        }

        /// <summary>
        /// Needs empty text as well as a left border with the other three sides None. Any text
        /// makes the result false, whatever the borders are.
        /// </summary>
        internal static bool HasOnlyLeftBorder(this CellClass cellClass)
        {
            return
                string.IsNullOrEmpty(cellClass.Text) &&
                (
                   cellClass.TopBorder.LineStyle == SpreadsheetGear.LineStyle.None
                && cellClass.RightBorder.LineStyle == SpreadsheetGear.LineStyle.None
                && cellClass.BottomBorder.LineStyle == SpreadsheetGear.LineStyle.None
                && cellClass.LeftBorder.LineStyle != SpreadsheetGear.LineStyle.None
                );
        }

        /// <summary>
        /// True only when the preview exists, background drawing is turned on and a colour is
        /// stored that is neither the manual page break colour nor transparent. GetCellProperties
        /// never stores transparent or white, so the transparent test matters only for values
        /// written elsewhere.
        /// </summary>
        internal static bool HasBackgroundColour(this CellClass cellClass)
        {
            if (cellClass.PreviewClass != null)
            {
                if (cellClass.PreviewClass.DrawBackgroundColors)
                {
                    if (!String.IsNullOrEmpty(cellClass.BackgroundColor))
                    {
                        if (cellClass.BackgroundColor == Statics.COLOUR.MANUAL_PAGE_BREAK.ColourToHex())
                        {
                            return false;
                        }
                        if (cellClass.BackgroundColor == SpreadsheetGear.Colors.Transparent.ColourToHex())
                        {
                            return false;
                        }

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Must be run again whenever name, size, zoom, bold, italic or underline change, because
        /// the resulting string is the key into the PreviewClass font cache.
        /// </summary>
        internal static void SetFontStyleName(this CellClass cellClass)
        {
            cellClass.FontStyleName = GetFontStyleName(cellClass);
        }

        /// <summary>
        /// Joins the name, the zoomed size and the style flags with underscores. Size 9 at zoom 2
        /// with only bold set gives the name followed by "_18_bold". The zoom comes from the
        /// chapter's layout for its current orientation. The size uses the default ToString, so it
        /// follows the current culture's number format and keeps any fraction.
        /// </summary>
        internal static string GetFontStyleName(this CellClass cellClass)
        {
            StringBuilder fontStyleName = new StringBuilder();

            fontStyleName.Append(cellClass.FontName);

            fontStyleName.Append("_" + ((cellClass.FontSize * cellClass.ChapterClass.LayoutForOrientation().Zoom).ToString()));

            if (cellClass.Bold)
            {
                fontStyleName.Append("_bold");
            }

            if (cellClass.Italic)
            {
                fontStyleName.Append("_italic");
            }

            if (cellClass.Underline)
            {
                fontStyleName.Append("_underline");
            }

            return fontStyleName.ToString();
        }

        /// <summary>
        /// Finds the last visible column inside the span. With StartColumnIndex 4, ColumnSpan 3 and
        /// column 6 hidden, columns 4 and 5 are visible and EndColumnIndex becomes 5. A one-column
        /// span ends at its start even if that column is hidden. A span whose columns are all
        /// hidden leaves 0.
        /// </summary>
        internal static void GetEndColumnIndex(this CellClass cellClass)
        {
            Int32 endColumnIndex = 0;
            if (cellClass.ColumnSpan == 1)
            {
                endColumnIndex = cellClass.StartColumnIndex;
            }
            else
            {
                // Walks every column of the span and keeps overwriting, so the last visible one
                // wins.
                for (Int32 columnIndex = cellClass.StartColumnIndex; columnIndex <= (cellClass.StartColumnIndex + cellClass.ColumnSpan) - 1; ++columnIndex)
                {
                    if (!cellClass.ColumnHiddenOnChapterOrWorksheet(columnIndex))
                    {
                        endColumnIndex = columnIndex;
                    }
                }
            }
            cellClass.EndColumnIndex = endColumnIndex;
        }

        /// <summary>
        /// Sums the unzoomed width of the cell. A single column uses its entry in the chapter's
        /// width table, or 0 if the entry is missing. A wider span adds the visible columns from
        /// StartColumnIndex to EndColumnIndex: columns 2 to 4 with widths 20, 30 and 40 and column
        /// 3 hidden give 60. EndColumnIndex must already be set. Any exception is swallowed and
        /// leaves whatever total had been reached.
        /// </summary>
        internal static void GetMergedWidth(this CellClass cellClass)
        {
            PdfSharp.Drawing.XUnit mergedCellWidth = 0;
            try
            {
                if (cellClass.ColumnSpan == 1)
                {
                    if (cellClass.ColumnWidths().TryGetValue(cellClass.StartColumnIndex, out PdfSharp.Drawing.XUnit columnIndexWidth))
                    {
                        mergedCellWidth = columnIndexWidth;
                    }
                }
                else
                {
                    foreach (KeyValuePair<Int32, PdfSharp.Drawing.XUnit> keyValuePair in cellClass.ColumnWidths().Where(x => x.Key >= cellClass.StartColumnIndex && x.Key <= cellClass.EndColumnIndex))
                    {
                        if (!cellClass.ColumnHiddenOnChapterOrWorksheet(keyValuePair.Key))
                        {
                            mergedCellWidth += keyValuePair.Value;
                        }
                    }
                }
            }
            catch
            {
            }
            cellClass.MergedWidth = mergedCellWidth;
        }

        /// <summary>
        /// Returns the cached font for this cell's FontStyleName, creating and caching one on first
        /// use, so all cells with the same key share one XFont instance.
        /// </summary>
        internal static PdfSharp.Drawing.XFont FontForCellClass(this CellClass cellClass)
        {
            return cellClass.CreateFontForCellClass();
        }

        /// <summary>
        /// The cache lives on PreviewClass.Fonts. A new font is built for the chapter's current
        /// orientation, which matches the zoom GetFontStyleName puts into the key. The lookup
        /// trusts FontStyleName, so it must be current when this is called.
        /// </summary>
        private static PdfSharp.Drawing.XFont CreateFontForCellClass(this CellClass cellClass)
        {
            PdfSharp.Drawing.XFont result;
            if (cellClass.PreviewClass.Fonts.ContainsKey(cellClass.FontStyleName))
            {
                result = cellClass.PreviewClass.Fonts[cellClass.FontStyleName];
            }
            else
            {
                result = cellClass.CreateXFont(cellClass.ChapterClass.PageOrientation);
                cellClass.PreviewClass.Fonts.Add(cellClass.FontStyleName, result);
            }
            return result;
        }

        /// <summary>
        /// Combines the style flags bitwise, starting from none, and sizes the font at FontSize
        /// times the zoom of the chosen orientation: 10 pt at zoom 1.5 gives 15 pt. Unicode
        /// encoding is requested for the PDF font. Unlike FontForCellClass, this always builds a
        /// new font and does not touch the cache.
        /// </summary>
        internal static PdfSharp.Drawing.XFont CreateXFont(this CellClass cellClass, PdfSharp.PageOrientation pageOrientation)
        {
            PdfSharp.Drawing.XFontStyleEx xFontStyle = 0;
            if (cellClass.Bold)
            {
                xFontStyle = PdfSharp.Drawing.XFontStyleEx.Bold;
            }
            if (cellClass.Italic)
            {
                xFontStyle |= PdfSharp.Drawing.XFontStyleEx.Italic;
            }
            if (cellClass.Underline)
            {
                xFontStyle |= PdfSharp.Drawing.XFontStyleEx.Underline;
            }
            var xPdfFontOptions = new PdfSharp.Drawing.XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode);
            return new PdfSharp.Drawing.XFont(cellClass.FontName, cellClass.FontSize * cellClass.ChapterClass.LayoutForOrientation(pageOrientation).Zoom, xFontStyle, xPdfFontOptions);
        }

        /// <summary>
        /// Returns the measured text width plus a margin on each side, with the margin chosen by
        /// content kind and scaled by the chapter's zoom. Text 30 wide with margin 2 at zoom 1.5
        /// gives 30 + 2 × 3 = 36. An unlisted content kind returns the bare width without margins.
        /// </summary>
        internal static PdfSharp.Drawing.XUnit GetTextWithMarginWidth(this CellClass cellClass)
        {
            // Measures with the cached font from FontForCellClass on the preview's shared graphics
            // object, so the zoom is already included in the width.
            PdfSharp.Drawing.XUnit textWidth = cellClass.PreviewClass.GFX.GetTextWidth(cellClass.FontForCellClass(), cellClass.Text);

            PdfSharp.Drawing.XUnit textMargin = Statics.XUNITS.ZERO;

            switch (cellClass.CellContent)
            {
                case Enums.CELL_CONTENTS.TEXT:
                    {
                        textMargin = Statics.XUNITS.CELL_TEXT_MARGIN;
                        break;
                    }
                case Enums.CELL_CONTENTS.NO_NUMBER:
                    {
                        textMargin = Statics.XUNITS.CELL_NO_NUMBER_MARGIN;
                        break;
                    }
                case Enums.CELL_CONTENTS.NEGATIVE_NUMBER:
                    {
                        textMargin = Statics.XUNITS.CELL_NEGATIVE_NUMBER_MARGIN;
                        break;
                    }
                case Enums.CELL_CONTENTS.POSITIVE_NUMBER:
                    {
                        textMargin = Statics.XUNITS.CELL_POSITIVE_NUMBER_MARGIN;
                        break;
                    }
                default:
                    {
                        return textWidth;
                    }
            }

            // Only the margin is zoomed here; the text width is already zoomed through the font
            // size.
            textMargin *= cellClass.ChapterClass.LayoutForOrientation().Zoom;
            return textWidth + textMargin * 2;
        }

        /// <summary>
        /// Reads the chapter's column widths, keyed by column index.
        /// </summary>
        internal static Dictionary<Int32, PdfSharp.Drawing.XUnit> ColumnWidths(this CellClass cellClass)
        {
            return cellClass.ChapterClass.ColumnWidths();
        }

        /// <summary>
        /// Reads the chapter's list of columns hidden on the worksheet; LayoutOmitNamedRanges uses
        /// it to ignore those columns.
        /// </summary>
        internal static List<Int32> WorksheetHiddenColumns(this CellClass cellClass)
        {
            return cellClass.ChapterClass.WorksheetHiddenColumns();
        }

        /// <summary>
        /// Positions and sizes one cell for one orientation. Left starts at the chapter's position
        /// for EdgeColumnIndex and Width at MergedWidth times zoom; preview type, section,
        /// worksheet and localization then adjust both. chapterClassOverride supplies only the
        /// column positions and spacer width, while zoom and widths still come from the cell's own
        /// chapter. If EdgeColumnIndex has no position, nothing changes. Afterwards the cell height
        /// and its row height are raised to the measured text height.
        /// </summary>
        internal static void Layout(this CellClass cellClass, PdfSharp.PageOrientation pageOrientation, Boolean previousCellWasBullet, ChapterClass chapterClassOverride = null, bool forceSecondPage = false)
        {
            Dictionary<Int32, PdfSharp.Drawing.XUnit> columnPositions = chapterClassOverride == null ? cellClass.ChapterClass.ColumnPositionsForOrientation(pageOrientation) : chapterClassOverride.ColumnPositionsForOrientation(pageOrientation);
            PdfSharp.Drawing.XUnit spacerWidth = chapterClassOverride == null ? cellClass.ChapterClass.SpacerWidthForOrientation(pageOrientation) : chapterClassOverride.SpacerWidthForOrientation(pageOrientation);
            if (columnPositions.TryGetValue(cellClass.EdgeColumnIndex, out PdfSharp.Drawing.XUnit columnIndexPosition))
            {
                CellLayoutClass cellLayoutClass = cellClass.LayoutForOrientation(pageOrientation);

                // MergedWidth must already be set by GetMergedWidth. This assignment replaces any
                // Width left from an earlier pass before the branches adjust it.
                cellLayoutClass.Width = cellClass.MergedWidth * cellClass.ChapterClass.LayoutForOrientation(pageOrientation).Zoom;

                switch (cellClass.PreviewClass.PreviewType)
                {
                    // AFS: text cells may widen to fit their text. Numeric cells are first hashed
                    // if they do not fit, and then widen to the measured width of whatever text
                    // remains.
                    case Enums.PREVIEWS.AFS:
                        {
                            PdfSharp.Drawing.XUnit textWithMarginWidth;
                            switch (cellClass.CellContent)
                            {
                                case Enums.CELL_CONTENTS.TEXT:
                                    {
                                        cellClass.ExpandWidthToFitText(cellLayoutClass);
                                        break;
                                    }
                                case Enums.CELL_CONTENTS.NO_NUMBER:
                                case Enums.CELL_CONTENTS.NEGATIVE_NUMBER:
                                case Enums.CELL_CONTENTS.POSITIVE_NUMBER:
                                    {
                                        // Hashing comes before measuring, so an overflowing 12345
                                        // is measured as ##### and the cell widens to fit the
                                        // hashes.
                                        cellClass.HashTextIfDoesNotFit(cellLayoutClass);
                                        textWithMarginWidth = cellClass.GetTextWithMarginWidth();
                                        cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, textWithMarginWidth);
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }

                            // Cover worksheets are laid out either automatically across the
                            // content area or by their own columns, depending on AutoLayoutCover.
                            if (cellClass.WorksheetClass.IsCoverWorksheet())
                            {
                                if (cellClass.PreviewClass.PreviewOptions.AutoLayoutCover)
                                {
                                    // Automatic layout starts every cover cell at ContentLeft and
                                    // ignores the chapter's column position.
                                    columnIndexPosition = cellClass.WorksheetClass.ContentLeft(true);
                                    if (cellClass.PreviewClass.Localization != Enums.LOCALIZATIONS.ARABIC)
                                    {
                                        // Non-Arabic cells right of the note number column start
                                        // after that column, but only when it is wider than 5 mm;
                                        // a narrower note column is not skipped.
                                        if (cellClass.EdgeColumnIndex > cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
                                        {
                                            if (cellClass.ColumnWidths().ContainsKey(cellClass.WorksheetClass.ColumnIndexes.NoteNumber))
                                            {
                                                if (cellClass.ColumnWidths()[cellClass.WorksheetClass.ColumnIndexes.NoteNumber] > PdfSharp.Drawing.XUnit.FromMillimeter(5))
                                                {
                                                    columnIndexPosition += cellClass.ColumnWidths()[cellClass.WorksheetClass.ColumnIndexes.NoteNumber];
                                                }
                                            }
                                        }
                                    }

                                    // The cell then runs from its start to the content right edge
                                    // of its section.
                                    cellLayoutClass.Width = cellClass.WorksheetClass.ContentRight(cellClass.SectionClass, pageOrientation) - columnIndexPosition;

                                    // A row with exactly two cells is split into halves. With
                                    // ContentLeft 50, ContentRight 450 and no note column offset,
                                    // each half is 200 wide, and a cell beyond column 3 starts at
                                    // 200 + 50 = 250.
                                    if (cellClass.RowClass.Cells.Count == 2)
                                    {
                                        if (cellClass.EdgeColumnIndex > 3)
                                        {
                                            columnIndexPosition = cellLayoutClass.Width / 2 + cellClass.WorksheetClass.ContentLeft(true);
                                        }
                                        cellLayoutClass.Width = cellLayoutClass.Width / 2;
                                    }
                                }
                                else
                                {
                                    // Without automatic layout, a cell gains the spacer width when
                                    // it is a single column in the expander column, or when its
                                    // span runs from at or before the expander to at or after it.
                                    if ((cellClass.ColumnSpan == 1 && cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander) || (cellClass.EdgeColumnIndex <= cellClass.WorksheetClass.ColumnIndexes.Expander && cellClass.EndColumnIndex >= cellClass.WorksheetClass.ColumnIndexes.Expander))
                                    {
                                        cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                    }
                                }
                            }
                            else
                            {
                                // Non-cover worksheets branch on the section type; section types
                                // not listed here keep the width and position found so far.
                                switch (cellClass.SectionClass.SectionType)
                                {
                                    case Enums.SECTIONS.CONTENT:
                                        {
                                            // In content sections, the cell that opens the wide
                                            // text area starts at HeaderLeft. That cell is the one
                                            // in the ContentEnd column on Arabic reports
                                            // worksheets and the one in the expander column
                                            // elsewhere. forceSecondPage is passed to HeaderLeft
                                            // negated.
                                            if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                                            {
                                                if (cellClass.WorksheetClass.IsReportsWorksheet())
                                                {
                                                    if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.ContentEnd)
                                                    {
                                                        columnIndexPosition = cellClass.WorksheetClass.HeaderLeft(!forceSecondPage);
                                                        
                                                        // Empty, multi-column or left-aligned cells stretch
                                                        // to ContentRight. A single-column text cell with
                                                        // any other alignment keeps its own width plus the
                                                        // spacer width.
                                                        if (String.IsNullOrEmpty(cellClass.Text) || cellClass.ColumnSpan > 1 || cellClass.HorizontalAlignment == SpreadsheetGear.HAlign.Left)
                                                        {
                                                            cellLayoutClass.Width = cellClass.WorksheetClass.ContentRight(cellClass.SectionClass, pageOrientation) - columnIndexPosition;
                                                        }
                                                        else
                                                        {
                                                            cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander)
                                                    {
                                                        columnIndexPosition = cellClass.WorksheetClass.HeaderLeft(!forceSecondPage);
                                                        if (String.IsNullOrEmpty(cellClass.Text) || cellClass.ColumnSpan > 1 || cellClass.HorizontalAlignment == SpreadsheetGear.HAlign.Left)
                                                        {
                                                            cellLayoutClass.Width = cellClass.WorksheetClass.ContentRight(cellClass.SectionClass, pageOrientation) - columnIndexPosition;
                                                        }
                                                        else
                                                        {
                                                            cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander)
                                                {
                                                    columnIndexPosition = cellClass.WorksheetClass.HeaderLeft(!forceSecondPage);
                                                    if (String.IsNullOrEmpty(cellClass.Text) || cellClass.ColumnSpan > 1 || cellClass.HorizontalAlignment == SpreadsheetGear.HAlign.Left)
                                                    {
                                                        cellLayoutClass.Width = cellClass.WorksheetClass.ContentRight(cellClass.SectionClass, pageOrientation) - columnIndexPosition;
                                                    }
                                                    else
                                                    {
                                                        cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    case Enums.SECTIONS.NOTES:
                                    case Enums.SECTIONS.NOTES_NO_LINE:
                                        {
                                            // The note number cell on a notes worksheet is placed
                                            // against the notes left margin. The result depends on
                                            // whether LeftNotes equals Left, whether LeftNotes
                                            // exceeds GutterLeft, whether numbers are left
                                            // aligned, and on localization.
                                            if (cellClass.WorksheetClass.IsNotesWorksheet() && cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
                                            {
                                                if (cellClass.PreviewClass.Margins.LeftNotes.Point == cellClass.PreviewClass.Margins.Left.Point)
                                                {
                                                    if (cellClass.PreviewClass.Margins.LeftNotes.Point > cellClass.PreviewClass.Margins.GutterLeft.Point)
                                                    {
                                                        // Left-aligned numbers fill from the gutter to
                                                        // LeftNotes plus padding, never less than
                                                        // NOTE_NUMBER_MINIMUM_WIDTH, and end at LeftNotes.
                                                        // With LeftNotes 70, GutterLeft 50 and padding 4,
                                                        // the width is 24 when that beats the minimum, and
                                                        // Left is 70 - 24 = 46.
                                                        if (cellClass.PreviewClass.PreviewOptions.LeftAlignNoteNumbers || cellClass.HorizontalAlignment != SpreadsheetGear.HAlign.Right)
                                                        {
                                                            cellLayoutClass.Width = Math.Max(Statics.XUNITS.NOTE_NUMBER_MINIMUM_WIDTH, (cellClass.PreviewClass.Margins.LeftNotes - cellClass.PreviewClass.Margins.GutterLeft) + Statics.XUNITS.NOTE_NUMBER_PADDING);
                                                            columnIndexPosition = cellClass.PreviewClass.Margins.LeftNotes - cellLayoutClass.Width;
                                                        }
                                                        else
                                                        {
                                                            // Right-aligned numbers take only their text width
                                                            // plus margins and padding, and also end exactly at
                                                            // LeftNotes.
                                                            cellLayoutClass.Width = cellClass.GetTextWithMarginWidth() + Statics.XUNITS.NOTE_NUMBER_PADDING;
                                                            columnIndexPosition = cellClass.PreviewClass.Margins.LeftNotes - cellLayoutClass.Width;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When LeftNotes does not exceed the gutter, Arabic
                                                        // cells take the right margin as their width and
                                                        // move right by that width less the column's own
                                                        // width. Other cells fill from x 0 to LeftNotes.
                                                        if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                                                        {
                                                            cellLayoutClass.Width = cellClass.PreviewClass.Margins.Right;
                                                            columnIndexPosition += cellLayoutClass.Width;
                                                            columnIndexPosition -= cellClass.ColumnWidths()[cellClass.EdgeColumnIndex];
                                                        }
                                                        else
                                                        {
                                                            cellLayoutClass.Width = cellClass.PreviewClass.Margins.LeftNotes;
                                                            columnIndexPosition = PdfSharp.Drawing.XUnit.Zero;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // When LeftNotes differs from Left, left-aligned
                                                    // numbers start at Left and reach past LeftNotes by
                                                    // the padding. Right-aligned ones again end at
                                                    // LeftNotes.
                                                    if (cellClass.PreviewClass.PreviewOptions.LeftAlignNoteNumbers || cellClass.HorizontalAlignment != SpreadsheetGear.HAlign.Right)
                                                    {
                                                        cellLayoutClass.Width = (cellClass.PreviewClass.Margins.LeftNotes - cellClass.PreviewClass.Margins.Left) + Statics.XUNITS.NOTE_NUMBER_PADDING;
                                                        columnIndexPosition = cellClass.PreviewClass.Margins.Left;
                                                    }
                                                    else
                                                    {
                                                        cellLayoutClass.Width = cellClass.GetTextWithMarginWidth() + Statics.XUNITS.NOTE_NUMBER_PADDING;
                                                        columnIndexPosition = cellClass.PreviewClass.Margins.LeftNotes - cellLayoutClass.Width;
                                                    }
                                                }
                                                // Note numbers always align to the top, and to the
                                                // left when LeftAlignNoteNumbers is set. This
                                                // overrides the alignment read from the sheet.
                                                cellClass.VerticalAlignment = SpreadsheetGear.VAlign.Top;
                                                if (cellClass.PreviewClass.PreviewOptions.LeftAlignNoteNumbers)
                                                {
                                                    cellClass.HorizontalAlignment = SpreadsheetGear.HAlign.Left;
                                                }
                                            }
                                            else if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander)
                                            {
                                                // Expander cells that hold numbers gain the spacer
                                                // width; text cells keep their width here.
                                                if (cellClass.CellContent != Enums.CELL_CONTENTS.TEXT)
                                                {
                                                    cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                }

                                                // A header or sub-header with no non-blank text in
                                                // later cells of its row takes the full content
                                                // width.
                                                if (cellClass.RowClass.RowType == Enums.ROWS.HEADER || cellClass.RowClass.RowType == Enums.ROWS.SUB_HEADER)
                                                {
                                                    if (!cellClass.HasContentToTheRight())
                                                    {
                                                        cellLayoutClass.Width = cellClass.WorksheetClass.ContentWidth(false, cellClass.SectionClass.PageOrientation);
                                                    }
                                                }
                                            }
                                            else if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander + cellClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset)
                                            {
                                                // After a bullet cell, the next column's cell moves
                                                // left by the spacer width and widens by the same
                                                // amount. Its right edge stays where it was, and its
                                                // text starts nearer the bullet.
                                                if (previousCellWasBullet)
                                                {
                                                    columnIndexPosition -= spacerWidth;
                                                    cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                }
                                            }

                                            // Arabic mirrors the cell within its column: Left
                                            // becomes the column's right edge minus the cell
                                            // width. A column at 300 that is 50 wide, with an
                                            // 80-wide cell, gives Left 270 and a right edge at
                                            // 350. This also applies to note number cells after
                                            // their own placement above.
                                            if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                                            {
                                                columnIndexPosition -= cellLayoutClass.Width;
                                                columnIndexPosition += cellClass.ColumnWidths()[cellClass.EdgeColumnIndex];
                                            }
                                            break;
                                        }
                                }
                            }

                            break;
                        }
                    // AFS_PLUS follows the same rules as the AFS case above, step for step.
                    case Enums.PREVIEWS.AFS_PLUS:
                        {
                            PdfSharp.Drawing.XUnit textWithMarginWidth;
                            switch (cellClass.CellContent)
                            {
                                case Enums.CELL_CONTENTS.TEXT:
                                    {
                                        cellClass.ExpandWidthToFitText(cellLayoutClass);
                                        break;
                                    }
                                case Enums.CELL_CONTENTS.NO_NUMBER:
                                case Enums.CELL_CONTENTS.NEGATIVE_NUMBER:
                                case Enums.CELL_CONTENTS.POSITIVE_NUMBER:
                                    {
                                        cellClass.HashTextIfDoesNotFit(cellLayoutClass);
                                        textWithMarginWidth = cellClass.GetTextWithMarginWidth();
                                        cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, textWithMarginWidth);
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }

                            if (cellClass.WorksheetClass.IsCoverWorksheet())
                            {
                                if (cellClass.PreviewClass.PreviewOptions.AutoLayoutCover)
                                {
                                    columnIndexPosition = cellClass.WorksheetClass.ContentLeft(true);
                                    if (cellClass.PreviewClass.Localization != Enums.LOCALIZATIONS.ARABIC)
                                    {
                                        if (cellClass.EdgeColumnIndex > cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
                                        {
                                            if (cellClass.ColumnWidths().ContainsKey(cellClass.WorksheetClass.ColumnIndexes.NoteNumber))
                                            {
                                                if (cellClass.ColumnWidths()[cellClass.WorksheetClass.ColumnIndexes.NoteNumber] > PdfSharp.Drawing.XUnit.FromMillimeter(5))
                                                {
                                                    columnIndexPosition += cellClass.ColumnWidths()[cellClass.WorksheetClass.ColumnIndexes.NoteNumber];
                                                }
                                            }
                                        }
                                    }

                                    cellLayoutClass.Width = cellClass.WorksheetClass.ContentRight(cellClass.SectionClass, pageOrientation) - columnIndexPosition;

                                    if (cellClass.RowClass.Cells.Count == 2)
                                    {
                                        if (cellClass.EdgeColumnIndex > 3)
                                        {
                                            columnIndexPosition = cellLayoutClass.Width / 2 + cellClass.WorksheetClass.ContentLeft(true);
                                        }
                                        cellLayoutClass.Width = cellLayoutClass.Width / 2;
                                    }
                                }
                                else
                                {
                                    if ((cellClass.ColumnSpan == 1 && cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander) || (cellClass.EdgeColumnIndex <= cellClass.WorksheetClass.ColumnIndexes.Expander && cellClass.EndColumnIndex >= cellClass.WorksheetClass.ColumnIndexes.Expander))
                                    {
                                        cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                    }
                                }
                            }
                            else
                            {
                                switch (cellClass.SectionClass.SectionType)
                                {
                                    case Enums.SECTIONS.CONTENT:
                                        {
                                            if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                                            {
                                                if (cellClass.WorksheetClass.IsReportsWorksheet())
                                                {
                                                    if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.ContentEnd)
                                                    {
                                                        columnIndexPosition = cellClass.WorksheetClass.HeaderLeft(!forceSecondPage);
                                                        if (String.IsNullOrEmpty(cellClass.Text) || cellClass.ColumnSpan > 1 || cellClass.HorizontalAlignment == SpreadsheetGear.HAlign.Left)
                                                        {
                                                            cellLayoutClass.Width = cellClass.WorksheetClass.ContentRight(cellClass.SectionClass, pageOrientation) - columnIndexPosition;
                                                        }
                                                        else
                                                        {
                                                            cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander)
                                                    {
                                                        columnIndexPosition = cellClass.WorksheetClass.HeaderLeft(!forceSecondPage);
                                                        if (String.IsNullOrEmpty(cellClass.Text) || cellClass.ColumnSpan > 1 || cellClass.HorizontalAlignment == SpreadsheetGear.HAlign.Left)
                                                        {
                                                            cellLayoutClass.Width = cellClass.WorksheetClass.ContentRight(cellClass.SectionClass, pageOrientation) - columnIndexPosition;
                                                        }
                                                        else
                                                        {
                                                            cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander)
                                                {
                                                    columnIndexPosition = cellClass.WorksheetClass.HeaderLeft(!forceSecondPage);
                                                    if (String.IsNullOrEmpty(cellClass.Text) || cellClass.ColumnSpan > 1 || cellClass.HorizontalAlignment == SpreadsheetGear.HAlign.Left)
                                                    {
                                                        cellLayoutClass.Width = cellClass.WorksheetClass.ContentRight(cellClass.SectionClass, pageOrientation) - columnIndexPosition;
                                                    }
                                                    else
                                                    {
                                                        cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    case Enums.SECTIONS.NOTES:
                                    case Enums.SECTIONS.NOTES_NO_LINE:
                                        {
                                            if (cellClass.WorksheetClass.IsNotesWorksheet() && cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
                                            {
                                                if (cellClass.PreviewClass.Margins.LeftNotes.Point == cellClass.PreviewClass.Margins.Left.Point)
                                                {
                                                    if (cellClass.PreviewClass.Margins.LeftNotes.Point > cellClass.PreviewClass.Margins.GutterLeft.Point)
                                                    {
                                                        if (cellClass.PreviewClass.PreviewOptions.LeftAlignNoteNumbers || cellClass.HorizontalAlignment != SpreadsheetGear.HAlign.Right)
                                                        {
                                                            cellLayoutClass.Width = Math.Max(Statics.XUNITS.NOTE_NUMBER_MINIMUM_WIDTH, (cellClass.PreviewClass.Margins.LeftNotes - cellClass.PreviewClass.Margins.GutterLeft) + Statics.XUNITS.NOTE_NUMBER_PADDING);
                                                            columnIndexPosition = cellClass.PreviewClass.Margins.LeftNotes - cellLayoutClass.Width;
                                                        }
                                                        else
                                                        {
                                                            cellLayoutClass.Width = cellClass.GetTextWithMarginWidth() + Statics.XUNITS.NOTE_NUMBER_PADDING;
                                                            columnIndexPosition = cellClass.PreviewClass.Margins.LeftNotes - cellLayoutClass.Width;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                                                        {
                                                            cellLayoutClass.Width = cellClass.PreviewClass.Margins.Right;
                                                            columnIndexPosition += cellLayoutClass.Width;
                                                            columnIndexPosition -= cellClass.ColumnWidths()[cellClass.EdgeColumnIndex];
                                                        }
                                                        else
                                                        {
                                                            cellLayoutClass.Width = cellClass.PreviewClass.Margins.LeftNotes;
                                                            columnIndexPosition = PdfSharp.Drawing.XUnit.Zero;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (cellClass.PreviewClass.PreviewOptions.LeftAlignNoteNumbers || cellClass.HorizontalAlignment != SpreadsheetGear.HAlign.Right)
                                                    {
                                                        cellLayoutClass.Width = (cellClass.PreviewClass.Margins.LeftNotes - cellClass.PreviewClass.Margins.Left) + Statics.XUNITS.NOTE_NUMBER_PADDING;
                                                        columnIndexPosition = cellClass.PreviewClass.Margins.Left;
                                                    }
                                                    else
                                                    {
                                                        cellLayoutClass.Width = cellClass.GetTextWithMarginWidth() + Statics.XUNITS.NOTE_NUMBER_PADDING;
                                                        columnIndexPosition = cellClass.PreviewClass.Margins.LeftNotes - cellLayoutClass.Width;
                                                    }
                                                }
                                                cellClass.VerticalAlignment = SpreadsheetGear.VAlign.Top;
                                                if (cellClass.PreviewClass.PreviewOptions.LeftAlignNoteNumbers)
                                                {
                                                    cellClass.HorizontalAlignment = SpreadsheetGear.HAlign.Left;
                                                }
                                            }
                                            else if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander)
                                            {
                                                if (cellClass.CellContent != Enums.CELL_CONTENTS.TEXT)
                                                {
                                                    cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                }

                                                if (cellClass.RowClass.RowType == Enums.ROWS.HEADER || cellClass.RowClass.RowType == Enums.ROWS.SUB_HEADER)
                                                {
                                                    if (!cellClass.HasContentToTheRight())
                                                    {
                                                        cellLayoutClass.Width = cellClass.WorksheetClass.ContentWidth(false, cellClass.SectionClass.PageOrientation);
                                                    }
                                                }
                                            }
                                            else if (cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.Expander + cellClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset)
                                            {
                                                if (previousCellWasBullet)
                                                {
                                                    columnIndexPosition -= spacerWidth;
                                                    cellLayoutClass.Width = cellLayoutClass.Width + spacerWidth;
                                                }
                                            }

                                            if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                                            {
                                                columnIndexPosition -= cellLayoutClass.Width;
                                                columnIndexPosition += cellClass.ColumnWidths()[cellClass.EdgeColumnIndex];
                                            }
                                            break;
                                        }
                                }
                            }
                            break;
                        }
                    // Scales the width by the chapter's Proportion, never shrinking when
                    // Proportion is above 1: width 100 becomes 125 at 1.25 and 80 at 0.8. A
                    // Proportion of exactly 1 leaves the width unchanged. Text cells may then
                    // widen to fit.
                    case Enums.PREVIEWS.PROPORTIONED:
                        {
                            if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                            {
                                if (cellClass.ChapterClass.Proportion.Point > 1)
                                {
                                    cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                }
                                else
                                {
                                    cellLayoutClass.Width = cellLayoutClass.Width * cellClass.ChapterClass.Proportion;
                                }
                                cellClass.ExpandWidthToFitText(cellLayoutClass);
                                // Arabic cells are right-aligned to the scaled column. Left moves
                                // right by the column width times Proportion, then back by the
                                // final cell width.
                                columnIndexPosition += cellClass.ColumnWidths()[cellClass.EdgeColumnIndex] * cellClass.ChapterClass.Proportion;
                                columnIndexPosition -= cellLayoutClass.Width;
                            }
                            else
                            {
                                if (cellClass.ChapterClass.Proportion.Point > 1)
                                {
                                    cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                }
                                else
                                {
                                    cellLayoutClass.Width = cellLayoutClass.Width * cellClass.ChapterClass.Proportion;
                                }
                                cellClass.ExpandWidthToFitText(cellLayoutClass);
                            }
                            break;
                        }
                    // Lead schedules combine fixed slots for the label and value cells with
                    // proportioned columns. Every other width grows by Proportion when it is above
                    // 1 and never shrinks, because of the Math.Max.
                    case Enums.PREVIEWS.LEAD_SCHEDULES:
                        {
                            switch (cellClass.SectionClass.SectionType)
                            {
                                case Enums.SECTIONS.CONTENT:
                                    {
                                        if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                                        {
                                            // In Arabic, cells at or right of the expander that
                                            // span several columns run from ContentLeft plus two
                                            // label widths to ContentRight, and are forced to
                                            // wrap.
                                            if (cellClass.EdgeColumnIndex >= cellClass.WorksheetClass.ColumnIndexes.Expander)
                                            {
                                                if (cellClass.ColumnSpan > 1)
                                                {
                                                    columnIndexPosition = cellClass.WorksheetClass.ContentLeft(false) +
                                                                          Statics.XUNITS.LEAD_SCHEDULE_LABEL_WIDTH +
                                                                          Statics.XUNITS.LEAD_SCHEDULE_LABEL_WIDTH;

                                                    PdfSharp.Drawing.XUnit columnIndexEndPosition = cellClass.WorksheetClass.ContentRight(false, cellClass.SectionClass.PageOrientation);

                                                    cellLayoutClass.Width = columnIndexEndPosition - columnIndexPosition;
                                                    cellClass.WrapText = true;
                                                }
                                                else
                                                {
                                                    cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                                }
                                            }
                                            else
                                            {
                                                if (!String.IsNullOrEmpty(cellClass.NamedRange))
                                                {
                                                    switch (cellClass.NamedRange)
                                                    {
                                                        // The named label and value cells get fixed slots on
                                                        // the left. Values sit at ContentLeft with the value
                                                        // width, and labels start one label width further
                                                        // right.
                                                        case "ClerkLabel":
                                                        case "ManagerLabel":
                                                        case "PartnerLabel":
                                                            {
                                                                cellLayoutClass.Width = Statics.XUNITS.LEAD_SCHEDULE_LABEL_WIDTH;
                                                                columnIndexPosition = cellClass.WorksheetClass.ContentLeft(false) + Statics.XUNITS.LEAD_SCHEDULE_LABEL_WIDTH;
                                                                break;
                                                            }
                                                        case "ClerkValue":
                                                        case "ManagerValue":
                                                        case "PartnerValue":
                                                            {
                                                                cellLayoutClass.Width = Statics.XUNITS.LEAD_SCHEDULE_VALUE_WIDTH;
                                                                columnIndexPosition = cellClass.WorksheetClass.ContentLeft(false);
                                                                break;
                                                            }
                                                        default:
                                                            {
                                                                cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                                                break;
                                                            }
                                                    }
                                                }
                                                else
                                                {
                                                    cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                                }
                                            }
                                            break;

                                        }
                                        else
                                        {
                                            // Non-Arabic mirrors this. Spanning cells that start
                                            // at or before the note number column keep their
                                            // column start, end a label width and a value width
                                            // short of ContentRight, and are forced to wrap.
                                            if (cellClass.StartColumnIndex <= cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
                                            {
                                                if (cellClass.ColumnSpan > 1)
                                                {
                                                    PdfSharp.Drawing.XUnit columnIndexEndPosition =
                                                        cellClass.WorksheetClass.ContentRight(false, cellClass.SectionClass.PageOrientation) -
                                                        Statics.XUNITS.LEAD_SCHEDULE_LABEL_WIDTH -
                                                        Statics.XUNITS.LEAD_SCHEDULE_VALUE_WIDTH;

                                                    cellLayoutClass.Width = columnIndexEndPosition - columnIndexPosition;
                                                    cellClass.WrapText = true;
                                                }
                                                else
                                                {
                                                    cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                                }
                                            }
                                            else
                                            {
                                                if (!String.IsNullOrEmpty(cellClass.NamedRange))
                                                {
                                                    switch (cellClass.NamedRange)
                                                    {
                                                        // Values sit flush against ContentRight, and labels
                                                        // sit directly left of the value slot.
                                                        case "ClerkLabel":
                                                        case "ManagerLabel":
                                                        case "PartnerLabel":
                                                            {
                                                                cellLayoutClass.Width = Statics.XUNITS.LEAD_SCHEDULE_LABEL_WIDTH;
                                                                columnIndexPosition = cellClass.WorksheetClass.ContentRight(false, cellClass.SectionClass.PageOrientation) - cellLayoutClass.Width - Statics.XUNITS.LEAD_SCHEDULE_VALUE_WIDTH;
                                                                break;
                                                            }
                                                        case "ClerkValue":
                                                        case "ManagerValue":
                                                        case "PartnerValue":
                                                            {
                                                                cellLayoutClass.Width = Statics.XUNITS.LEAD_SCHEDULE_VALUE_WIDTH;
                                                                columnIndexPosition = cellClass.WorksheetClass.ContentRight(false, cellClass.SectionClass.PageOrientation) - cellLayoutClass.Width;
                                                                break;
                                                            }
                                                        default:
                                                            {
                                                                cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                                                break;
                                                            }
                                                    }
                                                }
                                                else
                                                {
                                                    cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                // Notes sections in lead schedules only apply the proportional
                                // growth.
                                case Enums.SECTIONS.NOTES:
                                case Enums.SECTIONS.NOTES_NO_LINE:
                                    {
                                        cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, cellLayoutClass.Width * cellClass.ChapterClass.Proportion);
                                        break;
                                    }
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // Left is written once after all branches, so an unmatched preview type keeps the
                // chapter's column position and the zoomed merged width.
                cellLayoutClass.Left = columnIndexPosition;

                // The measuring box is as wide as the cell, clamped at 0 so a negative width never
                // reaches the measurement, and has unbounded height.
                PdfSharp.Drawing.XRect xRect = new PdfSharp.Drawing.XRect(0, 0, Math.Max(0, cellLayoutClass.Width), Double.MaxValue);

                // Single-line cells are measured with "X", so their height is one line of the font
                // whatever their length. This applies to lead schedules in Truncate mode and, in
                // other non-proportioned previews, to any cell that does not wrap. Proportioned
                // previews always measure the full text.
                string textToMeasure = cellClass.Text;
                switch (cellClass.PreviewClass.PreviewType)
                {
                    case Enums.PREVIEWS.PROPORTIONED:
                        break;
                    case Enums.PREVIEWS.LEAD_SCHEDULES:
                        {
                            if (cellClass.PreviewClass.PreviewOptions.LeadsTextFit == "Truncate")
                            {
                                textToMeasure = "X";
                            }
                            break;
                        }
                    default:
                        {
                            if (!cellClass.WrapText)
                            {
                                textToMeasure = "X";
                            }
                            break;
                        }
                }
                // The height comes from a newly built font for the requested orientation, not the
                // cached one, and from the width of the indentation rectangle, plus 0.6 mm.
                var height = cellClass.PreviewClass.GetTextHeight(cellClass.CreateXFont(pageOrientation), textToMeasure, xRect.GetTextIndentationRectangle(cellClass, pageOrientation).Width) + PdfSharp.Drawing.XUnit.FromMillimeter(.6);

                switch (cellClass.SectionClass.SectionType)
                {
                    case Enums.SECTIONS.NOTES:
                    case Enums.SECTIONS.NOTES_NO_LINE:
                        {
                            // Notes sections add half of the configured line padding to each cell.
                            height += cellClass.PreviewClass.PreviewOptions.LinePadding / 2;
                            break;
                        }
                }

                // Height only ever grows, so a cell laid out more than once keeps the larger
                // value.
                cellLayoutClass.Height = Math.Max(cellLayoutClass.Height, height);

                var rowLayoutClass = cellClass.RowClass.LayoutForOrientation(pageOrientation);
                // Only single-row cells push their row's height. A cell spanning rows raises the
                // row to RowClass.RowHeight instead, so a tall merged cell does not inflate its
                // first row.
                if (cellClass.RowSpan == 1)
                {
                    rowLayoutClass.Height = Math.Max(rowLayoutClass.Height, cellLayoutClass.Height);
                }
                else
                {
                    rowLayoutClass.Height = Math.Max(rowLayoutClass.Height, cellClass.RowClass.RowHeight);
                }
            }
        }

        /// <summary>
        /// When the row omits some columns, a cell starting in one of them is marked Skip. A cell
        /// starting strictly between the first and last entries of OmitColumns is right-aligned
        /// instead. Cells outside that range are untouched. First and Last follow the list order,
        /// not the smallest and largest index.
        /// </summary>
        internal static void LayoutOmitNamedRanges(this CellClass cellClass, PdfSharp.PageOrientation pageOrientation)
        {
            if (cellClass.RowClass.OmitColumns.Count > 0)
            {
                if (cellClass.RowClass.OmitColumns.Contains(cellClass.StartColumnIndex))
                {
                    cellClass.Skip = true;
                }
                else if (cellClass.StartColumnIndex > cellClass.RowClass.OmitColumns.First() && cellClass.StartColumnIndex < cellClass.RowClass.OmitColumns.Last())
                {
                    var cellLayoutClass = cellClass.LayoutForOrientation(pageOrientation);

                    // Left is ContentRight minus the cell width, minus the widths of later columns
                    // that are shown on the worksheet, not omitted, and not beyond
                    // LastContentColumnIndex. With ContentRight 500, width 60 and later columns of
                    // 40 and 50, Left is 350.
                    PdfSharp.Drawing.XUnit columnIndexPosition = cellClass.WorksheetClass.ContentRight(false, cellClass.SectionClass.PageOrientation) - cellLayoutClass.Width;
                    foreach (KeyValuePair<Int32, PdfSharp.Drawing.XUnit> keyValuePair in cellClass.ColumnWidths())
                    {
                        if (keyValuePair.Key > cellClass.StartColumnIndex)
                        {
                            if (!cellClass.WorksheetHiddenColumns().Contains(keyValuePair.Key))
                            {
                                if (!cellClass.RowClass.OmitColumns.Contains(keyValuePair.Key))
                                {
                                    if (keyValuePair.Key <= cellClass.ChapterClass.LastContentColumnIndex)
                                    {
                                        columnIndexPosition -= keyValuePair.Value;
                                    }
                                }
                            }
                        }
                    }

                    cellLayoutClass.Left = columnIndexPosition;
                }
            }
        }

        /// <summary>
        /// Any cell that starts in one of the row's second-year columns is marked Skip; no position
        /// or width is changed.
        /// </summary>
        internal static void LayoutSecondYearNamedRanges(this CellClass cellClass, PdfSharp.PageOrientation pageOrientation)
        {
            if (cellClass.RowClass.SecondYearColumns.Count > 0)
            {
                if (cellClass.RowClass.SecondYearColumns.Contains(cellClass.StartColumnIndex))
                {
                    cellClass.Skip = true;
                }
            }
        }

        /// <summary>
        /// True when any cell in the same row that starts further right has non-blank text after
        /// trimming. A cell with null Text throws on Trim, and the catch turns that into false for
        /// the whole check.
        /// </summary>
        internal static Boolean HasContentToTheRight(this CellClass cellClass)
        {
            try
            {
                foreach (KeyValuePair<Int32, CellClass> keyValuePair in cellClass.RowClass.Cells)
                {
                    if (keyValuePair.Value.StartColumnIndex > cellClass.StartColumnIndex)
                    {
                        if (!String.IsNullOrEmpty(keyValuePair.Value.Text.Trim()))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Widens only. It acts when the preview does not restrict cells to their column width, the
        /// cell does not wrap and it has text; the width then becomes at least the measured text
        /// plus margins.
        /// </summary>
        internal static void ExpandWidthToFitText(this CellClass cellClass, CellLayoutClass cellLayoutClass)
        {
            if (!cellClass.PreviewClass.PreviewOptions.RestrictToColumnWidth)
            {
                if (!cellClass.WrapText)
                {
                    if (!String.IsNullOrEmpty(cellClass.Text))
                    {
                        PdfSharp.Drawing.XUnit textWithMarginWidth = cellClass.GetTextWithMarginWidth();
                        cellLayoutClass.Width = Math.Max(cellLayoutClass.Width, textWithMarginWidth);
                    }
                }
            }
        }

        /// <summary>
        /// Numbers that do not fit become a run of # of the same length drawn in red, so "12345"
        /// becomes "#####". Cells with white or transparent font, wrapping cells, empty text and
        /// text content are left alone. Text itself is replaced, so any later measurement sees the
        /// hashes.
        /// </summary>
        internal static void HashTextIfDoesNotFit(this CellClass cellClass, CellLayoutClass cellLayoutClass)
        {
            if (!(cellClass.FontColor == SpreadsheetGear.Colors.White.ColourToHex() || cellClass.FontColor == SpreadsheetGear.Colors.Transparent.ColourToHex()))
            {
                if (!cellClass.WrapText)
                {
                    if (!String.IsNullOrEmpty(cellClass.Text))
                    {
                        if (cellClass.CellContent != Enums.CELL_CONTENTS.TEXT)
                        {
                            if (cellClass.GetTextWithMarginWidth() > cellLayoutClass.Width)
                            {
                                cellClass.Text = new string('#', cellClass.Text.Length);
                                cellClass.FontColor = SpreadsheetGear.Colors.Red.ColourToHex();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs its checks in order: the Skip flag, then a hidden start column, then landscape
        /// hiding in content sections on a landscape page. Last, a note number cell of a sub-header
        /// without siblings is hidden when OmitLoneSubNoteNumbers is set. A cell that passes all
        /// checks is visible.
        /// </summary>
        internal static Boolean IsVisibleInPreview(this CellClass cellClass)
        {
            if (cellClass.Skip)
            {
                return false;
            }
            if (cellClass.ColumnHiddenOnChapterOrWorksheet(cellClass.StartColumnIndex))
            {
                return false;
            }
            if (cellClass.HiddenOnLandscape)
            {
                if (cellClass.SectionClass.SectionType == Enums.SECTIONS.CONTENT)
                {
                    if (cellClass.SectionClass.PageOrientation == PdfSharp.PageOrientation.Landscape)
                    {
                        return false;
                    }
                }
            }

            if (cellClass.RowClass.RowType == Enums.ROWS.SUB_HEADER)
            {
                if (cellClass.PreviewClass.PreviewOptions.OmitLoneSubNoteNumbers)
                {
                    if (cellClass.StartColumnIndex == cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
                    {
                        if (!cellClass.RowClass.HasSubHeaderSiblings())
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Hides nothing while LivePreviewGUID is set. Otherwise a cell marked HiddenOnLandscape is
        /// hidden on each page listed in TaxYearHeaderPagesToHide.
        /// </summary>
        internal static Boolean ShouldBeHiddenOnPage(this CellClass cellClass, Int32 pageNumber)
        {
            if (String.IsNullOrEmpty(cellClass.PreviewClass.LivePreviewGUID))
            {
                if (cellClass.PreviewClass.TaxYearHeaderPagesToHide.Count > 0)
                {
                    if (cellClass.HiddenOnLandscape)
                    {
                        if (cellClass.PreviewClass.TaxYearHeaderPagesToHide.Contains(pageNumber))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A null row means the cell is not hidden. Otherwise, cells whose start column is in the
        /// HiddenColumns of the given row's chapter are hidden, and only when NotesHeaderSpacing is
        /// "FirstRow".
        /// </summary>
        internal static Boolean ShouldBeHiddenForChapter(this CellClass cellClass, RowClass rowClass)
        {
            if (rowClass != null)
            {
                if (rowClass.PreviewClass.PreviewOptions.NotesHeaderSpacing == "FirstRow")
                {
                    if (rowClass.ChapterClass.HiddenColumns.Contains(cellClass.StartColumnIndex))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Passes through to the chapter. GetEndColumnIndex, GetMergedWidth and IsVisibleInPreview
        /// all ask about hidden columns through this method.
        /// </summary>
        internal static Boolean ColumnHiddenOnChapterOrWorksheet(this CellClass cellClass, Int32 columnIndex)
        {
            return cellClass.ChapterClass.ColumnHiddenOnChapterOrWorksheet(columnIndex);
        }

        /// <summary>
        /// Flips a value between plain and bracketed form: "123" becomes "(123)" and "(123)"
        /// becomes "123". Blank text and a lone "-" are returned unchanged.
        /// </summary>
        internal static string OppositeTextValue(this CellClass cellClass)
        {
            if (string.IsNullOrWhiteSpace(cellClass.Text))
            {
                return cellClass.Text;
            }
            if (cellClass.Text.Trim() == "-")
            {
                return cellClass.Text;
            }
            // Any text containing both brackets anywhere loses all of them, so "a (b) c" becomes
            // "a b c".
            if (cellClass.Text.Contains("(") && cellClass.Text.Contains(")"))
            {
                return cellClass.Text.Replace("(", "").Replace(")", "");
            }
            // The text is trimmed before it is wrapped, so " 5 " becomes "(5)".
            return "(" + cellClass.Text.Trim() + ")";
        }
    }
}
