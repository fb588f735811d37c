/*
 * Extension methods that lay out a chapter's spreadsheet columns on PDF pages, measured in XUnit.
 * GetRequiredProperties finds the last used column, the used width and, from these, the page
 * orientation. GetColumnPositions then fills the portrait and landscape layouts with column
 * positions, zoom, spacer widths and split portions, using the method the preview type selects.
 * Every width lookup goes through ColumnWidths() and ColumnHiddenOnChapterOrWorksheet(), which
 * read the worksheet layout named by LayoutWorksheetName plus the chapter's own hidden columns.
 * Small helpers walk the paragraph, row and cell tree to copy section references, refresh fonts,
 * collect page breaks and register page-numbered notes.
 */
using PdfSharp;
using PdfSharp.Drawing;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Class extensions for ChapterClass
/// </summary>
namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// Each method extends ChapterClass and reads or writes state on the chapter, its SectionClass,
    /// its WorksheetClass and the two ChapterLayoutClass instances, so the order of calls matters.
    /// </summary>
    internal static class ChapterClassExtensions
    {
        /// <summary>
        /// UsedWidth must already be set by GetUsedWidth; this compares it with the content width
        /// for the section's first-page status.
        /// </summary>
        internal static void GetOrientation(this ChapterClass chapterClass)
        {
            // The layout is Landscape only when the used columns are strictly wider than the
            // content area, so a width equal to the content width stays Portrait.
            chapterClass.PageOrientation = ((double)chapterClass.UsedWidth > (double)chapterClass.WorksheetClass.ContentWidth(chapterClass.SectionClass.SectionType.IsFirstPageSection()) ?
                PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait);
        }

        /// <summary>
        /// Runs in dependency order: the last used column index comes first, and only content
        /// sections go on to the used width and the orientation.
        /// </summary>
        internal static void GetRequiredProperties(this ChapterClass chapterClass)
        {
            // Also sets LastContentColumnIndex, which PositionColumnsFromRight reads when
            // NotesHeaderSpacing is "ExpandContent".
            chapterClass.GetLastUsedColumnIndex();

            if (chapterClass.SectionClass.SectionType.IsContentSection())
            {
                // Widths are summed up to and including the last used column, so columns to its
                // right do not count towards orientation.
                chapterClass.GetUsedWidth(chapterClass.LastUsedColumnIndex);
                // Must follow GetUsedWidth, because the orientation test reads the UsedWidth it
                // stores.
                chapterClass.GetOrientation();
            }
        }

        /// <summary>
        /// Any orientation other than Portrait selects the landscape layout.
        /// </summary>
        internal static ChapterLayoutClass LayoutForOrientation(this ChapterClass chapterClass, PageOrientation pageOrientation)
        {
            return (pageOrientation == PageOrientation.Portrait ?
                chapterClass.LayoutPortrait : chapterClass.LayoutLandscape);
        }

        /// <summary>
        /// Uses the orientation stored on the chapter, so it reflects the last GetOrientation call
        /// or any later assignment.
        /// </summary>
        internal static ChapterLayoutClass LayoutForOrientation(this ChapterClass chapterClass)
        {
            return (chapterClass.PageOrientation == PageOrientation.Portrait ?
                chapterClass.LayoutPortrait : chapterClass.LayoutLandscape);
        }

        /// <summary>
        /// Shorthand for the column position map of the layout chosen by the given orientation.
        /// </summary>
        internal static Dictionary<int, XUnit> ColumnPositionsForOrientation(this ChapterClass chapterClass, PageOrientation pageOrientation)
        {
            return chapterClass.LayoutForOrientation(pageOrientation).ColumnPositions;
        }

        /// <summary>
        /// Follows the chapter's own PageOrientation, so the result changes when that property
        /// does.
        /// </summary>
        internal static Dictionary<int, XUnit> ColumnPositionsForOrientation(this ChapterClass chapterClass)
        {
            return chapterClass.LayoutForOrientation().ColumnPositions;
        }

        /// <summary>
        /// Returns the spacer width that GetColumnPositions stores for the chosen layout.
        /// </summary>
        internal static XUnit SpacerWidthForOrientation(this ChapterClass chapterClass, PageOrientation pageOrientation)
        {
            return chapterClass.LayoutForOrientation(pageOrientation).SpacerWidth;
        }

        /// <summary>
        /// Spacer width of the layout matching the chapter's current orientation.
        /// </summary>
        internal static XUnit SpacerWidthForOrientation(this ChapterClass chapterClass)
        {
            return chapterClass.LayoutForOrientation().SpacerWidth;
        }

        /// <summary>
        /// Reads note number, heading, sub-note number and sub-heading from the outline levels of
        /// the chapter's rows; the heading text sits ColumnIndexOffset columns to the right of the
        /// note number column. A null range or a worksheet that should not get headings leaves the
        /// chapter's values untouched.
        /// </summary>
        internal static void GetChapterProperties(this ChapterClass chapterClass, SpreadsheetGear.IRange range)
        {
            if (range != null)
            {
                SpreadsheetGear.IRange activeRow = null;

                if (chapterClass.WorksheetClass.ShouldGetHeadings())
                {
                    // A range that starts on an outline level 1 row is a note; its rows are
                    // scanned for expanded rows marked "A" in the auto number column.
                    if (range.Cells[0, 0].EntireRow.OutlineLevel == 1)
                    {
                        for (int rowCounter = 0; rowCounter < range.RowCount; rowCounter++)
                        {
                            // A collapsed level 1 row stops the scan, so nothing below it,
                            // including any sub-note, is read.
                            if (range.Cells[rowCounter, chapterClass.WorksheetClass.ColumnIndexes.AutoNumber].EntireRow.OutlineLevel == 1 && !range.Cells[rowCounter, chapterClass.WorksheetClass.ColumnIndexes.AutoNumber].EntireRow.ShowDetail)
                            {
                                break;
                            }
                            else if (range.Cells[rowCounter, chapterClass.WorksheetClass.ColumnIndexes.AutoNumber].Text.Trim() == "A" && range.Cells[rowCounter, chapterClass.WorksheetClass.ColumnIndexes.AutoNumber].EntireRow.ShowDetail)
                            {
                                activeRow = range.Cells[rowCounter, chapterClass.WorksheetClass.ColumnIndexes.AutoNumber].EntireRow;
                                // A level 1 marked row sets the note fields and clears the
                                // sub-note fields, then the scan goes on looking for a level 2
                                // marked row.
                                switch (activeRow.EntireRow.OutlineLevel)
                                {
                                    case 1:
                                        chapterClass.NoteType = Enums.NOTES.NOTE;
                                        chapterClass.NoteNumber = activeRow.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber].Text;
                                        chapterClass.Heading = activeRow.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber + chapterClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset].Text;
                                        chapterClass.SubNoteNumber = string.Empty;
                                        chapterClass.SubHeading = string.Empty;
                                        break;
                                    case 2:
                                        chapterClass.SubNoteNumber = activeRow.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber].Text;
                                        chapterClass.SubHeading = activeRow.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber + chapterClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset].Text;
                                        // Setting the counter to RowCount ends the for loop after
                                        // the first marked level 2 row, so later sub-notes in the
                                        // range are ignored.
                                        rowCounter = range.RowCount;
                                        break;
                                }
                            }
                        }
                    }
                    else if (range.Cells[0, 0].EntireRow.OutlineLevel == 2)
                    {
                        // A range that starts on a level 2 row is a sub-note; its own first row
                        // supplies the sub-note fields.
                        chapterClass.NoteType = Enums.NOTES.SUB_NOTE;
                        // The note number and heading come from the entry before the last in the
                        // section's Chapters list. When FirstChapterInSection is false that list
                        // needs at least two entries.
                        chapterClass.NoteNumber = (chapterClass.FirstChapterInSection ? string.Empty : chapterClass.SectionClass.Chapters[chapterClass.SectionClass.Chapters.Count - 2].NoteNumber);
                        chapterClass.Heading = (chapterClass.FirstChapterInSection ? string.Empty : chapterClass.SectionClass.Chapters[chapterClass.SectionClass.Chapters.Count - 2].Heading);
                        chapterClass.SubNoteNumber = range.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber].Text;
                        chapterClass.SubHeading = range.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber + chapterClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset].Text;
                        activeRow = range.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.AutoNumber].EntireRow;
                    }
                    else if (range.Cells[0, 0].EntireRow.OutlineLevel == 3)
                    {
                        // Level 3 rows are handled the same way as level 2 rows and are also
                        // marked SUB_NOTE.
                        chapterClass.NoteType = Enums.NOTES.SUB_NOTE;
                        chapterClass.NoteNumber = (chapterClass.FirstChapterInSection ? string.Empty : chapterClass.SectionClass.Chapters[chapterClass.SectionClass.Chapters.Count - 2].NoteNumber);
                        chapterClass.Heading = (chapterClass.FirstChapterInSection ? string.Empty : chapterClass.SectionClass.Chapters[chapterClass.SectionClass.Chapters.Count - 2].Heading);
                        chapterClass.SubNoteNumber = range.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber].Text;
                        chapterClass.SubHeading = range.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber + chapterClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset].Text;
                        activeRow = range.Cells[0, chapterClass.WorksheetClass.ColumnIndexes.AutoNumber].EntireRow;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds column positions for the preview type. Earlier positions are discarded first,
        /// so each call starts from empty maps. overrideChapterClass, when given, supplies the
        /// landscape zoom instead of computing it, and forceSecondPage selects second-page margins
        /// for the AFS left and right passes.
        /// </summary>
        internal static void GetColumnPositions(this ChapterClass chapterClass, ChapterClass overrideChapterClass = null, bool forceSecondPage = false)
        {
            chapterClass.LayoutPortrait.ColumnPositions = new Dictionary<int, XUnit>();
            chapterClass.LayoutLandscape.ColumnPositions = new Dictionary<int, XUnit>();

            // NONE leaves both position maps empty. PROPORTIONED, LEAD_SCHEDULES and WYSIWYG fill
            // only the layout matching the current orientation.
            switch (chapterClass.PreviewClass.PreviewType)
            {
                case Enums.PREVIEWS.NONE:
                    break;
                case Enums.PREVIEWS.AFS:
                case Enums.PREVIEWS.AFS_PLUS:
                    // Arabic layouts run the right-hand pass before the left-hand pass; the other
                    // branch runs them the other way round.
                    if (chapterClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                    {
                        if (overrideChapterClass != null)
                        {
                            chapterClass.LayoutLandscape.Zoom = overrideChapterClass.LayoutLandscape.Zoom;
                            // The section's landscape zoom only ever shrinks here, so it ends up
                            // as the smallest zoom of all chapters processed into the section.
                            chapterClass.SectionClass.LayoutLandscape.Zoom = Math.Min(chapterClass.SectionClass.LayoutLandscape.Zoom, overrideChapterClass.LayoutLandscape.Zoom);
                        }
                        else
                        {
                            XUnit pageWidth = chapterClass.WorksheetClass.ContentWidth(chapterClass.SectionClass.SectionType.IsFirstPageSection(), chapterClass.PageOrientation);
                            // Zoom is the content width over the used width, capped at 1 and
                            // rounded to 10 decimals. For example a 700 wide page and an 875 wide
                            // table give 0.8, while a 500 wide table gives 1. A zero used width
                            // with a positive page width divides to positive infinity, so Zoom
                            // becomes 1.
                            chapterClass.LayoutLandscape.Zoom = Math.Round(Math.Min(1, (double)pageWidth / (double)chapterClass.UsedWidth), 10);
                            chapterClass.SectionClass.LayoutLandscape.Zoom = Math.Min(chapterClass.SectionClass.LayoutLandscape.Zoom, chapterClass.LayoutLandscape.Zoom);
                        }

                        // With the "Split" option, a table that would need shrinking, or a sheet
                        // with a manual column break, is printed at full size and split across
                        // pages instead.
                        if (chapterClass.PreviewClass.PreviewOptions.LandscapeOverflow == "Split")
                        {
                            if (chapterClass.SectionClass.LayoutLandscape.Zoom < 1 || chapterClass.WorksheetClass.HasManualColumnBreak())
                            {
                                chapterClass.LayoutLandscape.Zoom = 1;
                                chapterClass.LayoutLandscape.ShouldSplit = true;
                                chapterClass.SectionClass.LayoutLandscape.Zoom = 1;
                                chapterClass.SectionClass.LayoutLandscape.ShouldSplit = true;
                                // Column breaks must be ready before the right-hand pass, because
                                // that pass reads them through AddColumnToPortion.
                                chapterClass.SectionClass.GetColumnBreaks();
                            }
                        }

                        chapterClass.PositionColumnsFromRight(PageOrientation.Portrait, chapterClass.LayoutPortrait);
                        chapterClass.PositionColumnsFromRight(PageOrientation.Landscape, chapterClass.LayoutLandscape);

                        // The expander position is recorded after the right-hand pass so it can be
                        // compared with the position the left-hand pass gives.
                        int expanderIndex = chapterClass.WorksheetClass.ColumnIndexes.Expander + chapterClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset;

                        XUnit chapterPortraitExpander = XUnit.Zero;

                        if (chapterClass.LayoutPortrait.ColumnPositions.ContainsKey(expanderIndex))
                        {
                            chapterPortraitExpander = chapterClass.LayoutPortrait.ColumnPositions[expanderIndex];
                        }

                        XUnit chapterLandscapeExpander = XUnit.Zero;

                        if (chapterClass.LayoutLandscape.ColumnPositions.ContainsKey(expanderIndex))
                        {
                            chapterLandscapeExpander = chapterClass.LayoutLandscape.ColumnPositions[expanderIndex];
                        }

                        // This left-hand pass uses the default first-page test and ignores
                        // forceSecondPage.
                        chapterClass.PositionColumnsFromLeft();

                        if (chapterClass.LayoutPortrait.ColumnPositions.TryGetValue(expanderIndex, out XUnit leftPortraitPosition))
                        {
                            // A zero position is treated as having no expander, which leaves the
                            // spacer width unchanged.
                            if (chapterPortraitExpander != XUnit.Zero)
                            {
                                // The spacer is the gap between the right-hand and left-hand
                                // positions of the expander, clamped at zero; for example 180 and
                                // 120 give 60, while 100 and 120 give 0.
                                chapterClass.LayoutPortrait.SpacerWidth = Math.Max(0d, chapterPortraitExpander - leftPortraitPosition);
                            }
                        }

                        if (chapterClass.LayoutLandscape.ColumnPositions.TryGetValue(expanderIndex, out XUnit leftLandscapePosition))
                        {
                            if (chapterLandscapeExpander != XUnit.Zero)
                            {
                                chapterClass.LayoutLandscape.SpacerWidth = Math.Max(0d, chapterLandscapeExpander - leftLandscapePosition);
                            }
                        }
                    }
                    else
                    {
                        // The zoom and split handling below repeats the Arabic branch; only the
                        // order of the position passes differs.
                        if (overrideChapterClass != null)
                        {
                            chapterClass.LayoutLandscape.Zoom = overrideChapterClass.LayoutLandscape.Zoom;
                            chapterClass.SectionClass.LayoutLandscape.Zoom = Math.Min(chapterClass.SectionClass.LayoutLandscape.Zoom, overrideChapterClass.LayoutLandscape.Zoom);
                        }
                        else
                        {
                            XUnit pageWidth = chapterClass.WorksheetClass.ContentWidth(chapterClass.SectionClass.SectionType.IsFirstPageSection(), chapterClass.PageOrientation);
                            chapterClass.LayoutLandscape.Zoom = Math.Round(Math.Min(1, (double)pageWidth / (double)chapterClass.UsedWidth), 10);
                            chapterClass.SectionClass.LayoutLandscape.Zoom = Math.Min(chapterClass.SectionClass.LayoutLandscape.Zoom, chapterClass.LayoutLandscape.Zoom);
                        }

                        if (chapterClass.PreviewClass.PreviewOptions.LandscapeOverflow == "Split")
                        {
                            if (chapterClass.SectionClass.LayoutLandscape.Zoom < 1 || chapterClass.WorksheetClass.HasManualColumnBreak())
                            {
                                chapterClass.LayoutLandscape.Zoom = 1;
                                chapterClass.LayoutLandscape.ShouldSplit = true;
                                chapterClass.SectionClass.LayoutLandscape.Zoom = 1;
                                chapterClass.SectionClass.LayoutLandscape.ShouldSplit = true;
                                chapterClass.SectionClass.GetColumnBreaks();
                            }
                        }

                        // The left-hand pass comes first here, so the expander position it gives
                        // is the starting point for the spacer.
                        chapterClass.PositionColumnsFromLeft(forceSecondPage);

                        XUnit chapterPortraitExpander = XUnit.Zero;
                        int expanderIndex = chapterClass.WorksheetClass.ColumnIndexes.Expander + chapterClass.WorksheetClass.ColumnIndexes.ColumnIndexOffset;

                        if (chapterClass.LayoutPortrait.ColumnPositions.ContainsKey(expanderIndex))
                        {
                            chapterPortraitExpander = chapterClass.LayoutPortrait.ColumnPositions[expanderIndex];
                        }

                        // The right-hand passes overwrite positions for columns after the
                        // expander, including the expander index when it falls in that range.
                        chapterClass.PositionColumnsFromRight(PageOrientation.Portrait, chapterClass.LayoutPortrait, forceSecondPage);
                        chapterClass.PositionColumnsFromRight(PageOrientation.Landscape, chapterClass.LayoutLandscape, forceSecondPage);

                        if (chapterClass.LayoutPortrait.ColumnPositions.TryGetValue(expanderIndex, out XUnit rightPosition))
                        {
                            if (chapterPortraitExpander != XUnit.Zero)
                            {
                                // The spacer is the right-hand position minus the left-hand one,
                                // clamped at zero; for example 300 and 220 give 80.
                                chapterClass.LayoutPortrait.SpacerWidth = Math.Max(0d, rightPosition - chapterPortraitExpander);
                            }
                        }

                        if (chapterClass.LayoutLandscape.ColumnPositions.TryGetValue(expanderIndex, out rightPosition) && chapterPortraitExpander != XUnit.Zero)
                        {
                            chapterClass.LayoutLandscape.SpacerWidth = Math.Max(0d, rightPosition - chapterPortraitExpander);
                        }
                    }

                    break;
                case Enums.PREVIEWS.PROPORTIONED:
                case Enums.PREVIEWS.LEAD_SCHEDULES:
                    // A new dictionary is built from the computed positions and assigned to the
                    // layout for the current orientation only.
                    chapterClass.LayoutForOrientation().ColumnPositions = new Dictionary<int, XUnit>(chapterClass.GetProportionedColumnPositions());
                    break;
                case Enums.PREVIEWS.WYSIWYG:
                    // WYSIWYG positions use the unscaled sheet widths from the first-page left
                    // margin.
                    chapterClass.LayoutForOrientation().ColumnPositions = new Dictionary<int, XUnit>(chapterClass.GetWYSIWYGColumnPositions());
                    break;
            }
        }

        /// <summary>
        /// Widths come from the worksheet layout named by LayoutWorksheetName. An empty or unknown
        /// name gives a fresh empty dictionary, so loops over it do nothing and writes to it are
        /// not kept.
        /// </summary>
        internal static Dictionary<int, XUnit> ColumnWidths(this ChapterClass chapterClass)
        {
            if (!string.IsNullOrEmpty(chapterClass.LayoutWorksheetName))
            {
                if (chapterClass.WorksheetClass.LayoutClassDictionary.TryGetValue(chapterClass.LayoutWorksheetName, out WorksheetLayoutClass worksheetLayoutClass))
                {
                    return worksheetLayoutClass.ColumnWidths;
                }
                else
                {
                    return new Dictionary<int, XUnit>();
                }
            }
            else
            {
                return new Dictionary<int, XUnit>();
            }
        }

        /// <summary>
        /// Columns the worksheet layout always hides; an unknown layout name gives an empty list.
        /// </summary>
        internal static List<int> WorksheetHiddenColumns(this ChapterClass chapterClass)
        {
            if (chapterClass.WorksheetClass.LayoutClassDictionary.TryGetValue(chapterClass.LayoutWorksheetName, out WorksheetLayoutClass worksheetLayoutClass))
            {
                return worksheetLayoutClass.HiddenColumns;
            }
            else
            {
                return new List<int>();
            }
        }

        /// <summary>
        /// Columns that ColumnHiddenOnChapterOrWorksheet hides only outside content sections; an
        /// unknown layout name gives an empty list.
        /// </summary>
        internal static List<int> WorksheetHiddenColumnCandidates(this ChapterClass chapterClass)
        {
            if (chapterClass.WorksheetClass.LayoutClassDictionary.TryGetValue(chapterClass.LayoutWorksheetName, out WorksheetLayoutClass worksheetLayoutClass))
            {
                return worksheetLayoutClass.HiddenColumnCandidates;
            }
            else
            {
                return new List<int>();
            }
        }

        /// <summary>
        /// Gives each column a running left edge from the content left margin, in the order the
        /// width dictionary is enumerated. Portrait adds raw widths and landscape adds widths times
        /// the landscape zoom. For example, with a left edge of 50, widths of 100 and 80 and zoom
        /// 0.5, portrait gets 50 and 150 while landscape gets 50 and 100.
        /// </summary>
        internal static void PositionColumnsFromLeft(this ChapterClass chapterClass, bool forceSecondPage = false)
        {
            // forceSecondPage is passed to the first-page test, so the second-page left margin can
            // be used for a first-page section.
            XUnit leftSide = chapterClass.WorksheetClass.ContentLeft(chapterClass.SectionClass.SectionType.IsFirstPageSection(forceSecondPage));
            XUnit leftSideLandscape = leftSide;

            foreach (KeyValuePair<int, XUnit> columnWidthPair in chapterClass.ColumnWidths())
            {
                if (chapterClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                {
                    // Arabic layouts only place columns between ContentStart and the expander from
                    // the left; columns from the expander onwards keep any positions set by the
                    // right-hand pass.
                    if (columnWidthPair.Key <= chapterClass.WorksheetClass.ColumnIndexes.ContentStart)
                    {
                        // reset anything before the content start column index
                        chapterClass.LayoutPortrait.ColumnPositions[columnWidthPair.Key] = 0;
                        chapterClass.LayoutLandscape.ColumnPositions[columnWidthPair.Key] = 0;
                    }
                    else if (columnWidthPair.Key < chapterClass.WorksheetClass.ColumnIndexes.Expander)
                    {
                        chapterClass.LayoutPortrait.ColumnPositions[columnWidthPair.Key] = leftSide;
                        chapterClass.LayoutLandscape.ColumnPositions[columnWidthPair.Key] = leftSideLandscape;
                        // A hidden column still gets a position but does not move the edge, so the
                        // next visible column starts at the same place.
                        if (!chapterClass.ColumnHiddenOnChapterOrWorksheet(columnWidthPair.Key))
                        {
                            leftSide += columnWidthPair.Value;
                            leftSideLandscape += ((double)columnWidthPair.Value * chapterClass.LayoutLandscape.Zoom);
                        }
                    }
                }
                else
                {
                    // Columns at or before ContentStart are pinned at 0 in both layouts.
                    if (columnWidthPair.Key <= chapterClass.WorksheetClass.ColumnIndexes.ContentStart)
                    {
                        // reset anything before the content start column index
                        chapterClass.LayoutPortrait.ColumnPositions[columnWidthPair.Key] = 0;
                        chapterClass.LayoutLandscape.ColumnPositions[columnWidthPair.Key] = 0;
                    }
                    else if (columnWidthPair.Key > chapterClass.WorksheetClass.ColumnIndexes.ContentStart)
                    {
                        chapterClass.LayoutPortrait.ColumnPositions[columnWidthPair.Key] = leftSide;
                        chapterClass.LayoutLandscape.ColumnPositions[columnWidthPair.Key] = leftSideLandscape;
                        if (!chapterClass.ColumnHiddenOnChapterOrWorksheet(columnWidthPair.Key))
                        {
                            leftSide += columnWidthPair.Value;
                            leftSideLandscape += ((double)columnWidthPair.Value * chapterClass.LayoutLandscape.Zoom);
                        }
                    }
                }
            }

            // reset note number column to it's indended left-most position
            chapterClass.ColumnWidths()[chapterClass.WorksheetClass.ColumnIndexes.NoteNumber] = chapterClass.WorksheetClass.ContentLeft(chapterClass.SectionClass.SectionType.IsFirstPageSection());
        }

        /// <summary>
        /// Places columns leftwards from the content right edge, walking indices from Count-1 down
        /// to 0 of the width dictionary. Each placed column's scaled width is added to a running
        /// total and its position is the right edge minus that total, clamped at 0; for example a
        /// right edge of 550 and widths of 100 then 80 at zoom 1 give 450 and 370. Columns past the
        /// last used index get -1.
        /// </summary>
        internal static void PositionColumnsFromRight(this ChapterClass chapterClass, PageOrientation pageOrientation, ChapterLayoutClass chapterLayout, bool forceSecondPage = false)
        {
            int lastUsedIndex = chapterClass.LastUsedColumnIndex;

            if (chapterClass.SectionClass.SectionType == Enums.SECTIONS.CONTENT)
            {
                // For content sections, "ExpandContent" uses the last column holding text, so
                // empty trailing columns get -1 and the remaining columns are pushed against the
                // right edge.
                switch (chapterClass.PreviewClass.PreviewOptions.NotesHeaderSpacing)
                {
                    case "ExpandContent":
                        lastUsedIndex = lastUsedIndex = chapterClass.LastContentColumnIndex;
                        break;
                    default:
                        lastUsedIndex = chapterClass.LastUsedColumnIndex;
                        break;
                }
            }

            XUnit rightSide = chapterClass.WorksheetClass.ContentRight(chapterClass.SectionClass.SectionType.IsFirstPageSection(forceSecondPage), pageOrientation);
            XUnit combinedWidths = 0;

            // Without content, the Arabic branch places every visible column rather than only
            // those up to ContentEnd or the note number column.
            bool hasContent = chapterClass.WorksheetClass.HasContent();
            for (int counter = chapterClass.ColumnWidths().Count - 1; counter >= 0; counter--)
            {
                if (chapterClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                {
                    if ((!hasContent || counter <= (Math.Max(chapterClass.WorksheetClass.ColumnIndexes.ContentEnd, chapterClass.WorksheetClass.ColumnIndexes.NoteNumber))) && !chapterClass.ColumnHiddenOnChapterOrWorksheet(counter))
                    {
                        if (counter == chapterClass.WorksheetClass.ColumnIndexes.NoteNumber)
                        {
                            // The note number column is pinned to the right edge and adds nothing
                            // to the running total.
                            chapterLayout.ColumnPositions[counter] = rightSide;
                        }
                        else if (counter <= lastUsedIndex)
                        {
                            // The portion is assigned before the width is added, so a reset in
                            // AddColumnToPortion makes this column start again flush with the
                            // right edge.
                            if (chapterClass.PreviewClass.PreviewOptions.LandscapeOverflow == "Split" && chapterLayout.ShouldSplit && chapterClass.SectionClass.ColumnBreaks.Count > 0)
                            {
                                chapterClass.AddColumnToPortion(chapterLayout, counter, ref combinedWidths);
                            }

                            // The zoom is read from the layout chosen by pageOrientation, not from
                            // the chapterLayout argument.
                            combinedWidths = combinedWidths + (chapterClass.ColumnWidths()[counter] * chapterClass.LayoutForOrientation(pageOrientation).Zoom);

                            XUnit placement = rightSide - combinedWidths;

                            chapterLayout.ColumnPositions[counter] = Math.Max(0, placement);
                        }
                        else
                        {
                            // -1 marks a visible column beyond the last used index.
                            chapterLayout.ColumnPositions[counter] = -1;
                        }
                    }
                }
                // English
                else
                {
                    // Only visible columns after the expander are placed from the right; the
                    // expander itself and anything before it keep their left-hand positions.
                    if (!chapterClass.ColumnHiddenOnChapterOrWorksheet(counter) && counter > chapterClass.WorksheetClass.ColumnIndexes.Expander)
                    {
                        if (counter <= lastUsedIndex)
                        {
                            if (chapterClass.PreviewClass.PreviewOptions.LandscapeOverflow == "Split" && chapterLayout.ShouldSplit && chapterClass.SectionClass.ColumnBreaks.Count > 0)
                            {
                                chapterClass.AddColumnToPortion(chapterLayout, counter, ref combinedWidths);
                            }

                            combinedWidths = combinedWidths + (chapterClass.ColumnWidths()[counter] * chapterClass.LayoutForOrientation(pageOrientation).Zoom);

                            XUnit placement = rightSide - combinedWidths;

                            chapterLayout.ColumnPositions[counter] = Math.Max(0, placement);
                        }
                        else
                        {
                            chapterLayout.ColumnPositions[counter] = -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Labels a column with the page portion its index falls into, taken from the section's
        /// column breaks in order. Indices up to the first break are ALL, and later bands are A to
        /// J. Each portion's total is reset at its highest column, which the right-to-left walk
        /// meets first. For example, with breaks 2, 5 and 9, columns 1 and 2 are ALL, 3 to 5 are A
        /// with a reset at 5, 6 to 9 are B with a reset at 9, and 10 or more are ALL.
        /// </summary>
        internal static void AddColumnToPortion(this ChapterClass chapterClass, ChapterLayoutClass chapterLayout, int counter, ref XUnit combinedWidths)
        {
            if (counter <= chapterClass.SectionClass.ColumnBreaks[0])
            {
                // No reset here, so columns up to the first break keep adding to the total carried
                // from the columns to their right.
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.ALL);
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 1 && counter <= chapterClass.SectionClass.ColumnBreaks[1])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.A);
                if (counter == chapterClass.SectionClass.ColumnBreaks[1])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 2 && counter <= chapterClass.SectionClass.ColumnBreaks[2])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.B);
                if (counter == chapterClass.SectionClass.ColumnBreaks[2])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 3 && counter <= chapterClass.SectionClass.ColumnBreaks[3])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.C);
                if (counter == chapterClass.SectionClass.ColumnBreaks[3])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 4 && counter <= chapterClass.SectionClass.ColumnBreaks[4])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.D);
                if (counter == chapterClass.SectionClass.ColumnBreaks[4])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 5 && counter <= chapterClass.SectionClass.ColumnBreaks[5])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.E);
                if (counter == chapterClass.SectionClass.ColumnBreaks[5])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 6 && counter <= chapterClass.SectionClass.ColumnBreaks[6])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.F);
                if (counter == chapterClass.SectionClass.ColumnBreaks[6])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 7 && counter <= chapterClass.SectionClass.ColumnBreaks[7])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.G);
                if (counter == chapterClass.SectionClass.ColumnBreaks[7])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 8 && counter <= chapterClass.SectionClass.ColumnBreaks[8])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.H);
                if (counter == chapterClass.SectionClass.ColumnBreaks[8])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 9 && counter <= chapterClass.SectionClass.ColumnBreaks[9])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.I);
                if (counter == chapterClass.SectionClass.ColumnBreaks[9])
                {
                    combinedWidths = 0;
                }
            }
            else if (chapterClass.SectionClass.ColumnBreaks.Count > 10 && counter <= chapterClass.SectionClass.ColumnBreaks[10])
            {
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.J);
                if (counter == chapterClass.SectionClass.ColumnBreaks[10])
                {
                    combinedWidths = 0;
                }
            }
            else
            {
                // Indices beyond the last break checked, including everything past an eleventh
                // break, fall back to ALL without a reset.
                chapterLayout.PagePortions.Add(counter, Enums.PAGE_PORTIONS.ALL);
            }
        }

        /// <summary>
        /// Builds unscaled positions from the first-page left margin, in width dictionary order.
        /// Hidden columns and those before ContentStart are left out of the result entirely, unlike
        /// the left-hand pass, which still lists them.
        /// </summary>
        internal static Dictionary<int, XUnit> GetWYSIWYGColumnPositions(this ChapterClass chapterClass)
        {
            Dictionary<int, XUnit> output = new Dictionary<int, XUnit>();

            XUnit leftSide = chapterClass.WorksheetClass.ContentLeft(true);

            foreach (KeyValuePair<int, XUnit> columnWidthPair in chapterClass.ColumnWidths())
            {
                if (chapterClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
                {
                    // Arabic layouts also stop at ContentEnd; other layouts take every visible
                    // column from ContentStart onwards.
                    if (columnWidthPair.Key >= chapterClass.WorksheetClass.ColumnIndexes.ContentStart && columnWidthPair.Key <= chapterClass.WorksheetClass.ColumnIndexes.ContentEnd && !chapterClass.ColumnHiddenOnChapterOrWorksheet(columnWidthPair.Key))
                    {
                        output.Add(columnWidthPair.Key, leftSide);
                        leftSide = leftSide + columnWidthPair.Value;
                    }
                }
                else
                {
                    if (columnWidthPair.Key >= chapterClass.WorksheetClass.ColumnIndexes.ContentStart && !chapterClass.ColumnHiddenOnChapterOrWorksheet(columnWidthPair.Key))
                    {
                        output.Add(columnWidthPair.Key, leftSide);
                        leftSide = leftSide + columnWidthPair.Value;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Scales visible column widths so the used columns fill the content width. For example a
        /// content width of 500 and used widths of 400 give a proportion of 1.25, so a 100 wide
        /// column takes 125. The proportion is kept on the chapter.
        /// </summary>
        internal static Dictionary<int, XUnit> GetProportionedColumnPositions(this ChapterClass chapterClass)
        {
            // get used columns
            List<int> usedColumns = chapterClass.GetUsedColumns();

            // get used widths
            XUnit usedWidthsForColumns = chapterClass.GetUsedWidthForColumns(usedColumns);

            // get proportion
            XUnit proportion = chapterClass.WorksheetClass.ContentWidth(chapterClass.SectionClass.SectionType == Enums.SECTIONS.CONTENT, chapterClass.PageOrientation) / usedWidthsForColumns;
            // Content width here is chosen by whether the section is CONTENT, not by the
            // first-page test the other methods use.
            chapterClass.Proportion = proportion;

            // get column positions
            Dictionary<int, XUnit> uncorrectedColumnPositions = chapterClass.GetWYSIWYGColumnPositions();

            // The WYSIWYG result only supplies which columns to place and in what order; positions
            // are recomputed from the left margin with scaled widths.
            Dictionary<int, XUnit> correctedColumnPositions = new Dictionary<int, XUnit>();

            XUnit leftSide = chapterClass.WorksheetClass.ContentLeft(true);

            // then use proportion to calculate and apply widths for columns and set positions
            if (chapterClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
            {
                foreach (KeyValuePair<int, XUnit> columnWidthPair in uncorrectedColumnPositions)
                {
                    if (columnWidthPair.Key >= chapterClass.WorksheetClass.ColumnIndexes.ContentStart && columnWidthPair.Key <= chapterClass.WorksheetClass.ColumnIndexes.ContentEnd && !chapterClass.ColumnHiddenOnChapterOrWorksheet(columnWidthPair.Key))
                    {
                        correctedColumnPositions.Add(columnWidthPair.Key, leftSide);

                        // The width is read again from ColumnWidths() because the WYSIWYG
                        // dictionary holds positions, not widths.
                        XUnit modifiedWidth = chapterClass.ColumnWidths()[columnWidthPair.Key] * proportion;
                        leftSide = leftSide + modifiedWidth;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<int, XUnit> columnWidthPair in uncorrectedColumnPositions)
                {
                    if (columnWidthPair.Key >= chapterClass.WorksheetClass.ColumnIndexes.ContentStart && !chapterClass.ColumnHiddenOnChapterOrWorksheet(columnWidthPair.Key))
                    {
                        correctedColumnPositions.Add(columnWidthPair.Key, leftSide);

                        XUnit modifiedWidth = chapterClass.ColumnWidths()[columnWidthPair.Key] * proportion;
                        leftSide = leftSide + modifiedWidth;
                    }
                }
            }

            return correctedColumnPositions;
        }

        /// <summary>
        /// Finds the last visible index in usedColumns, taking it in list order, which is ascending
        /// when the list comes from GetUsedColumns. It then sums visible widths from ContentStart
        /// up to that index. An empty or fully hidden list leaves the limit at 0.
        /// </summary>
        internal static XUnit GetUsedWidthForColumns(this ChapterClass chapterClass, List<int> usedColumns)
        {
            int lastUsedColumn = 0;

            foreach (int columnIndex in usedColumns)
            {
                if (!chapterClass.ColumnHiddenOnChapterOrWorksheet(columnIndex))
                {
                    lastUsedColumn = columnIndex;
                }
            }

            XUnit combinedWidths = 0;
            foreach (KeyValuePair<int, XUnit> columnWidthPair in chapterClass.ColumnWidths())
            {
                // The lower bound includes ContentStart, unlike AddUsedWidths, which starts after
                // it.
                if (columnWidthPair.Key >= chapterClass.WorksheetClass.ColumnIndexes.ContentStart && columnWidthPair.Key <= lastUsedColumn && !chapterClass.ColumnHiddenOnChapterOrWorksheet(columnWidthPair.Key))
                {
                    combinedWidths = combinedWidths + columnWidthPair.Value;
                }
            }

            return combinedWidths;
        }

        /// <summary>
        /// A column is hidden when the worksheet layout hides it or the chapter lists it as hidden.
        /// Outside content sections, the layout's candidate columns are hidden too unless
        /// ExplicitColumnVisibility is set.
        /// </summary>
        internal static bool ColumnHiddenOnChapterOrWorksheet(this ChapterClass chapterClass, int columnIndex)
        {
            if (chapterClass.WorksheetHiddenColumns().Contains(columnIndex))
            {
                return true;
            }

            if (chapterClass.HiddenColumns.Contains(columnIndex))
            {
                return true;
            }

            if (chapterClass.SectionClass.SectionType != Enums.SECTIONS.CONTENT && !chapterClass.ExplicitColumnVisibility && chapterClass.WorksheetHiddenColumnCandidates().Contains(columnIndex))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Collects every column any cell covers, from StartColumnIndex through StartColumnIndex
        /// plus ColumnSpan minus 1, dropping those the cell's own visibility check hides and any
        /// duplicates. A cell starting at 3 with span 2 adds 3 and 4, and a span of 0 adds nothing.
        /// The list is sorted ascending.
        /// </summary>
        internal static List<int> GetUsedColumns(this ChapterClass chapterClass)
        {
            List<int> output = new List<int>();

            foreach (ParagraphClass paragraphClass in chapterClass.Paragraphs)
            {
                foreach (KeyValuePair<int, RowClass> rowClassPair in paragraphClass.Rows)
                {
                    foreach (KeyValuePair<int, CellClass> cellClassPair in rowClassPair.Value.Cells)
                    {
                        for (int columnCounter = cellClassPair.Value.StartColumnIndex; columnCounter <= (cellClassPair.Value.StartColumnIndex + cellClassPair.Value.ColumnSpan - 1); columnCounter++)
                        {
                            if (!cellClassPair.Value.ColumnHiddenOnChapterOrWorksheet(columnCounter) && !output.Contains(columnCounter))
                            {
                                output.Add(columnCounter);
                            }
                        }
                    }
                }
            }

            output.Sort();

            return output;
        }

        /// <summary>
        /// Sums visible widths of columns after ContentStart up to and including
        /// includingColumnIndex; for example ContentStart 2 and an index of 5 sum columns 3, 4 and
        /// 5.
        /// </summary>
        internal static XUnit AddUsedWidths(this ChapterClass chapterClass, int includingColumnIndex)
        {
            XUnit combinedWidths = XUnit.Zero;

            foreach (KeyValuePair<int, XUnit> columnWidthPair in chapterClass.ColumnWidths())
            {

                if (columnWidthPair.Key > chapterClass.WorksheetClass.ColumnIndexes.ContentStart && columnWidthPair.Key <= includingColumnIndex)
                {
                    if (!chapterClass.ColumnHiddenOnChapterOrWorksheet(columnWidthPair.Key))
                    {
                        combinedWidths = combinedWidths + columnWidthPair.Value;
                    }
                }
            }

            return combinedWidths;
        }

        /// <summary>
        /// Sets UsedWidth from the visible columns up to includingColumnIndex and may then resize
        /// the worksheet layout's widths.
        /// </summary>
        internal static void GetUsedWidth(this ChapterClass chapterClass, int includingColumnIndex)
        {
            XUnit roughUsedWidth = chapterClass.AddUsedWidths(includingColumnIndex);

            chapterClass.UsedWidth = roughUsedWidth;

            if (chapterClass.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC)
            {
                XUnit portraitPageWidth = chapterClass.WorksheetClass.ContentWidth(chapterClass.SectionClass.SectionType.IsFirstPageSection(), PageOrientation.Portrait);

                // When this holds, every width is scaled by portrait width over used width; for
                // example a 500 wide portrait area and a 625 used width give 0.8.
                if (chapterClass.UsedWidth > portraitPageWidth || chapterClass.UsedWidth < portraitPageWidth * 1.05)
                {
                    // adjust column widths
                    XUnit adjustment = portraitPageWidth / chapterClass.UsedWidth;

                    Dictionary<int, XUnit> newWidths = new Dictionary<int, XUnit>();
                    foreach (KeyValuePair<int, XUnit> pair in chapterClass.ColumnWidths())
                    {
                        newWidths.Add(pair.Key, pair.Value * adjustment);
                    }

                    // The scaled widths are stored on the worksheet layout, so later
                    // ColumnWidths() calls for that layout name read them.
                    if (chapterClass.WorksheetClass.LayoutClassDictionary.TryGetValue(chapterClass.LayoutWorksheetName, out WorksheetLayoutClass worksheetLayoutClass))
                    {
                        worksheetLayoutClass.ColumnWidths = newWidths;
                    }

                    // recalculate
                    roughUsedWidth = chapterClass.AddUsedWidths(includingColumnIndex);
                    chapterClass.UsedWidth = roughUsedWidth;
                }
            }
            else
            {
                // For notes worksheets with a GUID column, any overflow beyond the first-page
                // content width is taken from column index 5 alone.
                if (chapterClass.WorksheetClass.IsNotesWorksheet() && chapterClass.WorksheetClass.ColumnIndexes.HasGUIDColumn)
                {
                    XUnit totalContentWidth = chapterClass.WorksheetClass.ContentWidth(true);

                    if (roughUsedWidth > totalContentWidth)
                    {
                        XUnit difference = roughUsedWidth - totalContentWidth;

                        // The overflow is taken only when column 5 is wider than it. For example a
                        // used width of 620, a content width of 600 and a column 5 of 150 leave
                        // 130 and a used width of 600, while a column 5 of 20 or less changes
                        // nothing.
                        if (chapterClass.ColumnWidths().ContainsKey(5) && chapterClass.ColumnWidths()[5] > difference)
                        {
                            // adjust column widths
                            chapterClass.ColumnWidths()[5] = chapterClass.ColumnWidths()[5] - difference;

                            // adjust used width
                            chapterClass.UsedWidth = chapterClass.UsedWidth - difference;

                            // set used width
                            roughUsedWidth = roughUsedWidth - difference;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both indices are reset to 0 and then raised to the largest EndColumnIndex over all
        /// cells, or over cells with non-empty text for the content index. A chapter without cells
        /// keeps 0.
        /// </summary>
        internal static void GetLastUsedColumnIndex(this ChapterClass chapterClass)
        {
            chapterClass.LastUsedColumnIndex = 0;
            chapterClass.LastContentColumnIndex = 0;

            foreach (ParagraphClass paragraphClass in chapterClass.Paragraphs)
            {
                foreach (KeyValuePair<int, RowClass> rowClassPair in paragraphClass.Rows)
                {
                    foreach (KeyValuePair<int, CellClass> cellClassPair in rowClassPair.Value.Cells)
                    {
                        chapterClass.LastUsedColumnIndex = Math.Max(chapterClass.LastUsedColumnIndex, cellClassPair.Value.EndColumnIndex);

                        if (!string.IsNullOrEmpty(cellClassPair.Value.Text))
                        {
                            chapterClass.LastContentColumnIndex = Math.Max(chapterClass.LastContentColumnIndex, cellClassPair.Value.EndColumnIndex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the section reference to every paragraph, row and cell, so code working below the
        /// chapter sees the same section.
        /// </summary>
        internal static void SetChapterSection(this ChapterClass chapterClass, SectionClass sectionClass)
        {
            foreach (ParagraphClass paragraphClass in chapterClass.Paragraphs)
            {
                paragraphClass.SectionClass = sectionClass;

                foreach (KeyValuePair<int, RowClass> rowClassPair in paragraphClass.Rows)
                {
                    rowClassPair.Value.SectionClass = sectionClass;

                    foreach (KeyValuePair<int, CellClass> cellClassPair in rowClassPair.Value.Cells)
                    {
                        cellClassPair.Value.SectionClass = sectionClass;
                    }
                }
            }
        }

        /// <summary>
        /// Calls SetFontStyleName on every cell in the chapter.
        /// </summary>
        internal static void RefreshFontStyleName(this ChapterClass chapterClass)
        {
            foreach (ParagraphClass paragraphClass in chapterClass.Paragraphs)
            {
                foreach (KeyValuePair<int, RowClass> rowClassPair in paragraphClass.Rows)
                {
                    foreach (KeyValuePair<int, CellClass> cellClassPair in rowClassPair.Value.Cells)
                    {
                        cellClassPair.Value.SetFontStyleName();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list on each call and records the dictionary key of each row flagged with a
        /// manual page break.
        /// </summary>
        internal static void GetManualPageBreaks(this ChapterClass chapterClass)
        {
            chapterClass.ManualPageBreaks = new List<int>();

            foreach (ParagraphClass paragraphClass in chapterClass.Paragraphs)
            {
                foreach (KeyValuePair<int, RowClass> rowClassPair in paragraphClass.Rows)
                {
                    if (rowClassPair.Value.ManualPageBreak)
                    {
                        chapterClass.ManualPageBreaks.Add(rowClassPair.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Registers a page number entry for each cell whose named range ends in "_note", compared
        /// after ToLower.
        /// </summary>
        internal static void CheckForPagenumberedNotes(this ChapterClass chapterClass)
        {
            foreach (ParagraphClass paragraphClass in chapterClass.Paragraphs)
            {
                foreach (KeyValuePair<int, RowClass> rowClassPair in paragraphClass.Rows)
                {
                    foreach (KeyValuePair<int, CellClass> cellClassPair in rowClassPair.Value.Cells)
                    {
                        if (!string.IsNullOrEmpty(cellClassPair.Value.NamedRange) && cellClassPair.Value.NamedRange.ToLower().EndsWith("_note"))
                        {
                            // The key is the NoteNumber of the cell's own chapter; the first cell
                            // seen for a note number wins and later ones are skipped.
                            if (!chapterClass.WorksheetClass.PageNumberedNotes.ContainsKey(cellClassPair.Value.ChapterClass.NoteNumber))
                            {
                                chapterClass.WorksheetClass.PageNumberedNotes.Add(cellClassPair.Value.ChapterClass.NoteNumber, new PageNumberClass() { Note = cellClassPair.Value.NamedRange });
                            }
                        }
                    }
                }
            }
        }
    }
}
