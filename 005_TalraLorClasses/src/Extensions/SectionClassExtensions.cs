/*
 * Extension methods that measure, merge and draw the sections of a worksheet preview. The Section
 * → Chapter → Paragraph → Row → Cell tree is walked top-down, and heights are summed bottom-up
 * into portrait and landscape layouts on every level. Layout sets up columns and page breaks per
 * chapter, then LayoutChildren fills the heights, and GetNotesPrintedHeights reads those chapter
 * heights afterwards. CombinePerOrientation merges sections and re-sums their heights from chapter
 * layouts, so chapter heights must already be computed. Draw chooses header margins and a top
 * position, then drives DrawInitialContent and, when content runs past the page,
 * DrawContinuedContent, using row GUIDs to avoid drawing a row twice.
 */
using TalraLor.Classes.Helpers;
using HtmlAgilityPack;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Linq;
using static TalraLor.Classes.Enums;
using static TalraLor.Classes.Statics.XUNITS;

namespace TalraLor.Classes.Extensions {
    internal static class SectionClassExtensions {
        /// <summary>
        /// Picks the landscape layout only for Landscape; any other orientation value falls through
        /// to the portrait layout.
        /// </summary>
        internal static SectionLayoutClass LayoutForOrientation(this SectionClass sectionClass, PageOrientation pageOrientation) {
            if (pageOrientation == PageOrientation.Landscape)
                return sectionClass.LayoutLandscape;
            return sectionClass.LayoutPortrait;
        }

        /// <summary>
        /// Same choice as the overload above, but driven by the section's own PageOrientation, so
        /// the result changes whenever Layout or another caller reassigns that property.
        /// </summary>
        internal static SectionLayoutClass LayoutForOrientation(this SectionClass sectionClass) {
            if (sectionClass.PageOrientation == PageOrientation.Landscape)
                return sectionClass.LayoutLandscape;
            return sectionClass.LayoutPortrait;
        }

        /// <summary>
        /// Performs layout of rows for cells, taking into account any column / row merges
        /// </summary>
        /// <param name="sectionClass">SectionClass</param>
        internal static void Layout(this SectionClass sectionClass) {
            // A null section is ignored. The section takes the orientation of its first chapter,
            // so with no chapters it keeps whatever orientation it already had.
            if (sectionClass != null) {
                if (sectionClass.Chapters.Count > 0)
                    sectionClass.PageOrientation = sectionClass.Chapters.First().PageOrientation;
                foreach (var chapterClass in sectionClass.Chapters) {
                    // Header sections hand the worksheet's first content chapter to
                    // GetColumnPositions; other sections pass null. The test reads the type from
                    // the chapter's own SectionClass, not from the section being laid out.
                    ChapterClass firstChapter = chapterClass.SectionClass.SectionType == SECTIONS.HEADER ? sectionClass.WorksheetClass.FirstContentChapter() : null;
                    chapterClass.GetColumnPositions(firstChapter, false);
                    chapterClass.GetManualPageBreaks();
                    // Only chapters whose landscape zoom differs from 1 are re-attached to this
                    // section and have their font style name refreshed.
                    if (chapterClass.LayoutLandscape.Zoom != 1) {
                        chapterClass.SetChapterSection(sectionClass);
                        chapterClass.RefreshFontStyleName();
                    }
                }
                // Must run after the per-chapter setup above. GetNotesPrintedHeights must come
                // after it because it reads the chapter heights that LayoutChildren accumulates.
                sectionClass.LayoutChildren();
                sectionClass.GetNotesPrintedHeights();
            }
        }

        /// <summary>
        /// Returns a list of SectionClass objects with common Worksheet Name and Orientation
        /// </summary>
        /// <param name="sections">List ofSectionClass items</param>
        /// <returns>Returns a list of SectionClass objects with common Worksheet Name and Orientation</returns>
        internal static List<SectionClass> CombinePerOrientation(this List<SectionClass> sections) {
            // Merges runs of neighbouring sections that share orientation and zoom into the first
            // section of the run. For example, with A(portrait, zoom 1), B(portrait, 1),
            // C(landscape, 1), D(portrait, 1), the result is [A holding B's chapters, C, D]. D is
            // not merged into A, because C broke the run. An empty input returns an empty list.
            var newSections = new List<SectionClass>();
            if (sections.Count > 0) {
                SectionClass firstSection = null;
                var firstIsAdded = true;
                foreach (var sectionClass in sections) {
                    if (firstIsAdded) {
                        firstIsAdded = false;
                        newSections.Add(sectionClass);
                        firstSection = sectionClass;
                    }
                    else {
                        // The comparison is made against the head of the current run, not the
                        // preceding section. Zoom is read from each section's layout for its own
                        // orientation.
                        if (sectionClass.PageOrientation == firstSection.PageOrientation && sectionClass.LayoutForOrientation().Zoom == firstSection.LayoutForOrientation().Zoom) {
                            foreach (var chapterClass in sectionClass.Chapters) {
                                // The chapter is re-parented to the run head before being
                                // appended, so chapter code that looks up its section now sees the
                                // merged one.
                                chapterClass.SetChapterSection(firstSection);
                                firstSection.Chapters.Add(chapterClass);
                            }
                        }
                        else {
                            newSections.Add(sectionClass);
                            firstSection = sectionClass;
                        }
                    }
                }
                // Heights and first-row flags are rebuilt only for sections that remain in the
                // result. Merged sections now hold extra chapters, so their stored sums and flags
                // would otherwise be stale.
                foreach (var sectionClass in newSections) {
                    sectionClass.RefreshLayoutHeights();
                    sectionClass.RefreshFirsts();
                }
            }
            return newSections;
        }

        /// <summary>
        /// Determines if the first row of the last paragraph in the last chapter is an empty row
        /// </summary>
        /// <param name="sectionClass"></param>
        /// <returns></returns>
        internal static bool FirstRowIsEmpty(this SectionClass sectionClass) {
            // Looks only at the last chapter's last paragraph, and at the first entry of its Rows
            // values. Any missing level (null section, no chapters, no paragraphs, no rows) yields
            // false.
            if (sectionClass != null && sectionClass.Chapters.Count > 0) {
                var lastChapter = sectionClass.Chapters.Last();
                if (lastChapter.Paragraphs.Count > 0) {
                    var lastParagraph = lastChapter.Paragraphs.Last();
                    if (lastParagraph.Rows.Count > 0)
                        return lastParagraph.Rows.Values.First().RowType == ROWS.EMPTY;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the index following the last row of the section
        /// </summary>
        /// <param name="sectionClass"></param>
        /// <returns></returns>
        internal static int GetLastRowIndex(this SectionClass sectionClass) {
            // Takes the last key of the last paragraph's Rows and adds one. For example, a last
            // key of 41 returns 42. When there are no rows, or the section is null, the result is
            // 1, because the base stays 0.
            var lastRowIndex = 0;
            if (sectionClass != null && sectionClass.Chapters.Count > 0) {
                var lastChapter = sectionClass.Chapters.Last();
                if (lastChapter.Paragraphs.Count > 0) {
                    var lastParagraph = lastChapter.Paragraphs.Last();
                    if (lastParagraph.Rows.Count > 0)
                        lastRowIndex = lastParagraph.Rows.Keys.Last();
                }
            }
            return lastRowIndex + 1;
        }

        /// <summary>
        /// Gets the last used and last content column indexes over the given sections
        /// </summary>
        /// <param name="sectionClass"></param>
        /// <param name="sections"></param>
        internal static void GetContentLastUsedColumnIndex(this SectionClass sectionClass, List<SectionClass> sections) {
            // Both indexes are reset, then raised to the maximum found over every chapter of every
            // listed section, including sections other than this one.
            sectionClass.LastUsedColumnIndex = 0;
            sectionClass.LastContentColumnIndex = 0;
            foreach (var section in sections) {
                foreach (var chapterClass in section.Chapters) {
                    sectionClass.LastUsedColumnIndex = Math.Max(sectionClass.LastUsedColumnIndex, chapterClass.LastUsedColumnIndex);
                    sectionClass.LastContentColumnIndex = Math.Max(sectionClass.LastContentColumnIndex, chapterClass.LastContentColumnIndex);
                }
            }
            // If no chapter in the list reported a used column, the value falls back to the
            // maximum over this section's own chapters.
            if (sectionClass.LastUsedColumnIndex == 0)
                sectionClass.GetLastUsedColumnIndex();
        }

        /// <summary>
        /// Gets the last used column index of the section from its chapters
        /// </summary>
        /// <param name="sectionClass"></param>
        internal static void GetLastUsedColumnIndex(this SectionClass sectionClass) {
            // Writes to each chapter's own SectionClass and does not reset it first, so the stored
            // index can only grow. When a chapter belongs to another section, that other section
            // is the one updated.
            foreach (var chapterClass in sectionClass.Chapters) {
                chapterClass.SectionClass.LastUsedColumnIndex = Math.Max(chapterClass.SectionClass.LastUsedColumnIndex, chapterClass.LastUsedColumnIndex);
            }
        }

        /// <summary>
        /// Returns the sorted list of column indexes holding cells
        /// </summary>
        /// <param name="sectionClass"></param>
        /// <returns></returns>
        internal static List<int> GetUsedColumns(this SectionClass sectionClass) {
            // Collects each distinct cell key (column index) over all rows, then sorts ascending.
            // For example, rows with cells at 3, 1 and 3 give [1, 3]. A section with no cells
            // gives an empty list.
            var usedColumns = new List<int>();
            foreach (var chapterClass in sectionClass.Chapters) {
                foreach (var paragraphClass in chapterClass.Paragraphs) {
                    foreach (var rowClass in paragraphClass.Rows) {
                        foreach (var cellClass in rowClass.Value.Cells) {
                            if (!usedColumns.Contains(cellClass.Key))
                                usedColumns.Add(cellClass.Key);
                        }
                    }
                }
            }
            usedColumns.Sort();
            return usedColumns;
        }

        /// <summary>
        /// Performs layout of rows for cells, cells would have the same heights
        /// </summary>
        /// <param name="sectionClass">SectionClass</param>
        internal static void LayoutChildren(this SectionClass sectionClass, bool forceSecondPage = false) {
            // A first content chapter is passed to cell layout only for header sections whose
            // NotesHeaderSpacing option is exactly "FirstRow"; otherwise cells receive null.
            ChapterClass headerSectionLastChapter = null;
            if (sectionClass.SectionType == SECTIONS.HEADER && sectionClass.PreviewClass.PreviewOptions.NotesHeaderSpacing == "FirstRow")
                headerSectionLastChapter = sectionClass.WorksheetClass.FirstContentChapter();
            foreach (var chapterClass in sectionClass.Chapters) {
                foreach (var paragraphClass in chapterClass.Paragraphs) {
                    foreach (var rowClass in paragraphClass.Rows) {
                        // Rows holding shapes take their stored RowHeight scaled by the chapter
                        // zoom. For example, 20 points at zoom 0.8 gives 16 points, applied to
                        // both orientations.
                        if (rowClass.Value.ShapeClasses.Count > 0) {
                            var rowHeight = new XUnit(rowClass.Value.RowHeight) * chapterClass.LayoutForOrientation().Zoom;
                            rowClass.Value.LayoutForOrientation(PageOrientation.Portrait).Height = rowHeight;
                            rowClass.Value.LayoutForOrientation(PageOrientation.Landscape).Height = rowHeight;
                        }
                        // Empty rows first overwrite RowHeight with the EmptyLineHeight option,
                        // given in centimetres, and then scale it by zoom. This runs after the
                        // shape step, so an empty row that also has shapes ends up with the
                        // empty-line height.
                        if (rowClass.Value.RowType == ROWS.EMPTY) {
                            rowClass.Value.RowHeight = XUnit.FromCentimeter(sectionClass.PreviewClass.PreviewOptions.EmptyLineHeight);
                            var rowHeight = new XUnit(rowClass.Value.RowHeight) * chapterClass.LayoutForOrientation().Zoom;
                            rowClass.Value.LayoutForOrientation(PageOrientation.Portrait).Height = rowHeight;
                            rowClass.Value.LayoutForOrientation(PageOrientation.Landscape).Height = rowHeight;
                        }
                        // Tracks whether the cell visited just before, in the row's cell order,
                        // held bullet content. Cell layout receives this flag, and it resets at
                        // the start of each row.
                        var previousCellIsBullet = false;
                        foreach (var cellClass in rowClass.Value.Cells) {
                            // One cell spanning more than one row marks both the row and its
                            // paragraph as vertically merged.
                            if (cellClass.Value.RowSpan > 1) {
                                rowClass.Value.HasVerticallyMergedCells = true;
                                paragraphClass.HasVerticallyMergedCells = true;
                            }
                            // The merged width is computed before layout, so each cell is laid out
                            // at its merged width in both orientations.
                            cellClass.Value.GetMergedWidth();
                            cellClass.Value.Layout(PageOrientation.Portrait, previousCellIsBullet, headerSectionLastChapter, forceSecondPage);
                            cellClass.Value.Layout(PageOrientation.Landscape, previousCellIsBullet, headerSectionLastChapter, forceSecondPage);
                            previousCellIsBullet = cellClass.Value.CellContent == CELL_CONTENTS.BULLET;
                        }
                        // Omitted and second-year named ranges are handled in a second pass, after
                        // every cell in the row has been laid out.
                        foreach (var cellClass in rowClass.Value.Cells) {
                            cellClass.Value.LayoutOmitNamedRanges(PageOrientation.Portrait);
                            cellClass.Value.LayoutOmitNamedRanges(PageOrientation.Landscape);
                            cellClass.Value.LayoutSecondYearNamedRanges(PageOrientation.Portrait);
                            cellClass.Value.LayoutSecondYearNamedRanges(PageOrientation.Landscape);
                        }
                        // Heights are added with +=, so each level builds on the height its layout
                        // already holds rather than starting from zero here.
                        var paragraphLayoutPortrait = paragraphClass.LayoutForOrientation(PageOrientation.Portrait);
                        paragraphLayoutPortrait.Height += rowClass.Value.LayoutForOrientation(PageOrientation.Portrait).Height;
                        var paragraphLayoutLandscape = paragraphClass.LayoutForOrientation(PageOrientation.Landscape);
                        paragraphLayoutLandscape.Height += rowClass.Value.LayoutForOrientation(PageOrientation.Landscape).Height;
                    }
                    // The chapter receives the paragraph's summed row heights before
                    // SetMergedHeights runs on that paragraph.
                    var chapterLayoutPortrait = chapterClass.LayoutForOrientation(PageOrientation.Portrait);
                    chapterLayoutPortrait.Height += paragraphClass.LayoutForOrientation(PageOrientation.Portrait).Height;
                    var chapterLayoutLandscape = chapterClass.LayoutForOrientation(PageOrientation.Landscape);
                    chapterLayoutLandscape.Height += paragraphClass.LayoutForOrientation(PageOrientation.Landscape).Height;
                    paragraphClass.SetMergedHeights();
                }
                var sectionLayoutPortrait = sectionClass.LayoutForOrientation(PageOrientation.Portrait);
                sectionLayoutPortrait.Height += chapterClass.LayoutForOrientation(PageOrientation.Portrait).Height;
                var sectionLayoutLandscape = sectionClass.LayoutForOrientation(PageOrientation.Landscape);
                sectionLayoutLandscape.Height += chapterClass.LayoutForOrientation(PageOrientation.Landscape).Height;
            }
        }

        /// <summary>
        /// Performs layout of rows for cells under specified section class for landscape orientation
        /// </summary>
        /// <param name="sectionClass">SectionClass</param>
        internal static void RefreshRowHeights(this SectionClass sectionClass) {
            // Recomputes landscape heights only. Section, chapter, paragraph and row landscape
            // heights are zeroed and re-summed, while portrait layouts are left as they are.
            var sectionHeightPortrait = sectionClass.LayoutForOrientation(PageOrientation.Landscape);
            sectionHeightPortrait.Height = XUnit.FromMillimeter(0);
            foreach (var chapterClass in sectionClass.Chapters) {
                var chapterHeightPortrait = chapterClass.LayoutForOrientation(PageOrientation.Landscape);
                chapterHeightPortrait.Height = XUnit.FromMillimeter(0);
                foreach (var paragraphClass in chapterClass.Paragraphs) {
                    var paragraphHeightPortrait = paragraphClass.LayoutForOrientation(PageOrientation.Landscape);
                    paragraphHeightPortrait.Height = XUnit.FromMillimeter(0);
                    foreach (var rowClass in paragraphClass.Rows) {
                        var rowHeightPortrait = rowClass.Value.LayoutForOrientation(PageOrientation.Landscape);
                        rowHeightPortrait.Height = XUnit.FromMillimeter(0);
                        if (rowClass.Value.RowType == ROWS.EMPTY) {
                            // Empty rows get the same fixed-height treatment as in LayoutChildren,
                            // but scaled by the chapter's landscape zoom.
                            rowClass.Value.RowHeight = XUnit.FromCentimeter(sectionClass.PreviewClass.PreviewOptions.EmptyLineHeight);
                            var rowHeight = new XUnit(rowClass.Value.RowHeight) * chapterClass.LayoutForOrientation(PageOrientation.Landscape).Zoom;
                            rowClass.Value.LayoutForOrientation(PageOrientation.Landscape).Height = rowHeight;
                        }
                        else {
                            foreach (var cellClass in rowClass.Value.Cells) {
                                var cellLayout = cellClass.Value.LayoutForOrientation(PageOrientation.Landscape);
                                // The measuring box has the cell's landscape width (negative
                                // widths are clamped to 0) and unbounded height, so only wrapping
                                // width limits the text.
                                var cellBox = new XRect(0, 0, Math.Max(0, cellLayout.Width), double.MaxValue);
                                var text = cellClass.Value.Text;
                                // Measured text height gets a 0.6 mm allowance on top.
                                var textHeight = sectionClass.PreviewClass.GetTextHeight(cellClass.Value.CreateXFont(PageOrientation.Landscape), text, cellBox.GetTextIndentationRectangle(cellClass.Value, PageOrientation.Landscape).Width) + XUnit.FromMillimeter(0.6);
                                switch (sectionClass.SectionType) {
                                    case SECTIONS.CONTENT:
                                    case SECTIONS.FOOTER:
                                        // Content and footer sections also add half the
                                        // LinePadding option. Other section types add nothing.
                                        textHeight += sectionClass.PreviewClass.PreviewOptions.LinePadding / 2;
                                        break;
                                    default:
                                        break;
                                }
                                // Cell heights are not zeroed first, so a cell keeps its larger
                                // earlier height when the new measurement is smaller.
                                cellLayout.Height = Math.Max(cellLayout.Height, textHeight);
                                var rowLayout = rowClass.Value.LayoutForOrientation(PageOrientation.Landscape);
                                // Only single-row cells push the row to their measured height.
                                // Cells spanning several rows contribute the row's own RowHeight
                                // instead, so their tall content does not inflate this one row.
                                if (cellClass.Value.RowSpan == 1)
                                    rowLayout.Height = Math.Max(rowLayout.Height, cellLayout.Height);
                                else
                                    rowLayout.Height = Math.Max(rowLayout.Height, rowClass.Value.RowHeight);
                            }
                        }
                        var paragraphLayoutLandscape = paragraphClass.LayoutForOrientation(PageOrientation.Landscape);
                        paragraphLayoutLandscape.Height += rowClass.Value.LayoutForOrientation(PageOrientation.Landscape).Height;
                    }
                    var chapterLayoutLandscape = chapterClass.LayoutForOrientation(PageOrientation.Landscape);
                    chapterLayoutLandscape.Height += paragraphClass.LayoutForOrientation(PageOrientation.Landscape).Height;
                }
                var sectionLayoutLandscape = sectionClass.LayoutForOrientation(PageOrientation.Landscape);
                sectionLayoutLandscape.Height += chapterClass.LayoutForOrientation(PageOrientation.Landscape).Height;
            }
        }

        /// <summary>
        /// Performs layout of rows heights for the contents of a SectionClass
        /// </summary>
        /// <param name="sectionClass"></param>
        internal static void RefreshLayoutHeights(this SectionClass sectionClass) {
            // Section heights are rebuilt as the plain sum of the chapter heights in each
            // orientation. For example, chapters of 100 and 50 points give 150. Chapter heights
            // themselves are not recomputed.
            sectionClass.LayoutForOrientation(PageOrientation.Portrait).Height = XUnit.FromMillimeter(0);
            sectionClass.LayoutForOrientation(PageOrientation.Landscape).Height = XUnit.FromMillimeter(0);
            foreach (var chapterClass in sectionClass.Chapters) {
                var sectionHeightPortrait = sectionClass.LayoutForOrientation(PageOrientation.Portrait);
                sectionHeightPortrait.Height += chapterClass.LayoutForOrientation(PageOrientation.Portrait).Height;
                var sectionHeightLandscape = sectionClass.LayoutForOrientation(PageOrientation.Landscape);
                sectionHeightLandscape.Height += chapterClass.LayoutForOrientation(PageOrientation.Landscape).Height;
            }
        }

        /// <summary>
        /// Marks the first row&paragraph of content of a SectionClass
        /// </summary>
        /// <param name="sectionClass"></param>
        internal static void RefreshFirsts(this SectionClass sectionClass) {
            // Sets the first-chapter, first-paragraph and first-row flags from the current order
            // of children.
            var firstChapter = true;
            foreach (var chapterClass in sectionClass.Chapters) {
                chapterClass.FirstChapterInSection = firstChapter;
                var firstParagraph = true;
                // firstRow is reset per chapter but not per paragraph. FirstRowInChapter is
                // therefore true only for the first row of the first paragraph that has rows,
                // while FirstRowInParagraph restarts in each paragraph.
                var firstRow = true;
                foreach (var paragraphClass in chapterClass.Paragraphs) {
                    paragraphClass.FirstParagraphInChapter = firstParagraph;
                    var firstRowInParagraph = true;
                    foreach (var rowClass in paragraphClass.Rows) {
                        rowClass.Value.FirstRowInChapter = firstRow;
                        rowClass.Value.FirstRowInParagraph = firstRowInParagraph;
                        firstRow = false;
                        firstRowInParagraph = false;
                    }
                    firstParagraph = false;
                }
                firstChapter = false;
            }
        }

        /// <summary>
        /// Get printsed print height for NOTE and SUB_NOTE Chapter types
        /// </summary>
        /// <param name="sectionClass"></param>
        internal static void GetNotesPrintedHeights(this SectionClass sectionClass) {
            // Builds each note's height together with the sub-notes that follow it. For example,
            // NOTE 30, SUB_NOTE 10, SUB_NOTE 5 gives HeightWithSubNotes 45 on the note chapter.
            // Any NoteType not listed in the switch leaves the current group open.
            ChapterClass noteChapterClass = null;
            foreach (ChapterClass chapterClass in sectionClass.Chapters) {
                switch (chapterClass.NoteType) {
                    case NOTES.NONE:
                        // A plain chapter closes the current group, so later sub-notes are not
                        // credited to the earlier note.
                        noteChapterClass = null;
                        break;
                    case NOTES.NOTE:
                        noteChapterClass = chapterClass;
                        noteChapterClass.LayoutForOrientation(PageOrientation.Portrait).HeightWithSubNotes = chapterClass.LayoutForOrientation(PageOrientation.Portrait).Height;
                        noteChapterClass.LayoutForOrientation(PageOrientation.Landscape).HeightWithSubNotes = chapterClass.LayoutForOrientation(PageOrientation.Landscape).Height;
                        break;
                    case NOTES.SUB_NOTE:
                        // A sub-note with no open note before it adds nothing anywhere.
                        if (noteChapterClass != null) {
                            var heightPortrait = noteChapterClass.LayoutForOrientation(PageOrientation.Portrait);
                            heightPortrait.HeightWithSubNotes += chapterClass.LayoutForOrientation(PageOrientation.Portrait).Height;
                            var heightLandscape = noteChapterClass.LayoutForOrientation(PageOrientation.Landscape);
                            heightLandscape.HeightWithSubNotes += chapterClass.LayoutForOrientation(PageOrientation.Landscape).Height;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Draws a section
        /// </summary>
        /// <param name="sectionClass">The class of section to draw.</param>
        /// <param name="refreshPageNumbers">True if section to be drawn is not a continued section.</param>
        /// <param name="pageNumberSeed">Refreshed int value if refreshing numbers</param>
        internal static void Draw(this SectionClass sectionClass, bool refreshPageNumbers, ref int pageNumberSeed) {
            // A letterhead's header margin, given in centimetres, takes priority over the
            // preview's header margin.
            XUnit marginHeader = sectionClass.WorksheetClass.LetterheadClass != null ? XUnit.FromCentimeter(sectionClass.WorksheetClass.LetterheadClass.MarginHeader) : sectionClass.PreviewClass.HeaderMargin;
            if (sectionClass.PreviewClass.PreviewType == PREVIEWS.PROPORTIONED) {
                // Proportioned previews raise the margin to at least MINIMUM_HEADER_HEIGHT. Other
                // preview types keep it unchanged.
                marginHeader = XUnit.FromMillimeter(Math.Max(marginHeader.Millimeter, MINIMUM_HEADER_HEIGHT.Millimeter));
            }
            // Drawing starts below the first header section, using that section's height in this
            // section's orientation, or at HEADER_TOP_DEFAULT when there is no header section.
            var rowTop = sectionClass.WorksheetClass.HeaderSectionsDictionary.Values.Count > 0 ? sectionClass.WorksheetClass.HeaderSectionsDictionary.Values.First().LayoutForOrientation(sectionClass.PageOrientation).Height : HEADER_TOP_DEFAULT;
            // A fresh HtmlDocument is created per Draw call. DrawContinuedContent reuses it, so
            // continued sections write into the same document.
            sectionClass.HtmlDocument = new HtmlDocument();
            var layoutHelper = new LayoutHelper(sectionClass.PreviewClass.PdfDocument, sectionClass.HtmlDocument, sectionClass, marginHeader, rowTop, pageNumberSeed);
            var rowsPreviewed = new List<string>();
            // Double-column layout is applied only for PDF export of non-header sections. It is
            // applied to this section and to every continued content section, so all of them are
            // measured before drawing.
            if (layoutHelper.Layout == COLUMN_LAYOUTS.DOUBLE_COLUMN && sectionClass.PreviewClass.Export == EXPORTS.PDF
                && sectionClass.SectionType != SECTIONS.HEADER) {
                sectionClass.DoubleColumnLayout();
                foreach (var content in sectionClass.WorksheetClass.ContentSectionsContinued) {
                    content.DoubleColumnLayout();
                }
            }
            var continuedContent = false;
            // Stops at the first row that does not fit. rowsPreviewed then holds the GUIDs of the
            // rows already drawn, which DrawContinuedContent skips.
            sectionClass.DrawInitialContent(layoutHelper, ref rowTop, ref continuedContent, rowsPreviewed);
            if (continuedContent && sectionClass.WorksheetClass.IsContinuableWorksheet()) {
                // Continued pages use REPORTS_CONTINUED_PAGE_HEADER_MARGIN. With a letterhead,
                // that value is kept only when the letterhead applies to "FIRST" page only;
                // otherwise the letterhead margin is used again.
                marginHeader = REPORTS_CONTINUED_PAGE_HEADER_MARGIN;
                if (sectionClass.WorksheetClass.LetterheadClass != null) {
                    marginHeader = sectionClass.WorksheetClass.LetterheadClass.AppliesToPages == "FIRST" ? REPORTS_CONTINUED_PAGE_HEADER_MARGIN : XUnit.FromCentimeter(sectionClass.WorksheetClass.LetterheadClass.MarginHeader);
                }
                sectionClass.DrawContinuedContent(marginHeader, pageNumberSeed, ref rowTop, rowsPreviewed);
            }
            // With no pages created, at most one chapter, and a non-companion worksheet, the line
            // position is requested once with a null row.
            if (sectionClass.PdfPages.Count == 0 && sectionClass.Chapters.Count <= 1 && !sectionClass.WorksheetClass.IsCompanionWorksheet()) {
                rowTop = layoutHelper.GetLinePosition(null, ref continuedContent);
            }
            // For XHTML export, the rest of the first page's height below the current position is
            // filled with an empty row, and the page bottom is then drawn.
            if (sectionClass.PdfPages.Count > 0 && sectionClass.PreviewClass.Export == EXPORTS.XHTML) {
                layoutHelper.CurrentNode.DrawEmptyRow(layoutHelper.Pages.First().Height - layoutHelper.CurrentPosition, layoutHelper.PageOrientation, ref rowTop, true);
                layoutHelper.BodyNode.DrawPageBottom(sectionClass.PreviewClass.XBRLClass, layoutHelper.PageOrientation, sectionClass.WorksheetClass);
            }
            // Page numbers are shown only on page-numbered worksheets. The start number is taken
            // from the seed only when it is still 0. The seed then advances by this section's
            // pages plus the pages of each continued section: for example, seed 3 with 2 pages and
            // one continued section of 1 page becomes 6.
            if (refreshPageNumbers) {
                if (sectionClass.WorksheetClass.IsPageNumberedWorksheet()) {
                    sectionClass.WorksheetClass.PageNumbers.PageNumberVisibility = PAGE_NUMBERS.VISIBLE;
                    if (sectionClass.WorksheetClass.PageNumbers.StartPageNumber == 0) {
                        sectionClass.WorksheetClass.PageNumbers.StartPageNumber = pageNumberSeed;
                    }
                    pageNumberSeed = pageNumberSeed + sectionClass.PdfPages.Count;
                    foreach (var content in sectionClass.WorksheetClass.ContentSectionsContinued) {
                        pageNumberSeed = pageNumberSeed + content.PdfPages.Count;
                    }
                }
                else {
                    sectionClass.WorksheetClass.PageNumbers.PageNumberVisibility = PAGE_NUMBERS.NONE;
                }
            }
        }

        /// <summary>
        /// Draws rows in tree order, skipping rows flagged Skip. TagNode is cleared at the start of
        /// each chapter, and each chapter checks its page-numbered notes before its rows are drawn.
        /// </summary>
        internal static void DrawInitialContent(this SectionClass sectionClass, LayoutHelper layoutHelper, ref XUnit rowTop, ref bool continuedContent, List<string> rowsPreviewed) {
            foreach (var chapterClass in sectionClass.Chapters) {
                chapterClass.CheckForPagenumberedNotes();
                layoutHelper.TagNode = null;
                foreach (var paragraphClass in chapterClass.Paragraphs) {
                    foreach (var rowClass in paragraphClass.Rows) {
                        if (!rowClass.Value.Skip) {
                            rowTop = layoutHelper.GetLinePosition(rowClass.Value, ref continuedContent);
                            // Returns at once without drawing the row that triggered continuation,
                            // so that row is drawn later by DrawContinuedContent.
                            if (continuedContent) {
                                return;
                            }
                            rowClass.Value.Draw(layoutHelper, ref rowTop);
                            // GUIDs are recorded only for continuable worksheets, which matches
                            // the only case in which Draw calls DrawContinuedContent.
                            if (sectionClass.WorksheetClass.IsContinuableWorksheet()) {
                                rowsPreviewed.Add(rowClass.Value.RowGUID);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each continued section gets its own LayoutHelper over the shared PDF and HTML documents.
        /// pageNumberSeed is passed by value, so every helper starts from the same seed.
        /// </summary>
        internal static void DrawContinuedContent(this SectionClass sectionClass, XUnit headerTop, int pageNumberSeed, ref XUnit rowTop, List<string> rowsPreviewed) {
            foreach (var content in sectionClass.WorksheetClass.ContentSectionsContinued) {
                // Reports worksheets restart each continued section at HEADER_TOP_DEFAULT. Other
                // worksheets start below the first header section, as Draw does.
                if (sectionClass.WorksheetClass.IsReportsWorksheet()) {
                    rowTop = HEADER_TOP_DEFAULT;
                }
                else {
                    rowTop = sectionClass.WorksheetClass.HeaderSectionsDictionary.Values.Count > 0 ? sectionClass.WorksheetClass.HeaderSectionsDictionary.Values.First().LayoutForOrientation(sectionClass.PageOrientation).Height : HEADER_TOP_DEFAULT;
                }
                var layoutHelper = new LayoutHelper(sectionClass.PreviewClass.PdfDocument, sectionClass.HtmlDocument, content, headerTop, rowTop, pageNumberSeed);
                foreach (var chapterClass in content.Chapters) {
                    foreach (var paragraphClass in chapterClass.Paragraphs) {
                        foreach (var rowClass in paragraphClass.Rows) {
                            // Rows already drawn by DrawInitialContent are skipped by GUID.
                            if (!rowClass.Value.Skip && !rowsPreviewed.Contains(rowClass.Value.RowGUID)) {
                                // A local flag is created per row and never read, so continuation
                                // is not checked here and every remaining row is drawn.
                                var continuedContent = false;
                                rowTop = layoutHelper.GetLinePosition(rowClass.Value, ref continuedContent);
                                rowClass.Value.Draw(layoutHelper, ref rowTop);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compute the col a t row heights and widths for ONE list layout
        /// </summary>
        /// <param name="sectionClass"></param>
        internal static void DoubleColumnLayout(this SectionClass sectionClass) {
            // Recomputes heights for the double-column layout in each object's own orientation.
            // Here paragraph and chapter heights take the tallest child (Math.Max) rather than a
            // sum: for example, rows of 12 and 18 points give a paragraph height of 18.
            foreach (var chapterClass in sectionClass.Chapters) {
                var chapterHeight = chapterClass.LayoutForOrientation();
                chapterHeight.Height = XUnit.FromMillimeter(0);
                foreach (var paragraphClass in chapterClass.Paragraphs) {
                    var paragraphHeight = paragraphClass.LayoutForOrientation();
                    paragraphHeight.Height = XUnit.FromMillimeter(0);
                    foreach (var rowClass in paragraphClass.Rows) {
                        var rowLayout = rowClass.Value.LayoutForOrientation();
                        // Empty rows keep their fixed height; other rows are zeroed and then
                        // raised to their tallest cell.
                        if (rowClass.Value.RowType != ROWS.EMPTY) {
                            rowLayout.Height = XUnit.FromMillimeter(0);
                        }
                        var hasContentAfterExpanderColumn = rowClass.Value.HasContentAfterExpanderColumn();
                        foreach (var cellClass in rowClass.Value.Cells) {
                            var cellLayout = cellClass.Value.LayoutForOrientation();
                            // NOTE NUMBER COLUMN
                            if (cellClass.Value.StartColumnIndex == cellClass.Value.WorksheetClass.ColumnIndexes.NoteNumber) {
                                cellLayout.Width = sectionClass.PreviewClass.Margins.GutterLeft;
                            }
                            else {
                                // Other cells share DOUBLE_COLUMN_WIDTH reduced by half of each
                                // side indent.
                                var doubleColWidthSection = DOUBLE_COLUMN_WIDTH - sectionClass.PreviewClass.MarginLeftIndent / 2 - sectionClass.PreviewClass.MarginRightIndent / 2;
                                // When the row has content after the expander column, the width is
                                // split by the cell's ratio. For example, a 90 mm column width and
                                // a WidthRatio of 0.4 give 36 mm. Otherwise the cell takes the
                                // whole width.
                                if (hasContentAfterExpanderColumn) {
                                    cellLayout.CalculateRatios(cellClass.Value);
                                    cellLayout.Width = XUnit.FromMillimeter(new XUnit(doubleColWidthSection).Millimeter * cellLayout.WidthRatio);
                                }
                                else {
                                    cellLayout.Width = doubleColWidthSection;
                                }
                            }
                            var box = new XRect(0, 0, cellLayout.Width, double.MaxValue);
                            // Cell height is the measured text height in the cell's own font at
                            // the new width, with no extra allowance added.
                            cellLayout.Height = cellClass.Value.PreviewClass.GetTextHeight(cellClass.Value.FontForCellClass(), cellClass.Value.Text, box.GetTextIndentationRectangle(cellClass.Value, cellClass.Value.SectionClass.PageOrientation).Width);
                            rowLayout.Height = Math.Max(rowLayout.Height, cellLayout.Height);
                        }
                        paragraphHeight.Height = Math.Max(paragraphHeight.Height, rowLayout.Height);
                    }
                    chapterHeight.Height = Math.Max(chapterHeight.Height, paragraphHeight.Height);
                }
            }
        }

        /// <summary>
        /// Populate the HiddenOnLandscape property on required cells
        /// </summary>
        /// <param name="sectionClass"></param>
        internal static void GetHideOnLandscapeCells(this SectionClass sectionClass) {
            // Addresses in the workbook name "DateHeader_" plus the sheet name are collected with
            // their "$" signs removed, for example "$D$5" becomes "D5", so they compare against
            // each cell's Address.
            var dateHeaders = new List<string>();
            if (sectionClass.PreviewClass.Workbook.Names["DateHeader_" + sectionClass.WorksheetClass.Name] != null
                && sectionClass.PreviewClass.Workbook.Names["DateHeader_" + sectionClass.WorksheetClass.Name].RefersToRange != null) {
                foreach (IRange range in sectionClass.PreviewClass.Workbook.Names["DateHeader_" + sectionClass.WorksheetClass.Name].RefersToRange) {
                    dateHeaders.Add(range.Address.Replace("$", string.Empty));
                }
            }
            // When the name lists at least one cell, every cell's flag is overwritten (true for
            // listed cells, false for all others). When no such name exists, no flag is touched.
            if (dateHeaders.Count > 0) {
                foreach (var chapterClass in sectionClass.Chapters) {
                    foreach (var paragraphClass in chapterClass.Paragraphs) {
                        foreach (var rowClasss in paragraphClass.Rows) {
                            foreach (var cellClass in rowClasss.Value.Cells) {
                                cellClass.Value.HiddenOnLandscape = dateHeaders.Contains(cellClass.Value.Address);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mark the A+ row with the break color, and creates the ColumnBreaks list
        /// </summary>
        /// <param name="sectionClass"></param>
        internal static void GetColumnBreaks(this SectionClass sectionClass) {
            // Scans every cell of the sheet's first row. A cell in a visible column whose fill
            // colour equals PaleGreen marks a column break at that column.
            sectionClass.ColumnBreaks = new List<int>();
            var worksheet = sectionClass.PreviewClass.Workbook.Worksheets[sectionClass.WorksheetClass.Name];
            foreach (IRange cell in worksheet.Cells[0, 0].EntireRow.Cells) {
                if (!worksheet.Cells[0, cell.Column].EntireColumn.Hidden) {
                    var cellColor = cell.Interior.Color.ToArgb();
                    var pageBreakColor = Colors.PaleGreen;
                    if (cellColor == pageBreakColor.ToArgb()) {
                        sectionClass.ColumnBreaks.Add(cell.Column);
                    }
                }
            }
            var usedColumns = sectionClass.GetUsedColumns();
            // With marked breaks, the expander column is put first and the last used column is
            // added at the end when missing. usedColumns must be non-empty here, because Last()
            // throws on an empty list.
            if (sectionClass.ColumnBreaks.Count > 0) {
                if (!sectionClass.ColumnBreaks.Contains(sectionClass.WorksheetClass.ColumnIndexes.Expander)) {
                    sectionClass.ColumnBreaks.Insert(0, sectionClass.WorksheetClass.ColumnIndexes.Expander);
                }
                if (!sectionClass.ColumnBreaks.Contains(usedColumns.Last())) {
                    sectionClass.ColumnBreaks.Add(usedColumns.Last());
                }
            }
            else {
                // insert items into columnBreaks to denote breaks
                sectionClass.ColumnBreaks.Add(sectionClass.WorksheetClass.ColumnIndexes.Expander);
                // Without marked breaks, only used columns at or beyond Expander plus
                // ColumnIndexOffset are spread into segments.
                var restColumns = usedColumns.Where((x) => x >= sectionClass.WorksheetClass.ColumnIndexes.Expander + sectionClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset).ToList();
                if (restColumns.Count > 0) {
                    var segmentCount = 0;
                    if (restColumns.Count > 1) {
                        // The segment divisor rises by one for each further 9 columns above 27,
                        // from 2 up to 10. For example, 30 columns use 3, and 95 use 10.
                        var segment = 2;
                        if (restColumns.Count > 90) {
                            segment = 10;
                        }
                        else if (restColumns.Count > 81) {
                            segment = 9;
                        }
                        else if (restColumns.Count > 72) {
                            segment = 8;
                        }
                        else if (restColumns.Count > 63) {
                            segment = 7;
                        }
                        else if (restColumns.Count > 54) {
                            segment = 6;
                        }
                        else if (restColumns.Count > 45) {
                            segment = 5;
                        }
                        else if (restColumns.Count > 36) {
                            segment = 4;
                        }
                        else if (restColumns.Count > 27) {
                            segment = 3;
                        }
                        // For example, 30 columns give 30 / 3 − 1 = 9, so the 9th, 18th and 27th
                        // columns become breaks and the 30th is added last. Counts of 2 or 3 give
                        // 0, so only the last column is added. Counts of 4 or 5 give 1, so every
                        // column becomes a break.
                        segmentCount = restColumns.Count / segment - 1;
                        if (segmentCount > 0) {
                            var doubleCount = 0;
                            foreach (var item in restColumns) {
                                doubleCount++;
                                if (doubleCount % segmentCount == 0) {
                                    sectionClass.ColumnBreaks.Add(item);
                                }
                            }
                        }
                        // The final remaining column always closes the list once more than one
                        // column remains. A single remaining column adds no break after the
                        // expander.
                        if (!sectionClass.ColumnBreaks.Contains(restColumns[restColumns.Count - 1])) {
                            sectionClass.ColumnBreaks.Add(restColumns[restColumns.Count - 1]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remove the last SectionClass.LastUsedColumnIndex if the column contains an empty cell class
        /// </summary>
        /// <param name="sectionClass"></param>
        internal static void RemoveLastColumnIfEmpty(this SectionClass sectionClass) {
            // Collects every cell sitting at the section's LastUsedColumnIndex. The column counts
            // as having content when any such cell has text or has borders other than only a left
            // border.
            var colHasContent = false;
            var cellClasses = new List<CellClass>();
            foreach (var chapterClass in sectionClass.Chapters) {
                foreach (var paragraphClass in chapterClass.Paragraphs) {
                    foreach (var row in paragraphClass.Rows) {
                        if (row.Value.Cells.TryGetValue(sectionClass.LastUsedColumnIndex, out CellClass cellClass)) {
                            cellClasses.Add(cellClass);
                            if (!string.IsNullOrEmpty(cellClass.Text) || !cellClass.HasOnlyLeftBorder()) {
                                colHasContent = true;
                            }
                        }
                    }
                }
            }
            // Only a fully empty column is dropped: each collected cell is removed from its row by
            // its start column key. Chapter properties are then refreshed and the last used index
            // is taken again as a maximum over the chapters.
            if (!colHasContent) {
                foreach (var cellClass in cellClasses) {
                    cellClass.RowClass.Cells.Remove(cellClass.StartColumnIndex);
                }
                foreach (var chapterClass in sectionClass.Chapters) {
                    chapterClass.GetRequiredProperties();
                }
                sectionClass.GetLastUsedColumnIndex();
            }
        }
        /// <summary>
        /// Determine if the section class has any content, (checks for any rows attached)
        /// </summary>
        /// <param name="sectionClass"></param>
        /// <returns></returns>
        internal static bool HasContent(this SectionClass sectionClass) {
            // A section counts as having content only when at least one paragraph holds at least
            // one row. Chapters or paragraphs with no rows do not count.
            if (sectionClass.Chapters.Count == 0)
                return false;
            foreach (var chapterClass in sectionClass.Chapters) {
                foreach (var paragraphClass in chapterClass.Paragraphs) {
                    if (paragraphClass.Rows.Count > 0)
                        return true;
                }
            }
            return false;
        }
    }
}
