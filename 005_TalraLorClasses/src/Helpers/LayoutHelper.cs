/*
 * Tracks the vertical layout of one worksheet section's rows as they are placed onto PDF pages
 * and, for XHTML export, keeps the HTML body node that page tops and bottoms are written into. The
 * constructor fixes the column layout, the page orientation and the header and footer limits. It
 * then parks CurrentPosition below FooterTop so that the first call to GetLinePosition starts a
 * page. GetLinePosition is called once per row: it asks NoteAndManualPageBreaks whether the row's
 * block still fits, moves to a second column or calls CreatePage when it does not, records
 * bookmarks and advances CurrentPosition by the row height. CreatePage adds one or more A4 pages,
 * updates the page counters and draws headers, footers and borders for the chosen export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using HtmlAgilityPack;
using PdfSharp;
using TalraLor.Classes.Extensions;
using TalraLor.Classes.Preview;

namespace TalraLor.Classes.Helpers
{
    /// <summary>
    /// Disposing the helper also disposes the PdfDocument handed to the constructor, so the caller
    /// must not keep using that document afterwards.
    /// </summary>
    public class LayoutHelper : IDisposable
    {
        /// <summary>
        /// Set after the first Dispose call so later calls do not dispose the PdfDocument again.
        /// </summary>
        private bool isDisposed;
        /// <summary>
        /// DOUBLE_COLUMN only when the worksheet's name is listed in the preview's
        /// DoubleColumnWorksheets.
        /// </summary>
        public readonly Enums.COLUMN_LAYOUTS Layout;
        public readonly PdfDocument PdfDocument;
        public readonly HtmlDocument HtmlDocument;
        public readonly WorksheetClass WorksheetClass;
        public readonly PageOrientation PageOrientation;
        public readonly SectionClass HeaderSectionClass;
        public readonly SectionClass ContentSectionClass;
        /// <summary>
        /// Offset added to the worksheet's page count in CurrentPageNumber.
        /// </summary>
        public readonly int PageNumberSeed;
        public XUnit HeaderTop;
        /// <summary>
        /// Top of the content area on a fresh page. CreatePage changes it for notes headers and
        /// landscape headers, and the header drawing calls receive it by ref.
        /// </summary>
        public XUnit NewPageTop;
        /// <summary>
        /// Used instead of NewPageTop when the second column starts on the document's first page.
        /// </summary>
        public XUnit FirstPageTop;
        /// <summary>
        /// Bottom limit for rows, fixed for the helper's lifetime.
        /// </summary>
        public readonly XUnit FooterTop;
        /// <summary>
        /// Y where the next row will be drawn; GetLinePosition advances it by each row's height.
        /// </summary>
        public XUnit CurrentPosition;
        /// <summary>
        /// Either 1 or 2 in double-column layout; CreatePage resets it to 1.
        /// </summary>
        public int CurrentColumn;
        /// <summary>
        /// Ensures landscape header row heights are recalculated at most once per helper.
        /// </summary>
        public bool LandscapeRowHeightRecalculated;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// isDisposed is set even on the finalizer path, but the PdfDocument is only disposed when
        /// called from Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    if (PdfDocument != null) { PdfDocument.Dispose(); }
                }
            }
            isDisposed = true;
        }
        /// <summary>
        /// Holds only the pages added by the latest CreatePage call, because that call clears the
        /// list first; it has more than one entry when a chapter is split across column breaks.
        /// </summary>
        public List<PdfPage> Pages { get; private set; }
        public HtmlNode BodyNode { get; private set; }
        public HtmlNode TagNode { get; set; }
        /// <summary>
        /// XHTML content goes into the innermost open tag node, or into the body when no tag is
        /// open.
        /// </summary>
        public HtmlNode CurrentNode
        {
            get
            {
                if (TagNode == null) { return BodyNode; }
                return TagNode;
            }
        }
        /// <summary>
        /// The number is the seed plus the worksheet's page count minus one; for example, a seed of
        /// 5 and three pages gives 7.
        /// </summary>
        public int CurrentPageNumber(PdfPage page)
        {
            return PageNumberSeed + WorksheetClass.PageCount() - 1;
        }
        public LayoutHelper(
            PdfDocument pdfDocument, HtmlDocument htmlDocument,
            SectionClass sectionClassIn, XUnit headerTop, XUnit newPageTop, int pageNumberSeedIn)
        {
            // The layout is chosen by looking up the worksheet's name, not the section's.
            Layout = sectionClassIn.PreviewClass.DoubleColumnWorksheets.Contains(sectionClassIn.WorksheetClass.Name)
                ? Enums.COLUMN_LAYOUTS.DOUBLE_COLUMN
                : Enums.COLUMN_LAYOUTS.SINGLE_COLUMN;
            CurrentColumn = 1;

            PdfDocument = pdfDocument;
            WorksheetClass = sectionClassIn.WorksheetClass;

            // The first header section of the worksheet, or null when the worksheet has none.
            HeaderSectionClass = sectionClassIn.WorksheetClass.HeaderSectionsDictionary.Values.Count > 0
                ? sectionClassIn.WorksheetClass.HeaderSectionsDictionary.Values.First()
                : null;
            ContentSectionClass = sectionClassIn;
            // The content section's orientation is used unless a header exists and the content
            // section has no content, in which case the header's orientation wins.
            if (HeaderSectionClass == null) { PageOrientation = ContentSectionClass.PageOrientation; }
            else { PageOrientation = ContentSectionClass.HasContent() ? ContentSectionClass.PageOrientation : HeaderSectionClass.PageOrientation; }

            HeaderTop = headerTop;
            // Both tops start below the header; for example, headerTop 2 cm and newPageTop 3 cm
            // give 5 cm.
            FirstPageTop = newPageTop + headerTop;
            NewPageTop = newPageTop + headerTop;
            // The footer position depends on the orientation and on whether this is a first-page
            // section.
            FooterTop = sectionClassIn.WorksheetClass.FooterTop(PageOrientation, sectionClassIn.SectionType.IsFirstPageSection(false));
            PageNumberSeed = pageNumberSeedIn;

            Pages = new List<PdfPage>();
            LandscapeRowHeightRecalculated = false;

            // The HTML body is only prepared for XHTML export. A content section builds a new body
            // containing an empty div; other sections reuse the document node's first child, and
            // First() throws if the document node has no children yet.
            if (ContentSectionClass.PreviewClass.Export == Enums.EXPORTS.XHTML)
            {
                HtmlDocument = htmlDocument;
                if (sectionClassIn.SectionType == Enums.SECTIONS.CONTENT)
                {
                    BodyNode = HtmlDocument.CreateElement("body");
                    HtmlNode nodeDiv = HtmlDocument.CreateElement("div");
                    BodyNode.AppendChild(nodeDiv);
                    HtmlDocument.DocumentNode.AppendChild(BodyNode);
                }
                else
                {
                    BodyNode = HtmlDocument.DocumentNode.ChildNodes.First();
                }
            }
            // Starting 100 cm below the footer guarantees that the first row triggers a new page.
            CurrentPosition = FooterTop + XUnit.FromCentimeter(100);
        }

        /// <summary>
        /// Returns the Y at which the row is drawn. A null row stands for a bare page start and
        /// advances by HEADER_TOP_DEFAULT. When a continuable content worksheet needs another page
        /// after its first, it returns 0 with continuedContent set and leaves CurrentPosition
        /// unchanged, so the caller must handle the continuation.
        /// </summary>
        public XUnit GetLinePosition(RowClass rowClass, ref bool continuedContent)
        {
            bool newPage = false;
            if (rowClass == null) { newPage = true; }
            if (CurrentPosition > FooterTop) { newPage = true; }
            // A null row has already set newPage, so the short-circuit keeps rowClass from being
            // dereferenced here.
            if (!newPage && rowClass.ManualPageBreak) { newPage = true; }
            // The look-ahead only runs when no break has been decided yet.
            NoteAndManualPageBreaks(rowClass, ref newPage);
            if (newPage)
            {
                // A break needs a new page in single-column layout or when the second column is
                // full. In the first column of a double layout it only moves to the second column
                // of the same page.
                if (Layout == Enums.COLUMN_LAYOUTS.SINGLE_COLUMN || (Layout == Enums.COLUMN_LAYOUTS.DOUBLE_COLUMN && CurrentColumn == 2))
                {
                    if (rowClass != null 
                        && rowClass.WorksheetClass.IsContinuableWorksheet()
                        && rowClass.SectionClass.SectionType == Enums.SECTIONS.CONTENT
                        && Pages.Count > 0)
                    {
                        continuedContent = true;
                        return 0;
                    }
                    else { CreatePage(rowClass); }
                }
                else
                {
                    // With no page yet, or a first page without graphics, a real page must be
                    // created before a second column can be used.
                    if (Pages.Count == 0
                        || (Pages.Count > 0 && Pages.First().Gfx() == null))
                    {
                        CreatePage(rowClass);
                    }
                    else
                    {
                        CurrentColumn++;
                        // The second column restarts at the top of the content area, not at the
                        // first column's current position.
                        CurrentPosition = PdfDocument.PageCount == 1 ? FirstPageTop : NewPageTop;
                    }
                }
            }
            if (rowClass != null)
            {
                // When a scroll target is set, only that row is bookmarked as "SCROLL HERE" and no
                // note bookmarks are added.
                if (!string.IsNullOrEmpty(rowClass.PreviewClass.ScrollToRowGUID))
                {
                    if (rowClass.RowGUID == rowClass.PreviewClass.ScrollToRowGUID)
                    {
                        // The page index is the last page of the preview's PdfDocument, i.e. the
                        // page just used.
                        rowClass.SectionClass.Bookmarks.Add(new BookmarkClass(rowClass.WorksheetClass, rowClass.SectionClass.GUID, "SCROLL HERE", rowClass.PreviewClass.PdfDocument.PageCount - 1));
                    }
                }
                else if (rowClass != null)
                {
                    // A note bookmark is added only for the first row of a NOTE chapter in a notes
                    // worksheet; its label is indented two spaces, as in "  12 Revenue".
                    bool addBookmark = true;
                    if (!rowClass.FirstRowInChapter) { addBookmark = false; }
                    if (!rowClass.WorksheetClass.IsNotesWorksheet()) { addBookmark = false; }
                    if (rowClass.ChapterClass.NoteType != Enums.NOTES.NOTE) { addBookmark = false; }
                    if (addBookmark)
                    {
                        rowClass.SectionClass.Bookmarks.Add(new BookmarkClass(rowClass.WorksheetClass, rowClass.SectionClass.GUID, "  " + rowClass.ChapterClass.NoteNumber + " " + rowClass.ChapterClass.Heading, rowClass.PreviewClass.PdfDocument.PageCount - 1));
                    }
                }
            }
            // The start position is captured before advancing, so the row is drawn where the
            // previous row ended.
            XUnit initialY = CurrentPosition;
            CurrentPosition += rowClass != null ? new XUnit(rowClass.LayoutForOrientation().Height) : Statics.XUNITS.HEADER_TOP_DEFAULT;
            return initialY;
        }
        /// <summary>
        /// Sets newPage when the block that should stay together with this row would cross
        /// FooterTop.
        /// </summary>
        private void NoteAndManualPageBreaks(RowClass rowClass, ref bool newPage)
        {
            if (rowClass != null && !newPage)
            {
                XUnit manualHeight = XUnit.Zero;
                bool manualBreakFound = false;
                // manualHeight sums the rows from this row's index up to the chapter's first
                // manual page break. The break only leaves the inner loop, so the manualBreakFound
                // flag stops scanning the remaining paragraphs.
                if (rowClass.ChapterClass.ManualPageBreaks.Count > 0)
                {
                    foreach (ParagraphClass paragraphClass in rowClass.ChapterClass.Paragraphs)
                    {
                        if (!manualBreakFound)
                        {
                            foreach (KeyValuePair<int, RowClass> pair in paragraphClass.Rows)
                            {
                                if (pair.Key >= rowClass.RowIndex)
                                {
                                    if (pair.Value.ManualPageBreak)
                                    {
                                        manualBreakFound = true;
                                        break;
                                    }
                                    manualHeight += pair.Value.LayoutForOrientation().Height;
                                }
                            }
                        }
                    }
                }

                // The break mode defaults to "Paragraphs"; worksheets whose names start with
                // AccPolicies or Notes take their mode from the preview settings.
                string pageBreak = "Paragraphs";
                if (WorksheetClass.Name.StartsWith("AccPolicies"))
                { pageBreak = WorksheetClass.PreviewClass.PageBreaksAccountingPolicies; }
                if (WorksheetClass.Name.StartsWith("Notes"))
                { pageBreak = WorksheetClass.PreviewClass.PreviewOptions.PageBreakNotes; }

                // The estimate is the row's own height, the whole paragraph's height on its first
                // row, and at least the tallest cell when cells are merged vertically.
                XUnit anticipatedRowHeight = rowClass.LayoutForOrientation().Height;
                if (rowClass.FirstRowInParagraph) { anticipatedRowHeight = rowClass.ParagraphClass.LayoutForOrientation().Height; }
                if (rowClass.HasVerticallyMergedCells)
                {
                    foreach (KeyValuePair<int, CellClass> pair in rowClass.Cells)
                    {
                        anticipatedRowHeight = Math.Max(anticipatedRowHeight, pair.Value.LayoutForOrientation().Height);
                    }
                }

                // These modes apply only on the first row of a chapter that is not the section's
                // first. "Notes Always" forces a break at once, "Notes" keeps a note together with
                // its sub-notes, and "Sub-Notes" keeps each chapter together. Any other mode keeps
                // the row or paragraph estimate.
                switch (rowClass.ChapterClass.NoteType)
                {
                    case Enums.NOTES.NOTE:
                        switch (pageBreak)
                        {
                            case "Notes Always":
                                if (!rowClass.ChapterClass.FirstChapterInSection && rowClass.FirstRowInChapter) { newPage = true; return; }
                                break;
                            case "Notes":
                                if (!rowClass.ChapterClass.FirstChapterInSection && rowClass.FirstRowInChapter) { anticipatedRowHeight = rowClass.ChapterClass.LayoutForOrientation().HeightWithSubNotes; }
                                break;
                            case "Sub-Notes":
                                if (!rowClass.ChapterClass.FirstChapterInSection && rowClass.FirstRowInChapter) { anticipatedRowHeight = rowClass.ChapterClass.LayoutForOrientation().Height; }
                                break;
                        }
                        break;
                    case Enums.NOTES.SUB_NOTE:
                        if (pageBreak == "Sub-Notes")
                        {
                            if (!rowClass.ChapterClass.FirstChapterInSection && rowClass.FirstRowInChapter) { anticipatedRowHeight = rowClass.ChapterClass.LayoutForOrientation().Height; }
                        }
                        break;
                }

                // When the rows before the next manual break are shorter than the estimate, only
                // they need to fit, because the row carrying the break starts a new page anyway.
                if (manualHeight > XUnit.Zero && anticipatedRowHeight > manualHeight)
                {
                    rowClass.ChapterClass.ManualPageBreaks.Remove(0);
                    anticipatedRowHeight = manualHeight;
                }

                // For example, CurrentPosition 25 cm plus 3 cm is past a FooterTop of 27 cm, so a
                // new page is needed.
                if (CurrentPosition + anticipatedRowHeight > FooterTop)
                {
                    newPage = true;
                }
            }
        }
        /// <summary>
        /// Starts a new page, or a set of page portions, and prepares it for drawing.
        /// </summary>
        private void CreatePage(RowClass rowClass)
        {
            CurrentColumn = 1;
            Pages.Clear();

            PdfPage pdfPage = PdfDocument.AddPage();
            // The page context carries the graphics for the page and marks it as covering the
            // whole width (ALL) unless it is re-marked below.
            pdfPage.Tag = new PageContextClass(XGraphics.FromPdfPage(pdfPage), Enums.PAGE_PORTIONS.ALL);
            pdfPage.Size = PageSize.A4;
            pdfPage.Orientation = PageOrientation;
            Pages.Add(pdfPage);

            // Every added page counts toward the worksheet's page count; only numbered worksheets
            // add to the workbook's numbered count.
            WorksheetClass.PageNumbers.PageCount++;
            if (WorksheetClass.IsPageNumberedWorksheet()) { WorksheetClass.WorkbookClass.NumberedPageCount++; }
            ContentSectionClass.PdfPages.Add(pdfPage);

            // A split chapter gets one page per column-break gap. With four column breaks, i runs
            // from 1 to 3: i = 1 reuses the first page as portion A, i = 2 adds page B and i = 3
            // adds page C, three pages in all. An index above 10 keeps portion A.
            if (rowClass != null && rowClass.ChapterClass.LayoutForOrientation().ShouldSplit
                && rowClass.SectionClass.ColumnBreaks.Count > 1)
            {
                pdfPage.PageContext().PagePortion = Enums.PAGE_PORTIONS.A;
                for (int i = 1; i <= rowClass.SectionClass.ColumnBreaks.Count - 1; i++)
                {
                    if (i > 1)
                    {
                        Enums.PAGE_PORTIONS pagePortion = Enums.PAGE_PORTIONS.A;
                        switch (i)
                        {
                            case 1: pagePortion = Enums.PAGE_PORTIONS.A; break;
                            case 2: pagePortion = Enums.PAGE_PORTIONS.B; break;
                            case 3: pagePortion = Enums.PAGE_PORTIONS.C; break;
                            case 4: pagePortion = Enums.PAGE_PORTIONS.D; break;
                            case 5: pagePortion = Enums.PAGE_PORTIONS.E; break;
                            case 6: pagePortion = Enums.PAGE_PORTIONS.F; break;
                            case 7: pagePortion = Enums.PAGE_PORTIONS.G; break;
                            case 8: pagePortion = Enums.PAGE_PORTIONS.H; break;
                            case 9: pagePortion = Enums.PAGE_PORTIONS.I; break;
                            case 10: pagePortion = Enums.PAGE_PORTIONS.J; break;
                        }
                        pdfPage = PdfDocument.AddPage();
                        pdfPage.Tag = new PageContextClass(XGraphics.FromPdfPage(pdfPage), pagePortion);
                        pdfPage.Size = PageSize.A4;
                        pdfPage.Orientation = PageOrientation;
                        Pages.Add(pdfPage);

                        WorksheetClass.PageNumbers.PageCount++;
                        if (WorksheetClass.IsPageNumberedWorksheet()) { WorksheetClass.WorkbookClass.NumberedPageCount++; }
                    }
                }
            }
            CurrentPosition = NewPageTop;
            SectionClass headerSectionClass = HeaderSectionClass;
            // For a notes row with its own header, NewPageTop is recomputed from that header's
            // height and CurrentPosition is moved by the same amount. For example, HeaderTop 1 cm
            // and a 6 cm header move NewPageTop from 5 cm to 7 cm and CurrentPosition down 2 cm.
            if (rowClass != null && rowClass.WorksheetClass.IsNotesWorksheet() && rowClass != null && rowClass.HeaderSectionClass != null)
            {
                headerSectionClass = rowClass.HeaderSectionClass;
                XUnit originalNewPageTopForNotes = NewPageTop;
                NewPageTop = HeaderTop + headerSectionClass.LayoutForOrientation(ContentSectionClass.PageOrientation).Height;
                CurrentPosition += (NewPageTop - originalNewPageTopForNotes);
            }
            if (headerSectionClass != null && rowClass != null)
            {
                // The header's chapters take the content chapter's orientation and zoom, and their
                // font style names are refreshed to match.
                if (headerSectionClass.PageOrientation != rowClass.ChapterClass.SectionClass.PageOrientation)
                {
                    headerSectionClass.PageOrientation = rowClass.ChapterClass.SectionClass.PageOrientation;
                    foreach (ChapterClass chapterClass in headerSectionClass.Chapters)
                    {
                        chapterClass.PageOrientation = headerSectionClass.PageOrientation;
                        chapterClass.LayoutForOrientation().Zoom = rowClass.ChapterClass.LayoutForOrientation().Zoom;
                        chapterClass.RefreshFontStyleName();
                    }
                }
                // For a landscape header, row heights are recalculated once, and the content then
                // starts directly below the recalculated header on this and later pages.
                if (headerSectionClass.PageOrientation == PageOrientation.Landscape && !LandscapeRowHeightRecalculated)
                {
                    LandscapeRowHeightRecalculated = true;
                    headerSectionClass.RefreshRowHeights();
                    CurrentPosition = HeaderTop + headerSectionClass.LayoutForOrientation(headerSectionClass.PageOrientation).Height;
                    NewPageTop = CurrentPosition;
                }
                // When the letterhead covers only some pages of a multi-page worksheet, the
                // header's column positions and children are laid out again.
                if (rowClass.WorksheetClass.LetterheadClass != null && rowClass.WorksheetClass.LetterheadClass.AppliesToPages != "ALL"
                    && !ContentSectionClass.WorksheetClass.HasSinglePage())
                {
                    headerSectionClass.Chapters.First().GetColumnPositions(null, true);
                    headerSectionClass.LayoutChildren(true);
                }
            }

            // For PDF, every page in Pages gets its header, images, footer and border; header
            // drawing may move NewPageTop and the continued header may move CurrentPosition. For
            // XHTML, the XBRL tag wraps the body once per worksheet, and BodyNode is replaced by
            // the node that CreateXBRLTag returns.
            switch (ContentSectionClass.PreviewClass.Export)
            {
                case Enums.EXPORTS.PDF:
                    foreach (PdfPage item in Pages)
                    {
                        if (rowClass != null)
                        {
                            item.DrawPageHeaderInfo(headerSectionClass, rowClass, ContentSectionClass.WorksheetClass.HasSinglePage());
                        }
                        item.DrawPageMargins(WorksheetClass);
                        item.DrawBackgroundImage(WorksheetClass);
                        item.DrawPageHeaderImage(WorksheetClass);
                        item.DrawCoverImage(WorksheetClass);
                        item.DrawPageHeader(this, WorksheetClass, headerSectionClass, rowClass, HeaderTop, ref NewPageTop);
                        if (rowClass != null)
                        {
                            item.DrawContinuedHeader(rowClass, ref CurrentPosition);
                        }
                        // Footer parts are drawn only when FooterTop, rounded to whole points,
                        // lies above the page bottom; for example, 800 pt on an 842 pt A4 portrait
                        // page.
                        if (Math.Round(FooterTop.Point, 0) < Math.Round(item.Height.Point, 0))
                        {
                            item.DrawPageFooterInfo(WorksheetClass);
                            item.DrawPageFooterImage(this, WorksheetClass);
                            item.DrawPageFooter(WorksheetClass, WorksheetClass.HasSinglePage());
                        }
                        item.DrawPageBorder(WorksheetClass);
                    }
                    break;
                case Enums.EXPORTS.XHTML:
                    if (ContentSectionClass.WorksheetClass.XBRLTagClass != null && !ContentSectionClass.WorksheetClass.XBRLTagAdded)
                    {
                        string uom = string.Empty;
                        string decimals = string.Empty;
                        BodyNode = BodyNode.CreateXBRLTag(ContentSectionClass.WorksheetClass.PreviewClass.XBRLClass, ContentSectionClass.WorksheetClass.XBRLTagClass, ref uom, ref decimals);
                        ContentSectionClass.WorksheetClass.XBRLTagAdded = true;
                    }

                    bool singlePage = ContentSectionClass.WorksheetClass.HasSinglePage();
                    // A page bottom is written only for multi-page worksheets, and always before
                    // the new page top.
                    if (!singlePage) { BodyNode.DrawPageBottom(ContentSectionClass.PreviewClass.XBRLClass, PageOrientation, ContentSectionClass.WorksheetClass); }
                    BodyNode.DrawPageTop(this, rowClass, headerSectionClass, singlePage, ref NewPageTop);
                    break;
            }
        }
    }
}
