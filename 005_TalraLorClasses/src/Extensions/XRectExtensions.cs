/*
 * Computes the box that cell text is drawn in. The rectangle is first inset from its edges by a
 * margin chosen from content type and zoom. For a cell, the box is then placed vertically, or
 * horizontally for rotated text, according to the cell's alignment using measured text heights.
 * Finally it is nudged down by line padding in notes and annexure sections. The cell overload
 * calls the general overload for the inset and PreviewClass.GetTextHeight for the measurement.
 */
using TalraLor.Classes.Preview;
using static TalraLor.Classes.Enums;
using PdfSharp;
using PdfSharp.Drawing;
using SpreadsheetGear;

namespace TalraLor.Classes.Extensions
{
    internal static class XRectExtensions
    {
        internal static XRect GetTextIndentationRectangle(this XRect rectangle, CellClass cellClass, PageOrientation pageOrientation)
        {
            // Empty text is drawn in the untouched rectangle.
            if (string.IsNullOrEmpty(cellClass.Text))
            {
                return rectangle;
            }

            // Horizontal text in a rectangle no wider than the indentation threshold keeps its
            // full width.
            if (cellClass.Orientation == 0 && rectangle.Width <= Statics.XUNITS.RECTANGLE_WIDTH_FOR_TEXT_INDENTATION)
            {
                return rectangle;
            }

            XRect textRectangle;
            switch (cellClass.PreviewClass.PreviewType)
            {
                case PREVIEWS.PROPORTIONED:
                case PREVIEWS.NON_DW_PREVIEW:
                    // In proportioned and non-DW previews only, note-number cells are not inset
                    // when note numbers are left-aligned and the notes indent is positive.
                    if (cellClass.PreviewClass.PreviewOptions.LeftAlignNoteNumbers && cellClass.EdgeColumnIndex == cellClass.WorksheetClass.ColumnIndexes.NoteNumber && cellClass.PreviewClass.MarginLeftNotesIndent > 0)
                    {
                        return rectangle;
                    }
                    break;
            }

            // Zoom comes from the section's layout, so the margins scale with the page.
            textRectangle = rectangle.GetTextIndentationRectangle(cellClass.CellContent, cellClass.HorizontalAlignment, cellClass.Orientation, cellClass.SectionClass.LayoutForOrientation().Zoom);
            if (cellClass.Orientation == 0)
            {
                // Top alignment keeps the inset rectangle's position; only center and bottom
                // alignment move it.
                switch (cellClass.VerticalAlignment)
                {
                    case VAlign.Center:
                        // Single-row cells use the height stored in the cell's layout, while cells
                        // spanning rows measure the text at the rectangle's width. For example, a
                        // 30-point-high rectangle at top 100 with 12 points of text gets a box
                        // starting at 109.
                        if (cellClass.RowSpan == 1)
                        {
                            XUnit verticalCenter = rectangle.Top + (rectangle.Height - cellClass.LayoutForOrientation(pageOrientation).Height) / 2;
                            textRectangle = new XRect(textRectangle.X, verticalCenter, textRectangle.Width, cellClass.LayoutForOrientation(pageOrientation).Height);
                        }
                        else
                        {
                            XUnit textHeight = cellClass.PreviewClass.GetTextHeight(cellClass.FontForCellClass(), cellClass.Text, rectangle.Width);
                            XUnit verticalCenter = rectangle.Top + (rectangle.Height - textHeight) / 2;
                            textRectangle = new XRect(textRectangle.X, verticalCenter, textRectangle.Width, textHeight);
                        }
                        break;

                    case VAlign.Bottom:
                        if (cellClass.RowSpan == 1)
                        {
                            XUnit bottomTop = rectangle.Top + rectangle.Height - cellClass.LayoutForOrientation(pageOrientation).Height;
                            textRectangle = new XRect(textRectangle.X, bottomTop, textRectangle.Width, cellClass.LayoutForOrientation(pageOrientation).Height);
                        }
                        else
                        {
                            XUnit textHeight = cellClass.PreviewClass.GetTextHeight(cellClass.FontForCellClass(), cellClass.Text, rectangle.Width);
                            XUnit bottomTop = rectangle.Top + rectangle.Height - textHeight;
                            textRectangle = new XRect(textRectangle.X, bottomTop, textRectangle.Width, textHeight);
                        }
                        break;
                }
            }
            else
            {
                // Rotated text runs vertically, so it wraps at the rectangle's height and the
                // measured height becomes the box's width. Top alignment places the box against
                // the right edge, center alignment in the middle and bottom alignment against the
                // left edge.
                switch (cellClass.VerticalAlignment)
                {
                     case VAlign.Top:
                        XUnit topHeight = cellClass.PreviewClass.GetTextHeight(cellClass.FontForCellClass(), cellClass.Text, rectangle.Height);
                        textRectangle = new XRect(rectangle.Left + rectangle.Width - topHeight, textRectangle.Y, topHeight, textRectangle.Height);
                       break;

                    case VAlign.Center:
                        XUnit centerHeight = cellClass.PreviewClass.GetTextHeight(cellClass.FontForCellClass(), cellClass.Text, rectangle.Height);
                        XUnit centerLeft = rectangle.Left + (rectangle.Width - centerHeight) / 2;
                        textRectangle = new XRect(centerLeft, textRectangle.Y, centerHeight, textRectangle.Height);
                        break;

                    case VAlign.Bottom:
                        XUnit bottomHeight = cellClass.PreviewClass.GetTextHeight(cellClass.FontForCellClass(), cellClass.Text, rectangle.Height);
                        textRectangle = new XRect(rectangle.Left, textRectangle.Y, bottomHeight, textRectangle.Height);
                        break;
                }
            }

            // Notes and annexures shift text down by a quarter of the line padding, so a padding
            // of 8 moves it 2 points; the height stays the same.
            switch (cellClass.SectionClass.SectionType)
            {
                case SECTIONS.NOTES:
                case SECTIONS.ANNEXURES:
                    if (cellClass.PreviewClass.PreviewOptions.LinePadding > 0)
                    {
                        XUnit newY = XUnit.FromPoint(cellClass.PreviewClass.PreviewOptions.LinePadding / 4);
                        textRectangle = new XRect(textRectangle.Left, textRectangle.Y + newY, textRectangle.Width, textRectangle.Height);
                    }
                    break;
            }

            return textRectangle;
        }

        /// <summary>
        /// Insets the rectangle on both sides by a margin chosen from the content type. Text and
        /// missing numbers use fixed margins; numbers use their own margin when right-aligned and
        /// the text margin otherwise. Unlisted content types are returned unchanged.
        /// </summary>
        internal static XRect GetTextIndentationRectangle(this XRect rectangle, CELL_CONTENTS cellContents, HAlign horizontalAlignment = HAlign.Left, int orientation = 0, double zoom = 1)
        {
            // Centred text is never inset.
            if (horizontalAlignment == HAlign.Center)
            {
                return rectangle;
            }

            XUnit indent = Statics.XUNITS.ZERO;
            switch (cellContents)
            {
                case CELL_CONTENTS.TEXT:
                    indent = Statics.XUNITS.CELL_TEXT_MARGIN;
                    break;

                case CELL_CONTENTS.NO_NUMBER:
                    indent = Statics.XUNITS.CELL_NO_NUMBER_MARGIN;
                    break;

                case CELL_CONTENTS.NEGATIVE_NUMBER:
                    if (horizontalAlignment == HAlign.Right)
                    {
                        indent = Statics.XUNITS.CELL_NEGATIVE_NUMBER_MARGIN;
                    }
                    else
                    {
                        indent = Statics.XUNITS.CELL_TEXT_MARGIN;
                    }
                    break;

                case CELL_CONTENTS.POSITIVE_NUMBER:
                    if (horizontalAlignment == HAlign.Right)
                    {
                        indent = Statics.XUNITS.CELL_POSITIVE_NUMBER_MARGIN;
                    }
                    else
                    {
                        indent = Statics.XUNITS.CELL_TEXT_MARGIN;
                    }
                    break;

                default:
                    return rectangle;
            }
            
            // Margins are in points at zoom 1 and scale with the zoom.
            indent = indent * zoom;

            if (orientation == 0)
            {
                // The margin is taken off both sides: a rectangle 50 wide with a 3-point margin
                // becomes 44 wide, starting 3 points in. If no width would be left, the original
                // rectangle is returned.
                double width = rectangle.Width - (indent * 2);
                double x = rectangle.X + indent;
                if (width > 0)
                {
                    return new XRect(x, rectangle.Y, width, rectangle.Height);
                }
            }
            else
            {
                // Rotated text is inset along its height instead.
                double height = rectangle.Height - (indent * 2);
                double top = rectangle.Y + indent;
                if (height > 0)
                {
                    return new XRect(rectangle.X, top, rectangle.Width, height);
                }
            }

            return rectangle;
        }
    }
}
