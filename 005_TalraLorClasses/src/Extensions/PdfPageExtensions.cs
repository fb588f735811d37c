/*
 * Draws the parts of a preview PDF page: the cover, background, header and footer images, the
 * repeated page header, continued-note headings, cells with their borders, backgrounds, text,
 * links and signatures, footer lines, page numbers, marker overlays, the page border and the
 * watermark. Each drawing method takes its XGraphics from the PageContextClass stored in the
 * page's Tag, so the caller must attach that context before calling any of them. Positions are
 * XUnit points measured from the page's top-left corner. They come from worksheet margins,
 * letterhead and preview options, and the per-orientation layouts of sections, chapters, rows and
 * cells. Some calls also write shared state: the header drawer adjusts cell layout lefts and fills
 * PreviewClass.TaxYearHeaders, and cell drawing appends to PreviewClass.Signatures.
 */
using TalraLor.Classes.Helpers;
using TalraLor.Classes.Preview;
using TalraLor.Classes.PrivySeal;
using NorteTor.Server.PrintPreview.Extensions;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.IO;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// Extension methods on PdfSharp's PdfPage. The class has no fields of its own: all drawing
    /// state comes from the page's Tag context and from the worksheet, section, row, cell and
    /// preview objects passed in.
    /// </summary>
    internal static class PdfPageExtensions
    {
        /// <summary>
        /// Returns the page's Tag only when it is a PageContextClass. A null page, a null Tag or a
        /// Tag of any other type all give null. Because the is-check runs before the as-cast, the
        /// cast never yields null for a Tag that passed the check.
        /// </summary>
        internal static PageContextClass PageContext(this PdfPage pdfPage)
        {
            if (pdfPage is null || pdfPage.Tag is null)
            {
                return null;
            }
            else if (pdfPage.Tag is PageContextClass)
            {
                return pdfPage.Tag as PageContextClass;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Null-propagating lookup: a page without a PageContextClass gives a null XGraphics. The
        /// drawing methods below use the result without checking it, so each of them needs the
        /// context to be set on the page first.
        /// </summary>
        internal static XGraphics Gfx(this PdfPage pdfPage)
        {
            return pdfPage.PageContext()?.Gfx;
        }
        /// <summary>
        /// Maps a horizontal position on this page onto a scale from 0 to newMax by its fraction of
        /// the page width, rounded to a whole number. Example: left 297.5 on a 595-wide page with
        /// newMax 1000 gives ratio 0.5 and result 500. Math.Round with zero digits rounds halves to
        /// even, so 612.5 becomes 612.
        /// </summary>
        internal static double RelativeLeft(this PdfPage pdfPage, double left, float newMax)
        {
            double ratio = left / pdfPage.Width;

            return Math.Round(newMax * ratio, 0);
        }
        /// <summary>
        /// Same mapping as RelativeLeft, but against the page height. Example: top 421 on an
        /// 842-high page with newMax 100 gives ratio 0.5 and result 50.
        /// </summary>
        internal static double RelativeTop(this PdfPage pdfPage, double top, float newMax)
        {
            double ratio = top / pdfPage.Height;

            return Math.Round(newMax * ratio, 0);
        }
        /// <summary>
        /// Right edge of the printable area: the page width minus the preview's right margin, e.g.
        /// 595 - 42.5 = 552.5 points. It is the right edge for the header info band, continued
        /// headings and full-width row borders.
        /// </summary>
        internal static XUnit ContentEnd(this PdfPage pdfPage, WorksheetClass worksheetClass)
        {
            return pdfPage.Width - worksheetClass.PreviewClass.Margins.Right;
        }
        /// <summary>
        /// Decides from the worksheet's header repetition type whether the header section is drawn
        /// on this page. It also sets newPageTop to HEADER_TOP_DEFAULT + headerTop in the cases
        /// that need it, and leaves it as the caller passed it otherwise.
        /// </summary>
        internal static void DrawPageHeader(this PdfPage page, LayoutHelper layoutHelper, WorksheetClass worksheetClass, SectionClass headerSection, RowClass rowClass, XUnit headerTop, ref XUnit newPageTop)
        {
            switch (worksheetClass.HeaderRepititionType)
            {
                // For FIRST_PAGE, both the draw and the newPageTop update depend on
                // HasSinglePage(). When that returns false, nothing is drawn and newPageTop keeps
                // the caller's value.
                case Enums.PAGE_REPETITIONS.FIRST_PAGE:
                    // draw the header on page 1 only
                    // and remember the header height on page 1 to draw the header info panel
                    if (worksheetClass.HasSinglePage() == true)
                    {
                        // draw the single page header
                        page.DrawPageHeader(layoutHelper, worksheetClass, headerSection, rowClass, headerTop);

                        // remember the header height on page 1 to draw the header info panel
                        newPageTop = Statics.XUNITS.HEADER_TOP_DEFAULT + headerTop;
                    }
                    break;

                // ALL_PAGES draws the header every time but never touches newPageTop, so the
                // caller's value stands.
                case Enums.PAGE_REPETITIONS.ALL_PAGES:
                    // draw the header on all pages
                    page.DrawPageHeader(layoutHelper, worksheetClass, headerSection, rowClass, headerTop);
                    break;

                case Enums.PAGE_REPETITIONS.NONE:
                    // don't draw the header on any page
                    newPageTop = Statics.XUNITS.HEADER_TOP_DEFAULT + headerTop;
                    break;
            }
        }
        /// <summary>
        /// Places the worksheet's cover image from PreviewOptions.CoverImage.Position in two
        /// passes. The first switch sets the top-left corner p1 and the second sets the
        /// bottom-right corner p2, either from p1 plus the image's point size or from the
        /// full-screen inset. A position string that matches no case leaves p1 at the origin and p2
        /// at the page size, so the image is stretched over the whole page. Exceptions from
        /// positioning or drawing are caught and dropped, leaving the page without the image.
        /// </summary>
        internal static void DrawCoverImage(this PdfPage page, WorksheetClass worksheetClass)
        {
            // A worksheet without a cover image draws nothing, and the graphics object is looked
            // up only once an image exists.
            if (!(worksheetClass.CoverImage is null))
            {
                XGraphics pageGfx = page.Gfx();

                try
                {
                    XPoint p1 = new XPoint(0, 0);
                    XPoint p2 = new XPoint(pageGfx.PdfPage.Width, pageGfx.PdfPage.Height);

                    switch (worksheetClass.PreviewClass.PreviewOptions.CoverImage.Position)
                    {
                        // FullScreen insets the image by MarginFullscreen centimetres on every
                        // side, and p2 below mirrors the same inset. For example, 1 cm is about
                        // 28.35 points each way, which gives a box from 28.35 to 566.65 across on
                        // a 595-point page.
                        case "FullScreen":
                            p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginFullscreen),
                                            XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginFullscreen));
                            break;

                        case "TopLeft":
                            p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginLeft),
                                            XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginTop));
                            break;

                        // Centred positions subtract half the image width from half the page
                        // width. A 200-point-wide image on a 595-point page starts at 297.5 - 100
                        // = 197.5. The image's PointWidth and PointHeight are read as points
                        // through XUnit.FromPoint.
                        case "TopCenter":
                            p1 = new XPoint((pageGfx.PdfPage.Width / 2) - (XUnit.FromPoint(worksheetClass.CoverImage.PointWidth) / 2),
                                            XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginTop));
                            break;

                        case "TopRight":
                            // Right-aligned positions subtract both the right margin and the full
                            // image width from the page width, so the image's right edge sits
                            // MarginRight centimetres from the page edge. With a 1 cm margin and a
                            // 200-point image on a 595 page, x is 595 - 28.35 - 200 = 366.65.
                            p1 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginRight) - XUnit.FromPoint(worksheetClass.CoverImage.PointWidth),
                                            XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginTop));
                            break;

                        case "MiddleLeft":
                            // Middle positions centre vertically: half the page height minus half
                            // the image height. A 100-point-high image on an 842 page starts at
                            // 421 - 50 = 371.
                            p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginLeft),
                                            (pageGfx.PdfPage.Height / 2) - (XUnit.FromPoint(worksheetClass.CoverImage.PointHeight) / 2));
                            break;

                        case "MiddleCenter":
                            p1 = new XPoint((pageGfx.PdfPage.Width / 2) - (XUnit.FromPoint(worksheetClass.CoverImage.PointWidth) / 2),
                                            (pageGfx.PdfPage.Height / 2) - (XUnit.FromPoint(worksheetClass.CoverImage.PointHeight) / 2));
                            break;

                        case "MiddleRight":
                            p1 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromPoint(worksheetClass.CoverImage.PointWidth) - XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginRight),
                                            (pageGfx.PdfPage.Height / 2) - (XUnit.FromPoint(worksheetClass.CoverImage.PointHeight) / 2));
                            break;

                        case "BottomLeft":
                            // Bottom positions put the image's lower edge MarginBottom centimetres
                            // above the page bottom by subtracting both the image height and that
                            // margin from the page height.
                            p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginLeft),
                                            pageGfx.PdfPage.Height - XUnit.FromPoint(worksheetClass.CoverImage.PointHeight) - XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginBottom));
                            break;

                        case "BottomCenter":
                            p1 = new XPoint((pageGfx.PdfPage.Width / 2) - (XUnit.FromPoint(worksheetClass.CoverImage.PointWidth) / 2),
                                            pageGfx.PdfPage.Height - XUnit.FromPoint(worksheetClass.CoverImage.PointHeight) - XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginBottom));
                            break;

                        case "BottomRight":
                            p1 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromPoint(worksheetClass.CoverImage.PointWidth) - XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginRight),
                                            pageGfx.PdfPage.Height - XUnit.FromPoint(worksheetClass.CoverImage.PointHeight) - XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginBottom));
                            break;
                    }

                    // Each of the nine named anchors keeps the image at its natural size by adding
                    // its point width and height to p1. Only FullScreen stretches the image to the
                    // inset page.
                    switch (worksheetClass.PreviewClass.PreviewOptions.CoverImage.Position)
                    {
                        case "FullScreen":
                            p2 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginFullscreen),
                                            pageGfx.PdfPage.Height - XUnit.FromCentimeter(worksheetClass.PreviewClass.PreviewOptions.CoverImage.MarginFullscreen));
                            break;

                        case "TopLeft":
                        case "TopCenter":
                        case "TopRight":
                        case "MiddleLeft":
                        case "MiddleCenter":
                        case "MiddleRight":
                        case "BottomLeft":
                        case "BottomCenter":
                        case "BottomRight":
                            p2 = new XPoint(p1.X + XUnit.FromPoint(worksheetClass.CoverImage.PointWidth),
                                            p1.Y + XUnit.FromPoint(worksheetClass.CoverImage.PointHeight));
                            break;
                    }

                    // The rectangle spans the two corners, and DrawImage scales the image to fill
                    // it. The image's aspect ratio is therefore kept only for the anchored
                    // positions, not for FullScreen.
                    XRect imageRectangle = new XRect(p1, p2);

                    pageGfx.DrawImage(worksheetClass.CoverImage, imageRectangle);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Draws the background image stretched to the page, inset on each side by the letterhead's
        /// MarginFullscreen centimetres. Example: 0.5 cm (about 14.17 points) on a 595 x 842 page
        /// gives a box from 14.17 to 580.83 across and from 14.17 to 827.83 down. Errors while
        /// drawing are caught and ignored.
        /// </summary>
        internal static void DrawBackgroundImage(this PdfPage page, WorksheetClass worksheetClass)
        {
            if (!(worksheetClass.BackgroundImage is null))
            {
                XGraphics pageGfx = page.Gfx();

                // Repetition rule shared by the background, header and footer images. ALL_PAGES
                // draws every time, FIRST_PAGE draws only when HasSinglePage() is true, and any
                // other value draws nothing.
                if ((worksheetClass.ImageRepititionType == Enums.PAGE_REPETITIONS.ALL_PAGES) ||
                    (worksheetClass.ImageRepititionType == Enums.PAGE_REPETITIONS.FIRST_PAGE && worksheetClass.HasSinglePage()))
                {
                    try
                    {
                        XPoint p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginFullscreen), XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginFullscreen));
                        XPoint p2 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginFullscreen), pageGfx.PdfPage.Height - XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginFullscreen));
                        XRect imageRectangle = new XRect(p1, p2);

                        pageGfx.DrawImage(worksheetClass.BackgroundImage, imageRectangle);
                    }
                    catch (Exception) { }
                }
            }
        }
        /// <summary>
        /// Walks the header section's chapters, paragraphs and rows in order, drawing each row's
        /// shapes and visible cells at a running top that advances by each row's layout height.
        /// Before a cell is drawn, its left may be replaced by the matching column position from
        /// the body row's chapter, so header columns follow that chapter's column layout. A cell is
        /// drawn only if its column key is within the section's last used column and its right edge
        /// ends before the content right plus 5 mm.
        /// </summary>
        internal static void DrawPageHeader(this PdfPage page, LayoutHelper layoutHelper, WorksheetClass worksheetClass, SectionClass headerSection, RowClass rowClass, XUnit headerTop)
        {
            if (!(headerSection is null))
            {
                // The workbook's numbered page count serves as the page number both for the
                // tax-year key and for the ShouldBeHiddenOnPage check.
                int pageNumber = headerSection.WorkbookClass.NumberedPageCount;
                XUnit currentHeaderTop = headerTop;
                // Right limit for header cells. A cell is drawn only while its left plus width
                // stays below contentRight + 5 mm (about 14.17 points). For example, with
                // contentRight 560, a cell at left 500 and width 70 ends at 570 and is drawn,
                // while width 80 ends at 580 and is skipped.
                XUnit contentRight = worksheetClass.ContentRight(worksheetClass.HasSinglePage(), headerSection.PageOrientation);

                foreach (ChapterClass chapterClass in headerSection.Chapters)
                {
                    foreach (ParagraphClass paragraphClass in chapterClass.Paragraphs)
                    {
                        foreach (KeyValuePair<int, RowClass> headerRow in paragraphClass.Rows)
                        {
                            // Shapes are drawn before the cells of the same row, so cell
                            // backgrounds and text are painted over them.
                            page.DrawShapeClasses(currentHeaderTop, headerRow.Value);

                            // Reset for every row. It holds the largest cell Left seen so far in
                            // this row, and non-Arabic layouts use it to skip later cells that
                            // start further left.
                            XUnit maxCellRight = XUnit.Zero;

                            foreach (KeyValuePair<int, CellClass> headerCell in headerRow.Value.Cells)
                            {
                                // Hidden cells and cells hidden for the body row's chapter are
                                // skipped entirely: they neither register tax-year headers nor
                                // raise maxCellRight.
                                if (headerCell.Value.IsVisibleInPreview() && !headerCell.Value.ShouldBeHiddenForChapter(rowClass))
                                {
                                    // A cell flagged HiddenOnLandscape registers a
                                    // TaxYearPageHeaderClass keyed as worksheet name + "_" + page
                                    // number, e.g. "Tax_3". The ContainsKey check keeps a second
                                    // such cell on the same page from adding the key again. This
                                    // happens before the page-hidden check, so it runs even when
                                    // the cell is then not drawn.
                                    if (headerCell.Value.HiddenOnLandscape)
                                    {
                                        string taxYearKey = headerCell.Value.WorksheetClass.Name + "_" + pageNumber.ToString();

                                        if (!worksheetClass.PreviewClass.TaxYearHeaders.ContainsKey(taxYearKey))
                                        {
                                            worksheetClass.PreviewClass.TaxYearHeaders.Add(taxYearKey, new TaxYearPageHeaderClass(worksheetClass.Name, pageNumber));
                                        }
                                    }

                                    if (!headerCell.Value.ShouldBeHiddenOnPage(pageNumber))
                                    {
                                        // From here on, cellLayoutClass.Left may be overwritten
                                        // with a chapter column position. The drawing conditions
                                        // below test the adjusted left.
                                        CellLayoutClass cellLayoutClass = headerCell.Value.LayoutForOrientation();

                                        // In tax computation previews, the left is realigned only
                                        // when NotesHeaderSpacing is "FirstRow". The cell must
                                        // also start right of the Expander column, a body row must
                                        // be given, and that row's chapter must have a position
                                        // for the cell's key. If any condition fails, the header
                                        // keeps its own left.
                                        if (worksheetClass.PreviewClass.PreviewType == Enums.PREVIEWS.TAX_COMPUTATION ||
                                            worksheetClass.PreviewClass.PreviewType == Enums.PREVIEWS.TAX_COMPUTATION_PLUS)
                                        {
                                            if (worksheetClass.PreviewClass.PreviewOptions.NotesHeaderSpacing == "FirstRow" &&
                                                headerCell.Value.StartColumnIndex > headerCell.Value.WorksheetClass.ColumnIndexes.Expander &&
                                                !(rowClass is null) &&
                                                rowClass.ChapterClass.LayoutForOrientation(headerCell.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(headerCell.Key, out XUnit chapterPosition))
                                            {
                                                cellLayoutClass.Left = chapterPosition;
                                            }
                                        }
                                        else if (!(rowClass is null) &&
                                                 worksheetClass.PreviewClass.PreviewType == Enums.PREVIEWS.LEAD_SCHEDULES)
                                        {
                                            // Lead schedules keep the clerk, manager and partner
                                            // label and value cells at their header positions.
                                            // Every other named cell, and every unnamed cell, gets
                                            // the same Expander-column realignment as the general
                                            // case below.
                                            if (!string.IsNullOrEmpty(headerCell.Value.NamedRange))
                                            {
                                                switch (headerCell.Value.NamedRange)
                                                {
                                                    case "ClerkLabel":
                                                    case "ManagerLabel":
                                                    case "PartnerLabel":
                                                    case "ClerkValue":
                                                    case "ManagerValue":
                                                    case "PartnerValue":
                                                        break;

                                                    default:
                                                        if (headerCell.Value.StartColumnIndex > headerCell.Value.WorksheetClass.ColumnIndexes.Expander &&
                                                            !(rowClass is null) &&
                                                            rowClass.ChapterClass.LayoutForOrientation(headerCell.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(headerCell.Key, out XUnit chapterPosition))
                                                        {
                                                            cellLayoutClass.Left = chapterPosition;
                                                        }
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                if (headerCell.Value.StartColumnIndex > headerCell.Value.WorksheetClass.ColumnIndexes.Expander &&
                                                    !(rowClass is null) &&
                                                    rowClass.ChapterClass.LayoutForOrientation(headerCell.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(headerCell.Key, out XUnit chapterPosition))
                                                {
                                                    cellLayoutClass.Left = chapterPosition;
                                                }
                                            }
                                        }
                                        else if (headerCell.Value.StartColumnIndex > headerCell.Value.WorksheetClass.ColumnIndexes.Expander &&
                                                 !(rowClass is null) &&
                                                  rowClass.ChapterClass.LayoutForOrientation(headerCell.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(headerCell.Key, out XUnit chapterPosition))
                                        {
                                            cellLayoutClass.Left = chapterPosition;
                                        }

                                        // The reset sits before the Left check. In a section whose
                                        // layout splits, every cell therefore passes the
                                        // maxCellRight test.
                                        if (!(rowClass is null) && rowClass.SectionClass.LayoutForOrientation().ShouldSplit)
                                        {
                                            // always redraw all cells that are part of the header
                                            // everytime we detect a chapter with page breaks
                                            maxCellRight = XUnit.Zero;
                                        }


                                        // A header cell whose own chapter places its start column
                                        // at exactly 0 takes the body chapter's position for that
                                        // start column instead. This lookup uses StartColumnIndex,
                                        // not the dictionary key used above. It runs after the
                                        // earlier realignment, so it wins when both apply.
                                        if (!(rowClass is null) &&
                                            headerCell.Value.ChapterClass.LayoutForOrientation(headerCell.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(headerCell.Value.StartColumnIndex, out XUnit posx) &&
                                            posx == 0 &&
                                            rowClass.ChapterClass.LayoutForOrientation(headerCell.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(headerCell.Value.StartColumnIndex, out XUnit posy))
                                        {
                                            cellLayoutClass.Left = posy;
                                        }

                                        // Arabic layouts skip the maxCellRight test, so their
                                        // cells are drawn in any left order. Other layouts draw a
                                        // cell only when its Left is at least the largest Left
                                        // seen earlier in the row. For example, lefts 100, 200 and
                                        // 150 draw the first two and skip the third, unless the
                                        // section splits.
                                        if (headerCell.Value.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                                        {
                                            if (headerCell.Key <= headerSection.LastUsedColumnIndex &&
                                                (cellLayoutClass.Left + cellLayoutClass.Width) < (contentRight + XUnit.FromMillimeter(5.0)))
                                            {
                                                page.DrawCellClass(layoutHelper, headerCell.Value, currentHeaderTop, rowClass?.ChapterClass);
                                            }
                                        }
                                        else
                                        {
                                            if (cellLayoutClass.Left >= maxCellRight &&
                                                headerCell.Key <= headerSection.LastUsedColumnIndex &&
                                                (cellLayoutClass.Left + cellLayoutClass.Width) < (contentRight + XUnit.FromMillimeter(5.0)))
                                            {
                                                page.DrawCellClass(layoutHelper, headerCell.Value, currentHeaderTop, rowClass?.ChapterClass);
                                            }
                                        }

                                        // Updated even for cells that were not drawn, so a skipped
                                        // cell still raises the bar for the cells after it in the
                                        // row.
                                        maxCellRight = Math.Max(maxCellRight, cellLayoutClass.Left);
                                    }
                                }
                            }

                            // Advances by the row's layout height whether or not any cell in it
                            // was drawn, so later header rows keep their layout offsets.
                            currentHeaderTop += headerRow.Value.LayoutForOrientation().Height;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Draws marker overlays over the header band, which runs from the worksheet's header left
        /// to ContentEnd and from the page top down to the header section's layout height. Margin
        /// markers shade the band. Cell markers write the worksheet name at the left in light grey
        /// and, when a body row with a section is given, that section's GUID centred and the
        /// chapter zoom at the right. Both overlays appear only when the header repeats on all
        /// pages, or on the first page only while HasSinglePage() is true.
        /// </summary>
        internal static void DrawPageHeaderInfo(this PdfPage page, SectionClass headerSection, RowClass rowClass, bool firstPage)
        {
            if (!(headerSection is null))
            {
                XGraphics pageGfx = page.Gfx();
                // The band's left edge depends on firstPage through HeaderLeft, while the
                // repetition checks below use HasSinglePage().
                XPoint top = new XPoint(headerSection.WorksheetClass.HeaderLeft(firstPage), 0);
                bool sp = headerSection.WorksheetClass.HasSinglePage();
                XPoint bottom = new XPoint(pageGfx.PdfPage.ContentEnd(headerSection.WorksheetClass), headerSection.LayoutForOrientation().Height);
                XRect pageRectangle = new XRect(top, bottom);

                if (headerSection.PreviewClass.DrawMarginMarkers)
                {
                    // The single & on two bools evaluates both operands but gives the same result
                    // as &&.
                    if (headerSection.WorksheetClass.HeaderRepititionType == Enums.PAGE_REPETITIONS.ALL_PAGES ||
                        (headerSection.WorksheetClass.HeaderRepititionType == Enums.PAGE_REPETITIONS.FIRST_PAGE & sp))
                    {
                        pageGfx.DrawRectangle(Statics.XBRUSHES.MARGIN, pageRectangle);
                    }
                }

                if (headerSection.PreviewClass.DrawCellMarkers)
                {
                    if (headerSection.WorksheetClass.HeaderRepititionType == Enums.PAGE_REPETITIONS.ALL_PAGES ||
                        (headerSection.WorksheetClass.HeaderRepititionType == Enums.PAGE_REPETITIONS.FIRST_PAGE & sp))
                    {
                        // One formatter draws up to three strings into the same rectangle. Its
                        // Alignment is changed between calls, so the strings land at the left, the
                        // centre and the right.
                        XTextFormatter textFormatter = new XTextFormatter(pageGfx)
                        {
                            Alignment = XParagraphAlignment.Left
                        };
                        textFormatter.DrawString(headerSection.WorksheetClass.Name,
                                                 Statics.XFONTS.PAGE_HEADER_INFO,
                                                 XBrushes.LightGray,
                                                 pageRectangle.GetTextIndentationRectangle(Enums.CELL_CONTENTS.TEXT, SpreadsheetGear.HAlign.Left));
                        textFormatter.Alignment = XParagraphAlignment.Center;

                        if (!(rowClass is null))
                        {
                            if (!(rowClass.SectionClass is null))
                            {
                                textFormatter.DrawString(rowClass.SectionClass.GUID,
                                                         Statics.XFONTS.PAGE_HEADER_INFO,
                                                         XBrushes.LightGray,
                                                         pageRectangle.GetTextIndentationRectangle(Enums.CELL_CONTENTS.TEXT, SpreadsheetGear.HAlign.Left));
                                textFormatter.Alignment = XParagraphAlignment.Right;
                                // Zoom is shown with two decimals, e.g. zoom 0.8 reads "Zoom
                                // 0.80". It comes from the body row's chapter layout, not from the
                                // header section.
                                textFormatter.DrawString("Zoom " + rowClass.ChapterClass.LayoutForOrientation().Zoom.ToString("0.00"),
                                                         Statics.XFONTS.PAGE_HEADER_INFO,
                                                         XBrushes.LightGray,
                                                         pageRectangle.GetTextIndentationRectangle(Enums.CELL_CONTENTS.TEXT, SpreadsheetGear.HAlign.Left));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Places the letterhead header image with the same two-pass corner logic as
        /// DrawCoverImage, but reads its margins from LetterheadClass and follows
        /// ImageRepititionType. It adds a "Detect" position that the first switch does not handle,
        /// so p1 stays at the page origin and only p2 is computed. Errors while positioning or
        /// drawing are caught and ignored.
        /// </summary>
        internal static void DrawPageHeaderImage(this PdfPage page, WorksheetClass worksheetClass)
        {
            if (!(worksheetClass.HeaderImage is null))
            {
                if ((worksheetClass.ImageRepititionType == Enums.PAGE_REPETITIONS.ALL_PAGES) ||
                    (worksheetClass.ImageRepititionType == Enums.PAGE_REPETITIONS.FIRST_PAGE && worksheetClass.HasSinglePage()))
                {
                    XGraphics pageGfx = page.Gfx();

                    try
                    {
                        XPoint p1 = new XPoint(0, 0);
                        XPoint p2 = new XPoint(pageGfx.PdfPage.Width, pageGfx.PdfPage.Height);

                        switch (worksheetClass.LetterheadClass.HeaderImagePosition)
                        {
                            case "FullScreen":
                                // FullScreen here uses the letterhead's MarginFullscreen, the same
                                // inset DrawBackgroundImage uses.
                                p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginFullscreen), XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginFullscreen));
                                break;

                            case "TopLeft":
                                p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginLeft),
                                                XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginTop));
                                break;

                            case "TopCenter":
                                p1 = new XPoint((pageGfx.PdfPage.Width / 2) - (XUnit.FromPoint(worksheetClass.HeaderImage.PointWidth) / 2),
                                                XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginTop));
                                break;

                            case "TopRight":
                                p1 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginRight) - XUnit.FromPoint(worksheetClass.HeaderImage.PointWidth),
                                                XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginTop));
                                break;

                            case "MiddleLeft":
                                p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginLeft),
                                                (pageGfx.PdfPage.Height / 2) - (XUnit.FromPoint(worksheetClass.HeaderImage.PointHeight) / 2));
                                break;

                            case "MiddleCenter":
                                p1 = new XPoint((pageGfx.PdfPage.Width / 2) - (XUnit.FromPoint(worksheetClass.HeaderImage.PointWidth) / 2),
                                                (pageGfx.PdfPage.Height / 2) - (XUnit.FromPoint(worksheetClass.HeaderImage.PointHeight) / 2));
                                break;

                            case "MiddleRight":
                                p1 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromPoint(worksheetClass.HeaderImage.PointWidth) - XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginRight),
                                                (pageGfx.PdfPage.Height / 2) - (XUnit.FromPoint(worksheetClass.HeaderImage.PointHeight) / 2));
                                break;

                            case "BottomLeft":
                                p1 = new XPoint(XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginLeft),
                                                pageGfx.PdfPage.Height - XUnit.FromPoint(worksheetClass.HeaderImage.PointHeight) - XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginBottom));
                                break;

                            case "BottomCenter":
                                p1 = new XPoint((pageGfx.PdfPage.Width / 2) - (XUnit.FromPoint(worksheetClass.HeaderImage.PointWidth) / 2),
                                                pageGfx.PdfPage.Height - XUnit.FromPoint(worksheetClass.HeaderImage.PointHeight) - XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginBottom));
                                break;

                            case "BottomRight":
                                p1 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromPoint(worksheetClass.HeaderImage.PointWidth) - XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginRight),
                                                pageGfx.PdfPage.Height - XUnit.FromPoint(worksheetClass.HeaderImage.PointHeight) - XUnit.FromCentimeter(worksheetClass.LetterheadClass.HeaderImageMarginBottom));
                                break;
                        }

                        switch (worksheetClass.LetterheadClass.HeaderImagePosition)
                        {
                            // Detect treats the pixel size as points and shrinks it proportionally
                            // when it is wider than the page. Example: 1190 x 200 pixels on a
                            // 595-point page gives scaling 0.5 and a box from (0,0) to (595,100).
                            // An image 500 pixels wide keeps scaling 1.0 and is drawn 500 points
                            // wide.
                            case "Detect":
                                double scaling = 1.0;

                                if (worksheetClass.HeaderImage.PixelWidth > pageGfx.PdfPage.Width)
                                {
                                    scaling = pageGfx.PdfPage.Width / worksheetClass.HeaderImage.PixelWidth;
                                }

                                p2 = new XPoint(worksheetClass.HeaderImage.PixelWidth * scaling, worksheetClass.HeaderImage.PixelHeight * scaling);
                                break;

                            case "FullScreen":
                                p2 = new XPoint(pageGfx.PdfPage.Width - XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginFullscreen),
                                                pageGfx.PdfPage.Height - XUnit.FromCentimeter(worksheetClass.LetterheadClass.MarginFullscreen));
                                break;

                            case "TopLeft":
                            case "TopCenter":
                            case "TopRight":
                            case "MiddleLeft":
                            case "MiddleCenter":
                            case "MiddleRight":
                            case "BottomLeft":
                            case "BottomCenter":
                            case "BottomRight":
                                p2 = new XPoint(p1.X + XUnit.FromPoint(worksheetClass.HeaderImage.PointWidth),
                                                p1.Y + XUnit.FromPoint(worksheetClass.HeaderImage.PointHeight));
                                break;
                        }

                        XRect imageRectangle = new XRect(p1, p2);

                        pageGfx.DrawImage(worksheetClass.HeaderImage, imageRectangle);
                    }
                    catch (Exception) { }
                }
            }
        }
        /// <summary>
        /// Fits the letterhead footer image between the footer side margins and anchors it within
        /// the footer band at the bottom of the page. The width is capped at the page width minus
        /// the left and right margins, and the height is scaled by the same ratio. A horizontal
        /// switch and a vertical switch then produce the two corners. Unlike the other image
        /// methods, this one has no try/catch, so drawing errors reach the caller.
        /// </summary>
        internal static void DrawPageFooterImage(this PdfPage page, LayoutHelper layoutHelper, WorksheetClass worksheetClass)
        {
            if (!(worksheetClass.FooterImage is null))
            {
                XGraphics pageGfx = page.Gfx();
                bool hasSinglePage = worksheetClass.HasSinglePage();

                if ((worksheetClass.ImageRepititionType == Enums.PAGE_REPETITIONS.ALL_PAGES) ||
                    (worksheetClass.ImageRepititionType == Enums.PAGE_REPETITIONS.FIRST_PAGE && hasSinglePage))
                {
                    // The footer image's natural size in points. imageBottom defaults to the page
                    // height, so branches that set only imageTop keep the bottom on the page edge.
                    XUnit imageWidth = XUnit.FromPoint(worksheetClass.FooterImage.PointWidth);
                    XUnit imageHeight = XUnit.FromPoint(worksheetClass.FooterImage.PointHeight);
                    XUnit imageTop = XUnit.Zero;
                    XUnit imageBottom = pageGfx.PdfPage.Height;
                    XUnit adjustedImageWidth = XUnit.Zero;
                    XUnit adjustedImageHeight = XUnit.Zero;
                    XUnit imageLeft = XUnit.Zero;
                    XUnit imageRight = XUnit.Zero;
                    XUnit left = XUnit.FromCentimeter(worksheetClass.LetterheadClass.FooterImageMarginLeft);
                    XUnit right = XUnit.FromCentimeter(worksheetClass.LetterheadClass.FooterImageMarginRight);

                    // Sizing starts from the natural size, and the block below can only shrink it.
                    // Example: a 600 x 100 point image on a 595 page with 1 cm margins has 595 -
                    // 28.35 - 28.35 = 538.3 points available. It becomes 538.3 wide and about 100
                    // x 538.3 / 600 ≈ 89.7 high.
                    adjustedImageWidth = imageWidth;
                    adjustedImageHeight = imageHeight;

                    // calculate the maximum width available for the image
                    XUnit imagePermissableWidth = pageGfx.PdfPage.Width - left - right;

                    // if the image width is greater than the permissable width then fiddle about with the sizing
                    if (adjustedImageWidth > imagePermissableWidth)
                    {
                        // grab the max image width
                        adjustedImageWidth = imagePermissableWidth;

                        // calculate the ratio between the original width and height
                        // and the max width allowed
                        XUnit imageRatio = adjustedImageWidth / imageWidth;

                        // set the height using this ratio
                        adjustedImageHeight = imageHeight * imageRatio;
                    }

                    // horizontal alignement
                    switch (worksheetClass.LetterheadClass.FooterImageHAlign)
                    {
                        // Left anchors the image at the left margin with its adjusted width.
                        case "Left":
                            imageLeft = left;
                            imageRight = imageLeft + adjustedImageWidth;
                            break;

                        // None and Center split the spare width evenly. Example: 538.3 available
                        // and a 400-point image give adjustedLeft 69.15, so the image spans 28.35
                        // + 69.15 = 97.5 to 595 - 69.15 - 28.35 = 497.5, exactly 400 wide.
                        case "None":
                        case "Center":
                            XUnit adjustedLeft = (imagePermissableWidth - adjustedImageWidth) / 2;

                            imageLeft = left + adjustedLeft;
                            imageRight = pageGfx.PdfPage.Width - adjustedLeft - right;
                            break;

                        // Right keeps the image's right edge on the right margin and works back by
                        // the adjusted width.
                        case "Right":
                            imageRight = pageGfx.PdfPage.Width - right;
                            imageLeft = imageRight - adjustedImageWidth;
                            break;
                    }

                    // adjust the bottom positioning based on footer height
                    if (worksheetClass.FooterHeight(hasSinglePage) > imageHeight)
                    {
                        // This branch runs only when the footer band is taller than the image's
                        // original height, not the shrunk height. Top hangs the image
                        // FooterImageMarginTop centimetres below the band's top edge, Middle
                        // centres it in the band, and Bottom lifts it FooterImageMarginBottom
                        // centimetres off the page bottom.
                        switch (worksheetClass.LetterheadClass.FooterImageVAlign)
                        {
                            case "Top":
                                XUnit adjustedTop = XUnit.FromCentimeter(worksheetClass.LetterheadClass.FooterImageMarginTop);

                                // Top example: an 842 page, a 60-point band and a 0.5 cm margin
                                // (about 14.17) give top 842 - 60 + 14.17 = 796.17, with the
                                // bottom that value plus the adjusted height.
                                imageTop = pageGfx.PdfPage.Height - worksheetClass.FooterHeight(hasSinglePage) + adjustedTop;
                                imageBottom = imageTop + adjustedImageHeight;
                                break;

                            case "Middle":
                                // Middle example: an 842 page, a 60-point band and a 40-point
                                // image give top 842 - (30 + 20) = 792 and bottom 832, centring
                                // the image in the band.
                                imageTop = pageGfx.PdfPage.Height - ((worksheetClass.FooterHeight(hasSinglePage) / 2) + (adjustedImageHeight / 2));
                                imageBottom = imageTop + adjustedImageHeight;
                                break;

                            case "Bottom":
                                XUnit adjustedBottom = XUnit.FromCentimeter(worksheetClass.LetterheadClass.FooterImageMarginBottom);

                                // imageBottom still holds the page height here, so subtracting the
                                // margin makes it equal imageTop plus the adjusted height.
                                imageTop = pageGfx.PdfPage.Height - adjustedImageHeight - adjustedBottom;
                                imageBottom = imageBottom - adjustedBottom;
                                break;
                        }
                    }
                    else if (worksheetClass.LetterheadClass.FooterImageVAlign == "Bottom")
                    {
                        // When the band is not taller than the image, Bottom still keeps the
                        // bottom margin.
                        XUnit adjustedBottom = XUnit.FromCentimeter(worksheetClass.LetterheadClass.FooterImageMarginBottom);

                        imageTop = pageGfx.PdfPage.Height - adjustedImageHeight - adjustedBottom;
                        imageBottom = imageBottom - adjustedBottom;
                    }
                    else
                    {
                        // Any other alignment sits the image flush on the page bottom, with
                        // imageBottom left at the page height.
                        imageTop = pageGfx.PdfPage.Height - adjustedImageHeight;
                    }

                    XPoint p1 = new XPoint(imageLeft, imageTop);
                    XPoint p2 = new XPoint(imageRight, imageBottom);
                    XRect imageRectangle = new XRect(p1, p2);

                    pageGfx.DrawImage(worksheetClass.FooterImage, imageRectangle);
                }
            }
        }
        /// <summary>
        /// Shades the footer band when margin markers are on, except on cover worksheets. The band
        /// runs from FooterLeft to the right margin and from FooterTop down to the page bottom,
        /// both taken for the HasSinglePage() result.
        /// </summary>
        internal static void DrawPageFooterInfo(this PdfPage page, WorksheetClass worksheetClass)
        {
            if (!worksheetClass.IsCoverWorksheet() && worksheetClass.WorkbookClass.PreviewClass.DrawMarginMarkers == true)
            {
                XGraphics pageGfx = page.Gfx();
                bool hasSinglePage = worksheetClass.HasSinglePage();
                XPoint top = new XPoint(worksheetClass.FooterLeft(hasSinglePage), worksheetClass.FooterTop(pageGfx.PdfPage, hasSinglePage));
                XPoint bottom = new XPoint(pageGfx.PdfPage.Width - worksheetClass.PreviewClass.Margins.Right, pageGfx.PdfPage.Height);
                XRect pageRectangle = new XRect(top, bottom);

                pageGfx.DrawRectangle(Statics.XBRUSHES.MARGIN, pageRectangle);
            }
        }
        /// <summary>
        /// Builds the page-number text from PreviewClass.PageNumberFormat and draws it with the
        /// footer brush for this page, in the footer-line rectangle for PageNumberSection and
        /// PageNumberPosition. Nothing is drawn unless visibility is VISIBLE. When LivePreviewGUID
        /// is set, the format string itself is drawn instead of a number.
        /// </summary>
        internal static void DrawPageNumber(this PdfPage page, WorksheetClass worksheetClass, PageNumberClass pageNumberClass, int pageNumber, int pages, bool firstPage)
        {
            if (pageNumberClass.PageNumberVisibility == Enums.PAGE_NUMBERS.VISIBLE)
            {
                XTextFormatter textFormatter = new XTextFormatter(page.Gfx());
                string pageNumberText = string.Empty;

                // The WORKING_PAPER format writes BottomRight into the shared
                // PreviewClass.PageNumberPosition before the alignment switch and the rectangle
                // lookup read it. Both of those, and any later reader of that property, see
                // BottomRight.
                if (worksheetClass.PreviewClass.PageNumberFormat == "WORKING_PAPER")
                {
                    worksheetClass.PreviewClass.PageNumberPosition = "BottomRight";
                }

                // Only the horizontal part of the position sets the alignment (left, centre or
                // right). The vertical part is used later by GetFooterLineRectangle. An unmatched
                // position leaves the formatter's default alignment.
                switch (worksheetClass.PreviewClass.PageNumberPosition)
                {
                    case "TopLeft":
                    case "MiddleLeft":
                    case "BottomLeft":
                        textFormatter.Alignment = XParagraphAlignment.Left;
                        break;

                    case "TopCenter":
                    case "MiddleCenter":
                    case "BottomCenter":
                        textFormatter.Alignment = XParagraphAlignment.Center;
                        break;

                    case "TopRight":
                    case "MiddleRight":
                    case "BottomRight":
                        textFormatter.Alignment = XParagraphAlignment.Right;
                        break;
                }

                // Example: "Page # of #" with page 3 of 10 gives "Page 3 of 10", and "#/#" gives
                // "3/10". Arabic variants put the total first, pass both numbers through
                // LocalizedNumber and join them with fixed Arabic words passed through
                // ReverseString. "#" localizes the page number alone, and an unknown format draws
                // an empty string.
                if (string.IsNullOrEmpty(worksheetClass.PreviewClass.LivePreviewGUID))
                {
                    switch (worksheetClass.PreviewClass.PageNumberFormat)
                    {
                        case "#":
                            pageNumberText = worksheetClass.PreviewClass.LocalizedNumber(pageNumber.ToString());
                            break;

                        case "# of #":
                            if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                            {
                                pageNumberText = worksheetClass.PreviewClass.LocalizedNumber(pages.ToString()) + StringExtensions.ReverseString(" من ") + worksheetClass.PreviewClass.LocalizedNumber(pageNumber.ToString());
                            }
                            else
                            {
                                pageNumberText = pageNumber.ToString() + " of " + pages.ToString();
                            }
                            break;

                        case "#/#":
                            if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                            {
                                pageNumberText = worksheetClass.PreviewClass.LocalizedNumber(pages.ToString()) + "/" + worksheetClass.PreviewClass.LocalizedNumber(pageNumber.ToString());
                            }
                            else
                            {
                                pageNumberText = pageNumber.ToString() + "/" + pages.ToString();
                            }
                            break;

                        case "Page #":
                            if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                            {
                                pageNumberText = worksheetClass.PreviewClass.LocalizedNumber(pageNumber.ToString()) + StringExtensions.ReverseString("الصفحة ");
                            }
                            else
                            {
                                pageNumberText = $"Page {pageNumber.ToString()}";
                            }
                            break;

                        case "Page # of #":
                            if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                            {
                                pageNumberText = worksheetClass.PreviewClass.LocalizedNumber(pages.ToString()) + StringExtensions.ReverseString(" من ") + worksheetClass.PreviewClass.LocalizedNumber(pageNumber.ToString()) + StringExtensions.ReverseString("الصفحة ");
                            }
                            else
                            {
                                pageNumberText = "Page " + pageNumber.ToString() + " of " + pages.ToString();
                            }
                            break;

                        case "Page #/#":
                            if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                            {
                                pageNumberText = worksheetClass.PreviewClass.LocalizedNumber(pages.ToString()) + "/" + worksheetClass.PreviewClass.LocalizedNumber(pageNumber.ToString()) + StringExtensions.ReverseString("الصفحة ");
                            }
                            else
                            {
                                pageNumberText = "Page " + pageNumber.ToString() + "/" + pages.ToString();
                            }
                            break;

                        // WORKING_PAPER starts from the workbook file name without its extension,
                        // cut at the first space, then appends the worksheet name and page.
                        // Example: workbook "B2 Fixed assets.xlsx", worksheet "Notes", page 4
                        // gives "B2 / Notes.4". The Arabic branch instead builds its text from the
                        // localized page number, the worksheet name and the plain page number.
                        case "WORKING_PAPER":
                            string refNumber = Path.GetFileNameWithoutExtension(worksheetClass.PreviewClass.Workbook.Name);
                            pageNumberText = refNumber;

                            // IndexOf returns -1 when there is no space, in which case the whole
                            // file name is kept.
                            if (refNumber.IndexOf(" ") > -1)
                            {
                                pageNumberText = refNumber.Substring(0, refNumber.IndexOf(" "));
                            }

                            if (worksheetClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                            {
                                pageNumberText = worksheetClass.PreviewClass.LocalizedNumber(pageNumber.ToString()) + worksheetClass.Name + "/" + pageNumber.ToString();
                            }
                            else
                            {
                                pageNumberText = pageNumberText + " / " + worksheetClass.Name + "." + pageNumber.ToString();
                            }
                            break;

                        default:
                            pageNumberText = string.Empty;
                            break;
                    }
                }
                else
                {
                    // In live preview the format string is drawn as it is; for example, "Page # of
                    // #" appears literally, with no numbers substituted.
                    pageNumberText = worksheetClass.WorkbookClass.PreviewClass.PageNumberFormat;
                }

                // The font is PageNumberXFont and the brush is the footer brush for firstPage, the
                // same brush DrawPageFooter uses for its rule and texts.
                textFormatter.DrawString(pageNumberText, worksheetClass.PreviewClass.PageNumberXFont, worksheetClass.FooterBrush(firstPage), page.GetFooterLineRectangle(worksheetClass, worksheetClass.PreviewClass.PreviewOptions.PageNumberSection, worksheetClass.PreviewClass.PageNumberPosition, firstPage));
            }
        }
        /// <summary>
        /// Returns the text box for one header or footer line, chosen by the section ("Header" or
        /// "Footer") and by the Top or Bottom prefix of the position; the horizontal part is
        /// ignored here. Footer boxes hang below the footer content top and are
        /// FOOTER_LINE_CONTENT_HEIGHT tall, spanning FooterLeft to FooterRight. Middle positions
        /// and unknown sections match no case and leave both corners at default(XPoint), giving an
        /// empty box at the page origin.
        /// </summary>
        internal static XRect GetFooterLineRectangle(this PdfPage page, WorksheetClass worksheetClass, string section, string position, bool firstPage)
        {
            // footerContentBottom holds FooterContentTop, the y at which DrawPageFooter draws the
            // footer rule. Every Footer box is measured downward from it.
            XUnit footerContentBottom = worksheetClass.FooterContentTop(page, firstPage);
            XPoint top = default(XPoint), bottom = default(XPoint);

            switch (section)
            {
                case "Header":
                    switch (position)
                    {
                        // Header Top positions start at HEADER_TOP_DEFAULT from FooterLeft. The
                        // bottom corner in effect is the later assignment, at FooterRight and
                        // FOOTER_TEXT_OFFSET below the footer content top.
                        case "TopLeft":
                        case "TopCenter":
                        case "TopRight":
                            top = new XPoint(worksheetClass.FooterLeft(firstPage), Statics.XUNITS.HEADER_TOP_DEFAULT);
                            bottom = new XPoint(page.Width - worksheetClass.PreviewClass.Margins.Right, Statics.XUNITS.HEADER_TOP_DEFAULT + Statics.XUNITS.FOOTER_LINE_CONTENT_HEIGHT);
                            bottom = new XPoint(worksheetClass.FooterRight(firstPage, page.Orientation), footerContentBottom + Statics.XUNITS.FOOTER_TEXT_OFFSET);
                            break;

                        // Header Bottom positions span from FooterLeft at twice HEADER_TOP_DEFAULT
                        // to the right margin at HEADER_TOP_DEFAULT + FOOTER_LINE_CONTENT_HEIGHT.
                        case "BottomLeft":
                        case "BottomCenter":
                        case "BottomRight":
                            top = new XPoint(worksheetClass.FooterLeft(firstPage), Statics.XUNITS.HEADER_TOP_DEFAULT + Statics.XUNITS.HEADER_TOP_DEFAULT);
                            bottom = new XPoint(page.Width - worksheetClass.PreviewClass.Margins.Right, Statics.XUNITS.HEADER_TOP_DEFAULT + Statics.XUNITS.FOOTER_LINE_CONTENT_HEIGHT);
                            break;
                    }
                    break;

                case "Footer":
                    switch (position)
                    {
                        case "TopLeft":
                        case "TopCenter":
                        case "TopRight":
                            // First footer line, starting FOOTER_TEXT_OFFSET below the rule.
                            // Example with content top 780, offset 4 and content height 10: a box
                            // from y 784 to 794.
                            top = new XPoint(worksheetClass.FooterLeft(firstPage), footerContentBottom + Statics.XUNITS.FOOTER_TEXT_OFFSET);
                            bottom = new XPoint(worksheetClass.FooterRight(firstPage, page.Orientation), top.Y + Statics.XUNITS.FOOTER_LINE_CONTENT_HEIGHT);
                            break;
                        case "BottomLeft":
                        case "BottomCenter":
                        case "BottomRight":
                            // Second footer line, which skips a whole line height plus spacing.
                            // With line height 12 and spacing 2 from content top 780, it starts at
                            // 794 and runs one content height down.
                            top = new XPoint(worksheetClass.FooterLeft(firstPage), footerContentBottom + Statics.XUNITS.FOOTER_LINE_HEIGHT + Statics.XUNITS.FOOTER_LINE_SPACING);
                            bottom = new XPoint(worksheetClass.FooterRight(firstPage, page.Orientation), top.Y + Statics.XUNITS.FOOTER_LINE_CONTENT_HEIGHT);
                            break;
                    }
                    break;
            }

            return new XRect(top, bottom);
        }
        /// <summary>
        /// Draws up to three footer elements with one formatter and one brush: an optional "Printed
        /// on" date, the footer rule, and either the custom footer or, when that is empty, the
        /// unaudited footer text. The formatter's Alignment is reassigned for each text. If
        /// CustomFooterPosition matches no case, the alignment set for the date carries over.
        /// </summary>
        internal static void DrawPageFooter(this PdfPage page, WorksheetClass worksheetClass, bool firstPage)
        {
            XGraphics pageGfx = page.Gfx();
            XBrush brush = worksheetClass.FooterBrush(firstPage);
            XTextFormatter textFormatter = new XTextFormatter(pageGfx);

            // DatePrintedPosition "None" turns the date line off. Otherwise DatePrintedFormat is
            // applied as a .NET date format to today's local date, and the text goes into the
            // Footer box for that position.
            if (worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.DatePrintedPosition != "None")
            {
                switch (worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.DatePrintedPosition)
                {
                    case "TopLeft":
                    case "MiddleLeft":
                    case "BottomLeft":
                        textFormatter.Alignment = XParagraphAlignment.Left;
                        break;

                    case "TopCenter":
                    case "MiddleCenter":
                    case "BottomCenter":
                        textFormatter.Alignment = XParagraphAlignment.Center;
                        break;

                    case "TopRight":
                    case "MiddleRight":
                    case "BottomRight":
                        textFormatter.Alignment = XParagraphAlignment.Right;
                        break;
                }
                textFormatter.DrawString("Printed on " + DateTime.Today.ToString(worksheetClass.PreviewClass.PreviewOptions.DatePrintedFormat),
                                         worksheetClass.PreviewClass.PageNumberXFont,
                                         brush,
                                         page.GetFooterLineRectangle(worksheetClass, "Footer", worksheetClass.PreviewClass.PreviewOptions.DatePrintedPosition, firstPage));
            }

            // The rule is drawn at the footer content top from FooterLeft to FooterRight, the
            // reference line the Footer text boxes hang from. Its colour comes from the footer
            // brush cast to XSolidBrush, so that brush must be solid or the cast throws. Its
            // thickness comes from the letterhead when there is one, and otherwise from
            // PreviewOptions.
            if (worksheetClass.FooterLineVisible(firstPage))
            {
                XUnit footerLineTop = worksheetClass.FooterContentTop(page, firstPage);
                XPoint lineLeft = new XPoint(worksheetClass.FooterLeft(firstPage), footerLineTop);
                XPoint lineRight = new XPoint(worksheetClass.FooterRight(firstPage, page.Orientation), footerLineTop);
                XPen p = new XPen(((XSolidBrush)brush).Color)
                {
                    Width = worksheetClass.LetterheadClass is null ? worksheetClass.PreviewClass.PreviewOptions.FooterLineThickness : worksheetClass.LetterheadClass.FooterLineThickness
                };

                pageGfx.DrawLine(p, lineLeft, lineRight);
            }

            switch (worksheetClass.PreviewClass.PreviewOptions.CustomFooterPosition)
            {
                case "TopLeft":
                case "MiddleLeft":
                case "BottomLeft":
                    textFormatter.Alignment = XParagraphAlignment.Left;
                    break;

                case "TopCenter":
                case "MiddleCenter":
                case "BottomCenter":
                    textFormatter.Alignment = XParagraphAlignment.Center;
                    break;

                case "TopRight":
                case "MiddleRight":
                case "BottomRight":
                    textFormatter.Alignment = XParagraphAlignment.Right;
                    break;
            }

            // The custom footer uses PageNumberXFont and the Footer box for CustomFooterPosition.
            if (!string.IsNullOrEmpty(worksheetClass.CustomFooter))
            {
                textFormatter.DrawString(worksheetClass.CustomFooter,
                                         worksheetClass.PreviewClass.PageNumberXFont,
                                         brush,
                                         page.GetFooterLineRectangle(worksheetClass, "Footer", worksheetClass.PreviewClass.PreviewOptions.CustomFooterPosition, firstPage));
            }

            // The unaudited text is drawn only when there is no custom footer.
            // ShouldGetUnauditedFooter supplies it through its out parameter, and it goes into the
            // same box the custom footer would use, but with FooterXFont.
            string unauditedFooterText = string.Empty;

            if (string.IsNullOrEmpty(worksheetClass.CustomFooter) && worksheetClass.ShouldGetUnauditedFooter(out unauditedFooterText))
            {
                textFormatter.DrawString(unauditedFooterText,
                                         worksheetClass.PreviewClass.FooterXFont,
                                         brush,
                                         page.GetFooterLineRectangle(worksheetClass, "Footer", worksheetClass.PreviewClass.PreviewOptions.CustomFooterPosition, firstPage));
            }
        }
        /// <summary>
        /// Marker overlay for the content edges. Margin markers shade the page from its left edge
        /// to ContentLeft and from ContentRight to its right edge. Cell markers draw 0.5-point blue
        /// lines down the full page height at both edges. Both edges depend on HasSinglePage(), and
        /// the right edge also on the page orientation.
        /// </summary>
        internal static void DrawPageMargins(this PdfPage page, WorksheetClass worksheetClass)
        {
            if (worksheetClass.WorkbookClass.PreviewClass.DrawMarginMarkers || worksheetClass.WorkbookClass.PreviewClass.DrawCellMarkers)
            {
                XGraphics pageGfx = page.Gfx();
                bool hasSinglePage = worksheetClass.HasSinglePage();
                XUnit mLeft = worksheetClass.ContentLeft(hasSinglePage);
                XPoint vmTopLeft = new XPoint(mLeft, 0);
                XPoint vmBottomLeft = new XPoint(mLeft, pageGfx.PdfPage.Height);
                XUnit mRight = worksheetClass.ContentRight(hasSinglePage, pageGfx.PdfPage.Orientation);
                XPoint vmTopRight = new XPoint(mRight, 0);
                XPoint vmBottomRight = new XPoint(mRight, pageGfx.PdfPage.Height);

                if (worksheetClass.WorkbookClass.PreviewClass.DrawMarginMarkers)
                {
                    XRect leftMarginRectangle = new XRect(new XPoint(0, 0), vmBottomLeft);

                    pageGfx.DrawRectangle(Statics.XBRUSHES.MARGIN, leftMarginRectangle);

                    // The same variable is reused for the right-hand shaded strip, from
                    // ContentRight to the page's right edge.
                    leftMarginRectangle = new XRect(vmTopRight, new XPoint(pageGfx.PdfPage.Width, pageGfx.PdfPage.Height));

                    pageGfx.DrawRectangle(Statics.XBRUSHES.MARGIN, leftMarginRectangle);
                }

                if (worksheetClass.WorkbookClass.PreviewClass.DrawCellMarkers)
                {
                    XPen vmPen = new XPen(XColor.FromKnownColor(XKnownColor.Blue), 0.5);

                    pageGfx.DrawLine(vmPen, vmTopLeft, vmBottomLeft);
                    pageGfx.DrawLine(vmPen, vmTopRight, vmBottomRight);
                }
            }
        }
        /// <summary>
        /// Draws the page border rectangle PageBorderMargin points in from every edge, except that
        /// the left side moves out by a fifth of PageBorderThickness. Example: margin 20 and
        /// thickness 5 on a 595 x 842 page give x 19 to 575 and y 20 to 822, so a width of 556 and
        /// a height of 802.
        /// </summary>
        internal static void DrawPageBorder(this PdfPage page, WorksheetClass worksheetClass)
        {
            if (worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.PageBorderVisible == true)
            {
                XGraphics pageGfx = page.Gfx();
                XPoint borderLeft = new XPoint(worksheetClass.PreviewClass.PageBorderMargin - (worksheetClass.PreviewClass.PreviewOptions.PageBorderThickness / 5), worksheetClass.PreviewClass.PageBorderMargin);
                XPoint borderRight = new XPoint(pageGfx.PdfPage.Width - worksheetClass.PreviewClass.PageBorderMargin, pageGfx.PdfPage.Height - worksheetClass.PreviewClass.PageBorderMargin);

                pageGfx.DrawRectangle(worksheetClass.PreviewClass.PageBorderXPen, borderLeft.X, borderLeft.Y, borderRight.X - borderLeft.X, borderRight.Y - borderLeft.Y);
            }
        }
        /// <summary>
        /// Draws one cell at the given top. It first filters by page portion, then in double-column
        /// layouts moves the cell's left for the current column, then paints markers, background
        /// and borders, and finally the text, link and any signature over them.
        /// chapterClassOverride, which the header drawer passes as the body row's chapter, drives
        /// the split and portion test and the content-left lookup; the other steps use the cell's
        /// own chapter.
        /// </summary>
        internal static void DrawCellClass(this PdfPage page, LayoutHelper layoutHelper, CellClass cellClass, XUnit top, ChapterClass chapterClassOverride = null)
        {
            bool draw = true;
            ChapterClass cellChapterClass = chapterClassOverride ?? cellClass.ChapterClass;

            // In a split chapter, a cell assigned to a page portion is drawn only on pages of that
            // portion. Cells with no entry, or with ALL, appear on every portion.
            if (cellChapterClass.LayoutForOrientation().ShouldSplit &&
                cellChapterClass.LayoutForOrientation().PagePortions.TryGetValue(cellClass.StartColumnIndex, out Enums.PAGE_PORTIONS portion) &&
                portion != Enums.PAGE_PORTIONS.ALL)
            {
                // Compared with the PagePortion stored in the page's context, so the caller must
                // set that portion before drawing cells of a split chapter.
                if (portion != page.PageContext().PagePortion)
                {
                    draw = false;
                }
            }

            if (draw == true)
            {
                RowLayoutClass rowLayoutClass = cellClass.RowClass.LayoutForOrientation();
                CellLayoutClass cellLayoutClass = cellClass.LayoutForOrientation();
                // A single-row cell takes its row's height. A cell spanning several rows takes its
                // own layout height, so RowSpan 3 keeps the full merged height.
                XUnit cellHeight = cellClass.RowSpan == 1 ? rowLayoutClass.Height : cellLayoutClass.Height;

                // Double-column placement applies to every section except headers. Column 1 starts
                // at DOUBLE_COLUMN_LEFT plus the left indent. Column 2 starts at
                // DOUBLE_COLUMN_RIGHT shifted by half the left indent minus half the right indent,
                // and column 2 note numbers sit one left gutter further left. Note-number cells in
                // column 1 keep their existing left.
                if (cellClass.SectionClass.SectionType != Enums.SECTIONS.HEADER && layoutHelper.Layout == Enums.COLUMN_LAYOUTS.DOUBLE_COLUMN)
                {
                    XUnit col1Left = Statics.XUNITS.DOUBLE_COLUMN_LEFT + cellClass.PreviewClass.MarginLeftIndent;
                    // Example: DOUBLE_COLUMN_RIGHT 300 with a left indent of 20 and a right indent
                    // of 10 gives col2Left 300 + 10 - 5 = 305.
                    XUnit col2Left = Statics.XUNITS.DOUBLE_COLUMN_RIGHT + (cellClass.PreviewClass.MarginLeftIndent / 2) - (cellClass.PreviewClass.MarginRightIndent / 2);
                    XUnit col2LeftNoteNumber = col2Left - cellClass.PreviewClass.Margins.GutterLeft;

                    if (cellClass.StartColumnIndex == cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
                    {
                        if (layoutHelper.CurrentColumn == 2)
                        {
                            cellLayoutClass.Left = col2LeftNoteNumber;
                        }
                    }
                    else
                    {
                        XUnit positionedLeft = layoutHelper.CurrentColumn == 1 ? col1Left : col2Left;

                        // A cell with a LeftRatio other than 1 keeps its offset from the worksheet
                        // content left, scaled by that ratio and moved left by a quarter of 1.5 cm
                        // (about 10.63 points). Example: positionedLeft 300, Left 120, content
                        // left 70 and ratio 0.5 give 300 + 25 - 10.63 = 314.37. A ratio of exactly
                        // 1 puts the cell at the column start.
                        if (cellLayoutClass.LeftRatio != 1.0)
                        {
                            // The content left depends on whether the section type of the chosen
                            // chapter is a first-page section.
                            XUnit worksheetLeft = cellClass.WorksheetClass.ContentLeft(cellChapterClass.SectionClass.SectionType.IsFirstPageSection());

                            cellLayoutClass.Left = positionedLeft + ((cellLayoutClass.Left - worksheetLeft) * cellLayoutClass.LeftRatio) - (XUnit.FromCentimeter(1.5) / 4);
                        }
                        else
                        {
                            cellLayoutClass.Left = positionedLeft;
                        }
                    }
                }

                // Layers are drawn in order: marker outline, background, borders, then text, so
                // each later layer paints over the earlier ones. The three helpers receive plain
                // point values.
                page.DrawCellClassInfo(cellClass, cellLayoutClass.Left.Point, top.Point, cellLayoutClass.Width.Point, cellHeight.Point);
                page.DrawCellClassBackground(cellClass, cellLayoutClass.Left.Point, top.Point, cellLayoutClass.Width.Point, cellHeight.Point);
                page.DrawCellClassBorders(cellClass, cellLayoutClass.Left.Point, top.Point, cellLayoutClass.Width.Point, cellHeight.Point);

                XRect theRectangle = new XRect(cellLayoutClass.Left, top, cellLayoutClass.Width, cellHeight);
                XGraphics pageGfx = page.Gfx();

                // Whitespace-only text is skipped. White text is drawn only when the cell has a
                // background colour, so white text with no background stays blank. Text in any
                // other colour is drawn whenever it is not blank.
                if (!string.IsNullOrEmpty(cellClass.Text.Trim()))
                {
                    if (!(cellClass.FontColor == SpreadsheetGear.Colors.White.ColourToHex()) || !(string.IsNullOrEmpty(cellClass.BackgroundColor)))
                    {
                        // The cell box is indented for the cell's contents and orientation. The
                        // hyperlink annotation and the signature position below are taken from
                        // this indented box.
                        theRectangle = theRectangle.GetTextIndentationRectangle(cellClass, cellClass.ChapterClass.PageOrientation);

                        if (!string.IsNullOrEmpty(cellClass.Hyperlink))
                        {
                            // Link annotations are placed in PDF page space, so the rectangle is
                            // converted from XGraphics world coordinates with WorldToDefaultPage
                            // before AddWebLink.
                            PdfRectangle annotationRectangle = new PdfRectangle(pageGfx.Transformer.WorldToDefaultPage(theRectangle));

                            pageGfx.PdfPage.AddWebLink(annotationRectangle, cellClass.Hyperlink);
                        }

                        XFont f = cellClass.FontForCellClass();
                        XBrush fontColor = cellClass.PreviewClass.BrushForColor(cellClass.FontColor);
                        string theString = cellClass.Text;

                        // For rotated text, the graphics state is saved, the origin moved to the
                        // box's top-right corner, and the frame rotated by the orientation's
                        // integer value, negated, as degrees. The box is then rebuilt in the
                        // rotated frame with width and height swapped, offset negatively for
                        // positive orientation values. The Restore further down undoes both
                        // transforms, so the Save and the Restore must stay under the same
                        // condition.
                        if (cellClass.Orientation != SpreadsheetGear.RightAngleRotation.None)
                        {
                            pageGfx.Save();
                            pageGfx.TranslateTransform(theRectangle.X + theRectangle.Width, theRectangle.Y);
                            pageGfx.RotateTransform(-(int)cellClass.Orientation);

                            if (cellClass.Orientation > SpreadsheetGear.RightAngleRotation.None)
                            {
                                theRectangle = new XRect(-theRectangle.Height, -theRectangle.Width, theRectangle.Height, theRectangle.Width);
                            }
                            else
                            {
                                theRectangle = new XRect(0, 0, theRectangle.Height, theRectangle.Width);
                            }
                        }

                        // draw cell markers
                        if (cellClass.PreviewClass.DrawCellMarkers)
                        {
                            // In normal and total sections with positive LinePadding, the marker
                            // box is shortened by half the padding, e.g. 4 points of padding take
                            // 2 off the bottom. The same shortened box is then used for the text.
                            switch (cellClass.SectionClass.SectionType)
                            {
                                case Enums.SECTIONS.NORMAL:
                                case Enums.SECTIONS.TOTAL:
                                    if (cellClass.PreviewClass.PreviewOptions.LinePadding > 0)
                                    {
                                        theRectangle = new XRect(theRectangle.X, theRectangle.Y, theRectangle.Width, theRectangle.Height - (cellClass.PreviewClass.PreviewOptions.LinePadding / 2));
                                    }
                                    break;
                            }

                            pageGfx.DrawRectangle(Statics.XBRUSHES.CELL_MARKER_BACKGROUND, theRectangle);
                        }

                        // The Arabic and default formatters are single instances shared on
                        // PreviewClass. Each call therefore first points the formatter at this
                        // page's graphics and loads this cell's properties before DrawString.
                        // Without these two steps the formatter would still hold the previous
                        // page's graphics and the previous cell's settings.
                        if (cellClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                        {
                            cellClass.PreviewClass.TextFormatterAr.gfx = pageGfx;
                            cellClass.PreviewClass.TextFormatterAr.GetTextFormatterProperties(cellClass);
                            cellClass.PreviewClass.TextFormatterAr.DrawString(theString,
                                                                 f,
                                                                 fontColor,
                                                                 theRectangle);
                        }
                        else
                        {
                            cellClass.PreviewClass.TextFormatterEx.gfx = pageGfx;
                            cellClass.PreviewClass.TextFormatterEx.GetTextFormatterProperties(cellClass);
                            cellClass.PreviewClass.TextFormatterEx.DrawString(theString,
                                                                 f,
                                                                 fontColor,
                                                                 theRectangle);
                        }

                        // Pairs with the Save above under the same condition, so the graphics
                        // state stack stays balanced.
                        if (cellClass.Orientation != SpreadsheetGear.RightAngleRotation.None)
                        {
                            pageGfx.Restore();
                        }
                    }
                }

                // A cell with a signatory records a SignatureClass holding the document's current
                // page count and the box's top-left, raised by SIGNATURE_OFFSET. If no text was
                // drawn, the box is the plain cell box. If the text was rotated, the stored point
                // is in the rotated frame's coordinates.
                if (!string.IsNullOrEmpty(cellClass.Signatory))
                {
                    cellClass.PreviewClass.Signatures.Add(new SignatureClass(cellClass.Signatory,
                                                                             cellClass.PreviewClass.PdfDocument.PageCount,
                                                                             theRectangle.TopLeft.X,
                                                                             theRectangle.TopLeft.Y - Statics.XUNITS.SIGNATURE_OFFSET));

                    // When the signatory equals EmbedCertificationEmail, the certification image
                    // is scaled by PrivySealWorker.ScaleImage and drawn at its natural size at the
                    // box's top-left, moved by PRIVYSEAL_OFFSET along y.
                    if (cellClass.Signatory == cellClass.PreviewClass.EmbedCertificationEmail)
                    {
                        pageGfx.DrawImage(PrivySealWorker.ScaleImage(cellClass.PreviewClass.EmbedCertificationImage, 300, 100, true).ToXImage(),
                                          theRectangle.TopLeft.X,
                                          theRectangle.TopLeft.Y + Statics.XUNITS.PRIVYSEAL_OFFSET);
                    }
                }
            }
        }
        /// <summary>
        /// Cell-marker overlay for a row: a vertical line at the left margin covering the row's
        /// height, and a light-grey row label near its bottom end. The label is RowIndex + 1, e.g.
        /// index 4 is labelled "5".
        /// </summary>
        internal static void DrawRowClassInfo(this PdfPage page, RowClass rowClass, double top)
        {
            if (rowClass.PreviewClass.DrawCellMarkers)
            {
                XUnit rowMarkerLeft = rowClass.PreviewClass.Margins.Left;
                XPoint rowVTop = new XPoint(rowMarkerLeft, top);
                XPoint rowVBottom = new XPoint(rowMarkerLeft, top + rowClass.LayoutForOrientation().Height);
                XGraphics pageGfx = page.Gfx();
                XTextFormatter textFormatter = new XTextFormatter(pageGfx);

                textFormatter.Alignment = XParagraphAlignment.Left;

                string theString = (rowClass.RowIndex + 1).ToString();

                textFormatter.DrawString(theString, Statics.XFONTS.CELL_INFO, XBrushes.LightGray, new XRect(rowVBottom.X + 1, rowVBottom.Y - 5, theString.Length, 3));
                pageGfx.DrawLine(Statics.XPENS.ROW_INFO, rowVTop, rowVBottom);
            }
        }
        /// <summary>
        /// Draws a row's top and bottom borders across the full content width, from ContentLeft()
        /// to ContentEnd, instead of per cell. Pens come from PenForBorder with the chapter zoom
        /// and the border's colour and weight. The DashDotDot style becomes two hairlines half a
        /// millimetre apart, centred on the border line.
        /// </summary>
        internal static void DrawRowClassBorders(this PdfPage page, RowClass rowClass, double top, double height)
        {
            XGraphics pageGfx = page.Gfx();
            XUnit borderLeft = rowClass.WorksheetClass.ContentLeft();
            XUnit borderRight = page.ContentEnd(rowClass.WorksheetClass);
            XPoint borderTopLeft, borderTopRight, borderBottomLeft, borderBottomRight;

            if (rowClass.TopBorder.LineStyle != LineStyle.None)
            {
                borderTopLeft = new XPoint(borderLeft, top);
                borderTopRight = new XPoint(borderRight, top);

                if (rowClass.TopBorder.LineStyle == LineStyle.DashDotDot)
                {
                    // The first hairline sits a quarter millimetre below the top edge. The shift
                    // of half a millimetre then puts the second a quarter millimetre above it.
                    borderTopLeft = new XPoint(borderTopLeft.X, borderTopLeft.Y + XUnit.FromMillimeter(0.25));
                    borderTopRight = new XPoint(borderTopRight.X, borderTopRight.Y + XUnit.FromMillimeter(0.25));

                    pageGfx.DrawLine(rowClass.PreviewClass.PenForBorder(rowClass.ChapterClass.LayoutForOrientation().Zoom, rowClass.TopBorder.Color, BorderWeight.Hairline), borderTopLeft, borderTopRight);

                    borderTopLeft = new XPoint(borderTopLeft.X, borderTopLeft.Y - XUnit.FromMillimeter(0.50));
                    borderTopRight = new XPoint(borderTopRight.X, borderTopRight.Y - XUnit.FromMillimeter(0.50));

                    pageGfx.DrawLine(rowClass.PreviewClass.PenForBorder(rowClass.ChapterClass.LayoutForOrientation().Zoom, rowClass.TopBorder.Color, BorderWeight.Hairline), borderTopLeft, borderTopRight);
                }
                else
                {
                    pageGfx.DrawLine(rowClass.PreviewClass.PenForBorder(rowClass.ChapterClass.LayoutForOrientation().Zoom, rowClass.TopBorder.Color, rowClass.TopBorder.BorderWeight), borderTopLeft, borderTopRight);
                }
            }

            if (rowClass.BottomBorder.LineStyle != LineStyle.None)
            {
                borderBottomLeft = new XPoint(borderLeft, top + height);
                borderBottomRight = new XPoint(borderRight, top + height);

                if (rowClass.BottomBorder.LineStyle == LineStyle.DashDotDot)
                {
                    // The bottom border mirrors the top: the first hairline sits a quarter
                    // millimetre above the edge and the second a quarter millimetre below it.
                    borderBottomLeft = new XPoint(borderBottomLeft.X, borderBottomLeft.Y - XUnit.FromMillimeter(0.25));
                    borderBottomRight = new XPoint(borderBottomRight.X, borderBottomRight.Y - XUnit.FromMillimeter(0.25));

                    pageGfx.DrawLine(rowClass.PreviewClass.PenForBorder(rowClass.ChapterClass.LayoutForOrientation().Zoom, rowClass.BottomBorder.Color, BorderWeight.Hairline), borderBottomLeft, borderBottomRight);

                    borderBottomLeft = new XPoint(borderBottomLeft.X, borderBottomLeft.Y + XUnit.FromMillimeter(0.50));
                    borderBottomRight = new XPoint(borderBottomRight.X, borderBottomRight.Y + XUnit.FromMillimeter(0.50));

                    pageGfx.DrawLine(rowClass.PreviewClass.PenForBorder(rowClass.ChapterClass.LayoutForOrientation().Zoom, rowClass.BottomBorder.Color, BorderWeight.Hairline), borderBottomLeft, borderBottomRight);
                }
                else
                {
                    pageGfx.DrawLine(rowClass.PreviewClass.PenForBorder(rowClass.ChapterClass.LayoutForOrientation().Zoom, rowClass.BottomBorder.Color, rowClass.BottomBorder.BorderWeight), borderBottomLeft, borderBottomRight);
                }
            }
        }
        /// <summary>
        /// Writes a continued heading at currentPosition for a row that carries a chapter onto a
        /// further page, and moves currentPosition past it. It does nothing when ContinuedHeader is
        /// "NONE", when HasSinglePage() is true, or when the row's outline level is 1 or less.
        /// </summary>
        internal static void DrawContinuedHeader(this PdfPage page, RowClass rowClass, ref XUnit currentPosition)
        {
            if (rowClass.WorksheetClass.ContinuedHeader != "NONE" && !rowClass.WorksheetClass.HasSinglePage())
            {
                string noteNumber = string.Empty;
                string headingText = string.Empty;
                string subHeaderNumber = string.Empty;
                string subHeadingText = string.Empty;

                if (rowClass.OutlineLevel > 1)
                {
                    // The default text is the chapter heading, plus the note number for the
                    // NUMBER_* formats. An unknown format leaves headingText empty, so nothing is
                    // drawn.
                    switch (rowClass.PreviewClass.PreviewOptions.ContinuedHeaderFormat)
                    {
                        case "TEXT_ELLIPSES":
                        case "TEXT_BRACKETS":
                            headingText = rowClass.ChapterClass.Heading;
                            break;

                        case "NUMBER_TEXT_BRACKETS":
                        case "NUMBER_TEXT_ELLIPSES":
                            noteNumber = rowClass.ChapterClass.NoteNumber;
                            headingText = rowClass.ChapterClass.Heading;
                            break;
                    }

                    switch (rowClass.WorksheetClass.ContinuedHeader)
                    {
                        // For rows that are not the chapter's first, NOTE_OR_SUB_NOTE replaces the
                        // heading with the sub-heading and sub-note number, falling back to the
                        // heading and note number when the sub-heading is empty. NOTE_AND_SUB_NOTE
                        // instead keeps the heading and adds that same choice as a second line.
                        case "NOTE_OR_SUB_NOTE":
                            if (rowClass.FirstRowInChapter == false)
                            {
                                switch (rowClass.PreviewClass.PreviewOptions.ContinuedHeaderFormat)
                                {
                                    case "TEXT_ELLIPSES":
                                    case "TEXT_BRACKETS":
                                        headingText = string.IsNullOrEmpty(rowClass.ChapterClass.SubHeading) ? rowClass.ChapterClass.Heading : rowClass.ChapterClass.SubHeading;
                                        break;

                                    case "NUMBER_TEXT_BRACKETS":
                                    case "NUMBER_TEXT_ELLIPSES":
                                        noteNumber = string.IsNullOrEmpty(rowClass.ChapterClass.SubHeading) ? rowClass.ChapterClass.NoteNumber : rowClass.ChapterClass.SubNoteNumber;
                                        headingText = string.IsNullOrEmpty(rowClass.ChapterClass.SubHeading) ? rowClass.ChapterClass.Heading : rowClass.ChapterClass.SubHeading;
                                        break;
                                }
                            }
                            break;

                        case "NOTE_AND_SUB_NOTE":
                            if (rowClass.FirstRowInChapter == false)
                            {
                                switch (rowClass.PreviewClass.PreviewOptions.ContinuedHeaderFormat)
                                {
                                    case "TEXT_ELLIPSES":
                                    case "TEXT_BRACKETS":
                                        subHeadingText = string.IsNullOrEmpty(rowClass.ChapterClass.SubHeading) ? rowClass.ChapterClass.Heading : rowClass.ChapterClass.SubHeading;
                                        break;

                                    case "NUMBER_TEXT_BRACKETS":
                                    case "NUMBER_TEXT_ELLIPSES":
                                        subHeaderNumber = string.IsNullOrEmpty(rowClass.ChapterClass.SubHeading) ? rowClass.ChapterClass.NoteNumber : rowClass.ChapterClass.SubNoteNumber;
                                        subHeadingText = string.IsNullOrEmpty(rowClass.ChapterClass.SubHeading) ? rowClass.ChapterClass.Heading : rowClass.ChapterClass.SubHeading;
                                        break;
                                }
                            }
                            break;
                    }

                    // Vertical spacing: SPACE_ABOVE, then the heading's measured height, then for
                    // a second line its height plus SPACE_BELOW, then SPACE_BELOW once more.
                    // Example with 6 above, 8 below and 12-point lines: one line adds 6 + 12 + 8 =
                    // 26, and two lines add 6 + 12 + 12 + 8 + 8 = 46.
                    if (!string.IsNullOrEmpty(headingText))
                    {
                        currentPosition += Statics.XUNITS.SPACE_ABOVE_CONTINUED_HEADER;
                        // The overload below returns the drawn line's text height, and adding it
                        // makes the next line start underneath.
                        currentPosition += page.DrawContinuedHeader(currentPosition, rowClass.ChapterClass, noteNumber, headingText);

                        if (!string.IsNullOrEmpty(subHeadingText))
                        {
                            currentPosition += page.DrawContinuedHeader(currentPosition, rowClass.ChapterClass, subHeaderNumber, subHeadingText);
                            currentPosition += Statics.XUNITS.SPACE_BELOW_CONTINUED_HEADER;
                        }

                        currentPosition += Statics.XUNITS.SPACE_BELOW_CONTINUED_HEADER;
                    }
                }
            }
        }
        /// <summary>
        /// Draws one continued-heading line at top and returns its measured text height, which the
        /// caller adds to its running position. The suffix word depends on Localization and
        /// ContinuedHeaderFormat. A note number is either merged into the text or drawn on its own
        /// in the margin left of the content. An unknown localization or format leaves the text
        /// empty, but it is still measured and drawn.
        /// </summary>
        internal static XUnit DrawContinuedHeader(this PdfPage page, XUnit top, ChapterClass chapterClass, string headerNumber, string header)
        {
            string theString = string.Empty;

            // With PrependToNote the number becomes part of the text, e.g. "7" and "Revenue"
            // become "7 Revenue". Clearing headerNumber then skips the separate number box below.
            if (chapterClass.PreviewClass.PreviewOptions.NoteNumberPosition == "PrependToNote" && !string.IsNullOrEmpty(headerNumber))
            {
                header = headerNumber + " " + header;
                headerNumber = string.Empty;
            }

            switch (chapterClass.PreviewClass.Localization)
            {
                // Example: header "Revenue" gives "Revenue continued..." for the ellipses formats
                // and "Revenue (continued)" for the bracket formats. Afrikaans and Arabic use
                // their own fixed words in the same two shapes.
                case Enums.LOCALIZATIONS.NONE:
                    switch (chapterClass.PreviewClass.PreviewOptions.ContinuedHeaderFormat)
                    {
                        case "NUMBER_TEXT_ELLIPSES":
                        case "TEXT_ELLIPSES":
                            theString = header + " continued...";
                            break;

                        case "NUMBER_TEXT_BRACKETS":
                        case "TEXT_BRACKETS":
                            theString = header + " (continued)";
                            break;

                    }
                    break;

                case Enums.LOCALIZATIONS.AFRIKAANS:
                    switch (chapterClass.PreviewClass.PreviewOptions.ContinuedHeaderFormat)
                    {
                        case "NUMBER_TEXT_ELLIPSES":
                        case "TEXT_ELLIPSES":
                            theString = header + " vervolg...";
                            break;

                        case "NUMBER_TEXT_BRACKETS":
                        case "TEXT_BRACKETS":
                            theString = header + " (vervolg)";
                            break;

                    }
                    break;

                case Enums.LOCALIZATIONS.ARABIC:
                    switch (chapterClass.PreviewClass.PreviewOptions.ContinuedHeaderFormat)
                    {
                        case "NUMBER_TEXT_ELLIPSES":
                        case "TEXT_ELLIPSES":
                            theString = header + "...يتبع ";
                            break;

                        case "NUMBER_TEXT_BRACKETS":
                        case "TEXT_BRACKETS":
                            theString = header + "(يتبع) ";
                            break;

                    }
                    break;
            }

            XBrush fontColor = chapterClass.WorksheetClass.ContinuedHeaderBrush();
            XPoint headerTopLeft = new XPoint(chapterClass.WorksheetClass.ContentLeft(), top);
            // The first box is 0.5 cm tall. The number box reuses that height, and the heading box
            // is rebuilt below with the measured height.
            XPoint headerBottomRight = new XPoint(page.ContentEnd(chapterClass.WorksheetClass), top + XUnit.FromCentimeter(0.5));
            XRect headerRectangle = new XRect(headerTopLeft, headerBottomRight);
            XTextFormatter textFormatter = new XTextFormatter(page.Gfx());
            XFont font = chapterClass.PreviewClass.ContinuedHeaderXFont;
            double zoom = 1.0;

            // On landscape pages whose section landscape zoom is below 1, the font shrinks by that
            // zoom, e.g. a 10-point font at zoom 0.8 becomes 8 points. The same zoom is passed to
            // every GetTextIndentationRectangle call below.
            if (page.Orientation == PdfSharp.PageOrientation.Landscape && chapterClass.SectionClass.LayoutLandscape.Zoom < 1.0)
            {
                zoom = chapterClass.SectionClass.LayoutLandscape.Zoom;
                font = new XFont(chapterClass.PreviewClass.ContinuedHeaderXFont.FontFamily.Name, chapterClass.PreviewClass.ContinuedHeaderXFont.Size * chapterClass.SectionClass.LayoutLandscape.Zoom, chapterClass.PreviewClass.ContinuedHeaderXFont.Style);
            }

            if (!string.IsNullOrEmpty(headerNumber))
            {
                page.Gfx().GetTextWidth(font, headerNumber);

                // The number box ends at the content left. It starts at LeftNotes - Left from the
                // page edge, or NOTE_NUMBER_PADDING inside the left margin when LeftNotes exceeds
                // Left. Example: Left 70 with LeftNotes 90 starts it at 70 minus the padding, and
                // Left 70 with LeftNotes 50 starts it at -20.
                XPoint headerNumberTopLeft = new XPoint(chapterClass.PreviewClass.Margins.LeftNotes - chapterClass.PreviewClass.Margins.Left, headerTopLeft.Y);

                if (chapterClass.PreviewClass.Margins.LeftNotes > chapterClass.PreviewClass.Margins.Left)
                {
                    headerNumberTopLeft = new XPoint(chapterClass.PreviewClass.Margins.Left - Statics.XUNITS.NOTE_NUMBER_PADDING, headerTopLeft.Y);
                }

                XPoint headerNumberBottomRight = new XPoint(headerTopLeft.X, headerBottomRight.Y);

                // LeftAlignNoteNumbers chooses left or right alignment within the number box. The
                // formatter is set back to left before the heading is drawn.
                if (chapterClass.PreviewClass.PreviewOptions.LeftAlignNoteNumbers == true)
                {
                    textFormatter.Alignment = XParagraphAlignment.Left;
                }
                else
                {
                    textFormatter.Alignment = XParagraphAlignment.Right;
                }

                XRect headerNumberRectangle = new XRect(headerNumberTopLeft, headerNumberBottomRight);

                headerNumberRectangle = headerNumberRectangle.GetTextIndentationRectangle(Enums.CELL_CONTENTS.TEXT, SpreadsheetGear.HAlign.Left, 0, zoom);

                textFormatter.DrawString(headerNumber,
                                         font,
                                         fontColor,
                                         headerNumberRectangle);
            }

            // The text height is measured for the width of the indented heading box. The drawn box
            // adds SPACE_BELOW_CONTINUED_HEADER_TEXT to it, but only the text height is returned.
            XUnit theHeight = chapterClass.PreviewClass.GetTextHeight(font,
                                                                      theString,
                                                                      headerRectangle.GetTextIndentationRectangle(Enums.CELL_CONTENTS.TEXT, SpreadsheetGear.HAlign.Left, 0, zoom).Width);

            headerBottomRight = new XPoint(page.ContentEnd(chapterClass.WorksheetClass), top + theHeight + Statics.XUNITS.SPACE_BELOW_CONTINUED_HEADER_TEXT);

            headerRectangle = new XRect(headerTopLeft, headerBottomRight);
            headerRectangle = headerRectangle.GetTextIndentationRectangle(Enums.CELL_CONTENTS.TEXT, SpreadsheetGear.HAlign.Left, 0, zoom);

            // Cell markers shade the final heading box, including the extra space below the text.
            if (chapterClass.PreviewClass.DrawCellMarkers == true)
            {
                // draw the cell markers
                XGraphics pageGfx = page.Gfx();

                pageGfx.DrawRectangle(Statics.XBRUSHES.MARGIN, headerRectangle);
            }

            textFormatter.Alignment = XParagraphAlignment.Left;

            textFormatter.DrawString(theString, font, fontColor, headerRectangle);

            return theHeight;
        }
        /// <summary>
        /// Cell-marker overlay: the cell address in small light-grey text at the bottom corner
        /// opposite the text (bottom-left for right-aligned cells, bottom-right otherwise), plus an
        /// outline. The outline's top edge is violet for the chapter's first row and light green
        /// otherwise. The bottom-right label starts 2.5 points per address character left of the
        /// right edge, e.g. "AB12" starts 10 points in.
        /// </summary>
        internal static void DrawCellClassInfo(this PdfPage page, CellClass cellClass, double left, double top, double width, double height)
        {
            if (cellClass.PreviewClass.DrawCellMarkers)
            {
                XGraphics pageGfx = page.Gfx();
                XPoint topLeft = new XPoint(left, top);
                XPoint topRight = new XPoint(left + width, top);
                XPoint botLeft = new XPoint(left, top + height);
                XPoint botRight = new XPoint(left + width, top + height);

                XTextFormatter textFormatter = new XTextFormatter(pageGfx);
                XRect cellInfoRectangle = XRect.Empty;

                if (cellClass.HorizontalAlignment == SpreadsheetGear.HAlign.Right)
                {
                    textFormatter.Alignment = XParagraphAlignment.Left;
                    cellInfoRectangle = new XRect(botLeft.X + 1, botLeft.Y - 5, cellClass.Address.Length, 3);
                }
                else
                {
                    textFormatter.Alignment = XParagraphAlignment.Right;
                    cellInfoRectangle = new XRect(botRight.X - (cellClass.Address.Length * 2.5), botRight.Y - 5, cellClass.Address.Length, 3);
                }

                textFormatter.DrawString(cellClass.Address, Statics.XFONTS.CELL_INFO, XBrushes.LightGray, cellInfoRectangle);

                XPen p = new XPen(XColor.FromKnownColor(XKnownColor.LightGreen), 0.5);
                XPen vhp = new XPen(XColor.FromKnownColor(cellClass.RowClass.FirstRowInChapter ? XKnownColor.Violet : XKnownColor.LightGreen), 0.5);

                pageGfx.DrawLine(vhp, topLeft, topRight);
                pageGfx.DrawLine(p, botLeft, botRight);
                pageGfx.DrawLine(p, topLeft, botLeft);
                pageGfx.DrawLine(p, topRight, botRight);
            }
        }
        /// <summary>
        /// Fills the cell box with the background colour's brush when background drawing is on. A
        /// null colour skips the fill, while any non-null string, including an empty one, is passed
        /// to BrushForColor.
        /// </summary>
        internal static void DrawCellClassBackground(this PdfPage page, CellClass cellClass, double left, double top, double width, double height)
        {
            if (cellClass.PreviewClass.DrawBackgroundColors == true && cellClass.BackgroundColor != null)
            {
                XPoint p1 = new XPoint(left, top);
                XPoint p2 = new XPoint(left + width, top + height);
                XRect backgroundRectangle = new XRect(p1, p2);
                XBrush backgroundBrush = cellClass.PreviewClass.BrushForColor(cellClass.BackgroundColor);

                page.Gfx().DrawRectangle(backgroundBrush, backgroundRectangle);
            }
        }
        /// <summary>
        /// Draws each of the four cell borders whose style is not None, using PenForBorder with the
        /// cell's chapter zoom. DashDotDot top and bottom borders become two hairlines 0.5 mm apart
        /// centred on the edge, as for row borders. The left and right borders reuse the corner
        /// points after that shift, so next to a DashDotDot top or bottom they start or end at the
        /// outer hairline.
        /// </summary>
        internal static void DrawCellClassBorders(this PdfPage page, CellClass cellClass, double left, double top, double width, double height)
        {
            XPoint bob = new XPoint(left, top);
            XPoint bot = new XPoint(left + width, top);
            XPoint bol = new XPoint(left, top + height);
            XPoint bor = new XPoint(left + width, top + height);
            XGraphics pageGfx = page.Gfx();

            if (cellClass.TopBorder.LineStyle != LineStyle.None)
            {
                if (cellClass.TopBorder.LineStyle == LineStyle.DashDotDot)
                {
                    bob = new XPoint(bob.X, bob.Y + XUnit.FromMillimeter(0.25));
                    bot = new XPoint(bot.X, bot.Y + XUnit.FromMillimeter(0.25));

                    pageGfx.DrawLine(cellClass.PreviewClass.PenForBorder(cellClass.ChapterClass.LayoutForOrientation().Zoom, cellClass.TopBorder.Color, BorderWeight.Hairline), bob, bot);

                    bob = new XPoint(bob.X, bob.Y - XUnit.FromMillimeter(0.50));
                    bot = new XPoint(bot.X, bot.Y - XUnit.FromMillimeter(0.50));

                    pageGfx.DrawLine(cellClass.PreviewClass.PenForBorder(cellClass.ChapterClass.LayoutForOrientation().Zoom, cellClass.TopBorder.Color, BorderWeight.Hairline), bob, bot);
                }
                else
                {
                    pageGfx.DrawLine(cellClass.PreviewClass.PenForBorder(cellClass.ChapterClass.LayoutForOrientation().Zoom, cellClass.TopBorder.Color, cellClass.TopBorder.BorderWeight), bob, bot);
                }
            }

            if (cellClass.BottomBorder.LineStyle != LineStyle.None)
            {
                if (cellClass.BottomBorder.LineStyle == LineStyle.DashDotDot)
                {
                    bol = new XPoint(bol.X, bol.Y - XUnit.FromMillimeter(0.25));
                    bor = new XPoint(bor.X, bor.Y - XUnit.FromMillimeter(0.25));

                    pageGfx.DrawLine(cellClass.PreviewClass.PenForBorder(cellClass.ChapterClass.LayoutForOrientation().Zoom, cellClass.BottomBorder.Color, BorderWeight.Hairline), bol, bor);

                    bol = new XPoint(bol.X, bol.Y + XUnit.FromMillimeter(0.50));
                    bor = new XPoint(bor.X, bor.Y + XUnit.FromMillimeter(0.50));

                    pageGfx.DrawLine(cellClass.PreviewClass.PenForBorder(cellClass.ChapterClass.LayoutForOrientation().Zoom, cellClass.BottomBorder.Color, BorderWeight.Hairline), bol, bor);
                }
                else
                {
                    pageGfx.DrawLine(cellClass.PreviewClass.PenForBorder(cellClass.ChapterClass.LayoutForOrientation().Zoom, cellClass.BottomBorder.Color, cellClass.BottomBorder.BorderWeight), bol, bor);
                }
            }

            // Left and right borders never get the DashDotDot treatment and are drawn with their
            // own weight.
            if (cellClass.LeftBorder.LineStyle != LineStyle.None)
            {
                pageGfx.DrawLine(cellClass.PreviewClass.PenForBorder(cellClass.ChapterClass.LayoutForOrientation().Zoom, cellClass.LeftBorder.Color, cellClass.LeftBorder.BorderWeight), bob, bol);
            }

            if (cellClass.RightBorder.LineStyle != LineStyle.None)
            {
                pageGfx.DrawLine(cellClass.PreviewClass.PenForBorder(cellClass.ChapterClass.LayoutForOrientation().Zoom, cellClass.RightBorder.Color, cellClass.RightBorder.BorderWeight), bot, bor);
            }
        }
        /// <summary>
        /// Draws each shape image of a row at the given top. The left comes from the shape's
        /// presentation-unit left, shifted by the worksheet's content-left offset from the left
        /// margin and, for shapes past the Expander column, by the chapter spacer width in
        /// millimetres times ten. Width and height are read as points. The using block disposes
        /// each XImage after drawing, and a null image is skipped.
        /// </summary>
        internal static void DrawShapeClasses(this PdfPage page, XUnit top, RowClass rowClass)
        {
            foreach (ShapeClass shapeClass in rowClass.ShapeClasses)
            {
                using (XImage xImage = shapeClass.Image.ToXImage())
                {
                    if (!(xImage is null))
                    {
                        XUnit nWidth = XUnit.FromPoint(shapeClass.Width);
                        XUnit nHeight = XUnit.FromPoint(shapeClass.Height);
                        // XUnit.FromPresentation reads the shape's left in presentation units
                        // (1/96 inch), while the width and height above are read as points.
                        XUnit left = XUnit.FromPresentation(shapeClass.Left);

                        // need to shift all shapes to the left by the amount the worksheets are shifted
                        left += rowClass.WorksheetClass.ContentLeft(rowClass.SectionClass.SectionType.IsFirstPageSection()) - rowClass.WorksheetClass.PreviewClass.Margins.Left;

                        // shift shapes in notes to the right by the width of the spacer cells
                        if (shapeClass.ColumnIndex > rowClass.WorksheetClass.ColumnIndexes.Expander)
                        {
                            left += (rowClass.ChapterClass.LayoutForOrientation().SpacerWidth.Millimeter * 10);
                        }

                        XPoint posTopLeft = new XPoint(left, top);
                        XPoint posBottomRight = new XPoint(left + nWidth, top + nHeight);
                        XRect theRectangle = new XRect(posTopLeft, posBottomRight);
                        XGraphics pageGfx = page.Gfx();

                        pageGfx.DrawImage(xImage, theRectangle);
                    }
                }
            }
        }
        /// <summary>
        /// Draws the watermark text centred on the page and rotated by WatermarkAngle degrees about
        /// the page centre. A null or empty watermark draws nothing.
        /// </summary>
        public static void DrawWatermark(this PdfPage page, PreviewClass previewClass)
        {
            if (!string.IsNullOrEmpty(previewClass.Watermark))
            {
                XGraphics pageGfx = page.Gfx();
                XRect rect = new XRect(0, 0, pageGfx.PdfPage.Width, pageGfx.PdfPage.Height);

                XStringFormat format = new XStringFormat
                {
                    Alignment = XStringAlignment.Center,
                    LineAlignment = XLineAlignment.Center
                };

                // Save and Restore(state) bracket the rotation, so drawing done later on the same
                // graphics is not rotated.
                XGraphicsState state = pageGfx.Save();

                pageGfx.RotateAtTransform(previewClass.PreviewOptions.WatermarkAngle, new XPoint(rect.Width / 2, rect.Height / 2));
                pageGfx.DrawString(previewClass.Watermark, previewClass.WatermarkXFont, previewClass.WatermarkXBrush, rect, format);
                pageGfx.Restore(state);
            }
        }
    }
}
