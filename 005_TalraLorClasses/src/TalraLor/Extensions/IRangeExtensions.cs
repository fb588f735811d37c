/*
 * Turns a worksheet range into the preview model by peeling it into chapters, each chapter into
 * paragraphs, each visible row into a row object and each row into cell objects. Each step creates
 * the matching class object and hands back the unconsumed remainder until nothing is left. Row
 * visibility combines Excel's hidden and collapsed state with indicator values in an auto-number
 * column: H, 0 or - hides a row, 1 shows it, and A marks a numbered row. Further helpers read
 * borders, values, merge areas, column widths and signature formulas, and a pair wraps the
 * workbook set lock.
 */
using TalraLor.Classes;
using TalraLor.Classes.Extensions;
using PdfSharp.Drawing;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Linq;
using static TalraLor.Classes.Enums;
using ValueType = SpreadsheetGear.ValueType;

namespace TalraLor.Extensions
{
    public static class IRangeExtensions
    {

        #region Locking

        /// <summary>
        /// Takes the workbook set's lock; every call needs a matching ReleaseLock on the same
        /// workbook set, or other threads using that set stay blocked.
        /// </summary>
        internal static void GetLock ( this IRange range )
        {
            range.WorkbookSet.GetLock();
        }

        internal static void ReleaseLock ( this IRange range )
        {
            range.WorkbookSet.ReleaseLock();
        }

        #endregion Locking

        #region Rows

        /// <summary>
        /// Reads only the top-left cell as a visibility indicator. The out flag tells whether the
        /// value was an explicit show or hide flag rather than the neutral "A" or ordinary content.
        /// </summary>
        public static bool RangeIsHidden ( this IRange range, out bool explicitIndicatorFound )
        {
            explicitIndicatorFound = false;
            var value = range.Cells[0, 0].Value;
            if ( value != null )
            {
                switch ( value.ToString().Trim() )
                {
                    // A trimmed value of H, h, 0, 0.0 or - hides explicitly; a numeric zero also
                    // lands here because its string form is "0".
                    case "H":
                    case "h":
                    case "0":
                    case "0.0":
                    case "-":
                        explicitIndicatorFound = true;
                        return true;
                    // "A" marks an auto-numbered row: it is visible but is not an explicit
                    // indicator, so it leaves ExplicitColumnVisibility untouched.
                    case "A":
                        return false;
                    case "1":
                    case "1.0":
                        explicitIndicatorFound = true;
                        return false;
                    // Any other value falls back to the value type of the whole range. Errors and
                    // other text stay visible with no indicator. Any other number counts as
                    // explicit and hides only when it parses to zero, so 2 or 0.5 keep the row
                    // visible.
                    default:
                        switch ( range.ValueType )
                        {
                            case ValueType.Empty:
                            case ValueType.Error:
                                return false;
                            case ValueType.Number:
                            case ValueType.Logical:
                                explicitIndicatorFound = true;
                                Double.TryParse(value.ToString(),out double parsedResult);
                                return parsedResult == 0;
                            case ValueType.Text:
                                return false;
                        }
                        break;
                }
            }
            return false;
        }

        internal static bool ContainsAutoNumbers ( this IRange range, int autoNumberColumnIndex )
        {
            // The column is taken from EntireRow, so autoNumberColumnIndex is a sheet column
            // index, and it spans every row of the range; a row counts as numbered when that
            // column holds exactly "A".
            var rowRangeCells = range.EntireRow.Cells[0, autoNumberColumnIndex, (range.RowCount - 1), autoNumberColumnIndex];
            // A single cell gives a scalar Value rather than an object[,], so it is checked
            // directly and must also be text.
            if ( rowRangeCells.CellCount == 1 )
            {
                if ( rowRangeCells.ValueType == ValueType.Text && rowRangeCells.Value.ToString().Equals("A") )
                {
                    return true;
                }
            }
            else
            {
                var valueArray = (object[,])rowRangeCells.Value;
                if ( valueArray != null )
                {
                    for ( int i = valueArray.GetLowerBound(0) ; i <= valueArray.GetUpperBound(0) ; i++ )
                    {
                        for ( int j = valueArray.GetLowerBound(1) ; j <= valueArray.GetUpperBound(1) ; j++ )
                        {
                            var value = valueArray[i,j];
                            if ( value != null && value.ToString().Equals("A") )
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        internal static bool RowIsHidden ( this IRange rowRange, int autoNumberColumnIndex )
        {
            // Only the auto-number column cell decides; the explicit-indicator flag is discarded.
            return rowRange.Cells[0, autoNumberColumnIndex].RangeIsHidden(out _);
        }

        #endregion Rows

        #region Row and Cell Indexes

        internal static int StartColumnIndex ( this IRange range )
        {
            return range.Column - 1;
        }

        internal static int EndColumnIndex ( this IRange range )
        {
            // With SpreadsheetGear's zero-based Column this is the index of the last column:
            // Column 2 with ColumnCount 3 gives 4.
            return range.Column + range.ColumnCount - 1;
        }

        internal static int EndRowIndex ( this IRange range )
        {
            return range.Row + range.RowCount - 1;
        }

        #endregion Row and Cell Indexes

        #region Row and Cell Properties

        internal static string GetRowGUID ( this IRange rowRange, bool hasGUIDColumn )
        {
            // Without a GUID column the id is the sheet name plus the zero-based row, e.g.
            // "Notes_12", so it changes whenever the row moves.
            return ( hasGUIDColumn ) ? rowRange.Cells[0,0].Text : ( rowRange.Worksheet.Name + "_" + rowRange.Row.ToString() );
        }

        internal static bool RowHasBorders ( this IRange rowRange )
        {
            foreach ( IRange range in rowRange.Cells )
            {
                if ( range.CellHasBorders() )
                {
                    return true;
                }
            }
            return false;
        }

        internal static bool CellHasBorders ( this IRange cellRange )
        {
            // Only the four outer edges count, so a cell whose only line is diagonal reports no
            // borders.
            return cellRange.Borders[BordersIndex.EdgeLeft].LineStyle != LineStyle.None ||
                cellRange.Borders[BordersIndex.EdgeTop].LineStyle != LineStyle.None ||
                cellRange.Borders[BordersIndex.EdgeBottom].LineStyle != LineStyle.None ||
                cellRange.Borders[BordersIndex.EdgeRight].LineStyle != LineStyle.None;
        }

        internal static bool RowHasValue ( this IRange rowRange, int fromColumnIndex = 0 )
        {
            // The whole row value is cast to object[,], so the range must span more than one cell.
            var valueRange = (object[,])rowRange.Value;
            // loop over row cells
            var index = 0;
            for ( int row = valueRange.GetLowerBound(0) ; row <= valueRange.GetUpperBound(0) ; row++ )
            {
                for ( int col = valueRange.GetLowerBound(1) ; col <= valueRange.GetUpperBound(1) ; col++ )
                {
                    var value = valueRange[row,col];
                    // index counts cells from 1 in row-major order, so the first fromColumnIndex
                    // cells are skipped. With 2, only the third cell onward can make the row count
                    // as having a value, and an empty string never counts.
                    index++;
                    if ( index > fromColumnIndex && value != null && value.ToString() != string.Empty )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        internal static bool RowHasSignatureFormula ( this IRange rowRange )
        {
            foreach ( IRange range in rowRange.Cells )
            {
                if ( range.CellHasSignatureFormula() )
                {
                    return true;
                }
            }
            return false;
        }

        internal static bool CellHasSignatureFormula ( this IRange cellRange )
        {
            // Any formula mentioning Sign_ counts, including the Secretary and Committee forms
            // that GetSignatory leaves unresolved.
            return cellRange.Formula != null && cellRange.Formula.Contains("Sign_");
        }

        internal static string GetSignatory ( this IRange cellRange, CellClass cellClass )
        {
            string signHere = string.Empty;
            // Resolves who signs a cell by comparing its formula exactly against fixed
            // IF(IFERROR(...)) templates for slots 1 to 20; a formula that matches no template
            // yields the empty string.
            if ( cellRange.HasFormula && cellRange.Formula.Contains("Sign_") )
            {
                cellRange.Formula.Replace(" ",string.Empty);
                if ( cellRange.Formula.StartsWith("=IF(IFERROR(Sign_Firm") )
                {
                    for ( int i = 1 ; i <= 20 ; i++ )
                    {
                        // Slot 1 is written without a number, so its formula name is Sign_Firm and
                        // its user key is "Firm"; slot 3 uses Sign_Firm3 and the key "Firm3".
                        var firm = "Firm" + ( ( i == 1 ) ? "" : i.ToString() );
                        if ( cellRange.Formula == ( "=IF(IFERROR(Sign_Firm" + ( ( i == 1 ) ? "" : i.ToString() ) + ",\"\")=\"\",\"\",Sign_Firm" + ( ( i == 1 ) ? "" : i.ToString() ) + ")" ) )
                        {
                            // With embedded certification every firm slot goes to the one
                            // certification email; otherwise the slot's alvodex user is looked
                            // up.
                            if ( cellClass.PreviewClass.EmbedCertification )
                            {
                                signHere = cellClass.PreviewClass.EmbedCertificationEmail;
                            }
                            else
                            {
                                if ( cellClass.PreviewClass.AlvoDexUsers.TryGetValue(firm,out var author) )
                                {
                                    signHere = author;
                                }
                            }
                            break;
                        }
                    }
                }
                else
                if ( !( cellRange.Formula == "=IF(IFERROR(Sign_Secretary,\"\")=\"\",\"\",Sign_Secretary)" ||
                    cellRange.Formula == "=IF(IFERROR(Sign_Committee,\"\")=\"\",\"\",Sign_Committee)" ) &&
                    cellRange.Formula.StartsWith("=IF(IFERROR(Sign_") )
                {
                    for ( int i = 1 ; i <= 20 ; i++ )
                    {
                        if ( cellRange.Formula == ( "=IF(IFERROR(Sign_" + i.ToString() + ",\"\")=\"\",\"\",Sign_" + i.ToString() + ")" ) )
                        {
                            var entityType = cellClass.PreviewClass.EntityType;
                            // These entity types sign through ShareholderNEmail workbook names and
                            // all others through DirectorNEmail. For Sign_2 the text of the range
                            // behind Shareholder2Email or Director2Email is used, and a missing
                            // name or reference leaves the result empty.
                            if ( entityType == "Close Corporation" || entityType == "Non-Profit Organisation" ||
                                entityType == "Body Corporate" || entityType == "Sole Proprietor" || entityType == "Partnership" )
                            {
                                if ( cellRange.Worksheet.Workbook.Names["Shareholder" + i.ToString() + "Email"] != null && cellRange.Worksheet.Workbook.Names["Shareholder" + i.ToString() + "Email"].RefersToRange != null )
                                {
                                    signHere = cellRange.Worksheet.Workbook.Names["Shareholder" + i.ToString() + "Email"].RefersToRange.Text;
                                }
                            }
                            else
                            {
                                if ( cellRange.Worksheet.Workbook.Names["Director" + i.ToString() + "Email"] != null && cellRange.Worksheet.Workbook.Names["Director" + i.ToString() + "Email"].RefersToRange != null )
                                {
                                    signHere = cellRange.Worksheet.Workbook.Names["Director" + i.ToString() + "Email"].RefersToRange.Text;
                                }
                            }
                        }
                    }
                }
            }
            return signHere;
        }

        #endregion Row and Cell Properties

        #region Get Sections

        /// <summary>
        /// Finds where the chapter at the top of the range ends by looking one row ahead from each
        /// row. The result always starts at row 0. When no break is found it runs to the last
        /// visible row, or covers the whole range if no row is visible.
        /// </summary>
        internal static IRange GetChapterRange ( this IRange range, WorksheetClass worksheetClass )
        {
            var lastRowIndex = range.RowCount - 1;
            var noteRowCount = 0;
            for ( int i = 0 ; i < range.RowCount ; i++ )
            {
                var currentRow = range.Cells[i,0,i,range.ColumnCount - 1];
                if ( currentRow.IsVisibleInPreview(worksheetClass.PreviewClass.PreviewType,worksheetClass.ColumnIndexes.AutoNumber) )
                {
                    lastRowIndex = i;
                }
                // NextRow is an entire sheet row, so the NoteNumberSource lookups below use sheet
                // column indexes.
                var nextRow = currentRow.NextRow();
                if ( nextRow.IsVisibleInPreview(worksheetClass.PreviewClass.PreviewType,worksheetClass.ColumnIndexes.AutoNumber) )
                {
                    // Counts the visible rows looked ahead at so far, including this one, and is
                    // never reset.
                    noteRowCount++;
                    if ( nextRow.ContainsAutoNumbers(worksheetClass.ColumnIndexes.AutoNumber) )
                    {
                        // A numbered row at outline level 1 starts a new chapter, so the current
                        // row closes this one.
                        if ( nextRow.OutlineLevel == 1 )
                        {
                            lastRowIndex = i;
                            break;
                        }
                        else
                        if ( nextRow.OutlineLevel == 2 || nextRow.OutlineLevel == 3 )
                        {
                            if ( nextRow.Cells[0,worksheetClass.ColumnIndexes.NoteNumberSource].Text.EndsWith(".1") || nextRow.Cells[0,worksheetClass.ColumnIndexes.NoteNumberSource].Text.EndsWith("۔١") )
                            {
                                // A first sub-note (ending in .1 or its Arabic-script form) starts
                                // a new chapter only when more than three visible rows lead up to
                                // it. As the 4th visible row ahead it ends the chapter at i; as
                                // the 2nd it stays with its short lead-in and scanning continues.
                                if ( noteRowCount > 3 )
                                {
                                    lastRowIndex = i;
                                    break;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }

                        // Any other numbered row at level 2 or 3 that reaches this check ends the
                        // chapter before it; numbered rows at other levels do not.
                        if ( ( nextRow.OutlineLevel == 2 || nextRow.OutlineLevel == 3 ) &&
                            ( nextRow.Cells[0,worksheetClass.ColumnIndexes.NoteNumberSource].Text.EndsWith(".1") == false ||
                            nextRow.Cells[0,worksheetClass.ColumnIndexes.NoteNumberSource].Text.EndsWith("۔١") == false ) )
                        {
                            lastRowIndex = i;
                            break;
                        }
                    }
                }
            }
            return range.Cells[0,0,lastRowIndex,range.ColumnCount - 1];
        }

        /// <summary>
        /// For AFS and AFS_PLUS content sections that ask for chapters, the chapters are first
        /// collected under one section object and then regrouped into new sections. Every other
        /// case hands the whole range to a single SectionClass constructor.
        /// </summary>
        internal static void GetSections ( this IRange range, WorksheetClass worksheetClass, SECTIONS sectionType )
        {
            // lets check the preview type to see if we should split chapters
            PREVIEWS previewType = worksheetClass.WorkbookClass.PreviewClass.PreviewType;
            if ( previewType == PREVIEWS.AFS ||
                 previewType == PREVIEWS.AFS_PLUS )
            {
                // HACK: for AFS's we will split out chapters for content and content continuation
                if ( sectionType.IsContentSection() && worksheetClass.PreviewClass.ShouldGetChapters() )
                {
                    // create chapters
                    var sectionClass = new SectionClass(worksheetClass,sectionType,false);
                    // This first section object only serves to gather the chapters, which the loop
                    // below moves into new sections.
                    range.GetChapters(sectionClass);

                    // loop through chapters and create sections
                    List<int> previousHiddenColumns = new List<int>();
                    var doSplit = true;
                    SectionClass previousSectionClass = null;
                    PdfSharp.PageOrientation previousPageOrientation = PdfSharp.PageOrientation.Portrait;
                    foreach ( var chapterClass in sectionClass.Chapters )
                    {
                        SectionClass localPreviousSectionClass = null;
                        if ( previousSectionClass != null )
                        {
                            localPreviousSectionClass = previousSectionClass;
                        }
                        else
                        {
                            if ( worksheetClass.ContentSections.Count > 0 )
                            {
                                localPreviousSectionClass = worksheetClass.ContentSections.Last();
                            }
                        }
                        if ( localPreviousSectionClass != null && localPreviousSectionClass.Chapters.Count > 0 )
                        {
                            previousPageOrientation = localPreviousSectionClass.Chapters.Last().PageOrientation;
                        }
                        // The first chapter always opens a new section. A later chapter starts one
                        // only when its page orientation or its count of hidden columns differs
                        // from the chapter before, so chapters sharing page setup stay together.
                        if ( doSplit )
                        {
                            sectionClass = new SectionClass(worksheetClass,sectionType,true);
                        }
                        else
                        {
                            if ( chapterClass.PageOrientation != previousPageOrientation ||
                                chapterClass.HiddenColumns.Count != previousHiddenColumns.Count )
                            {
                                sectionClass = new SectionClass(worksheetClass,sectionType,true);
                            }
                        }
                        // Chapter, paragraph, row and cell objects are all pointed at the section
                        // the chapter now belongs to.
                        chapterClass.SectionClass = sectionClass;
                        foreach ( var paragraphClass in chapterClass.Paragraphs )
                        {
                            paragraphClass.SectionClass = sectionClass;
                            foreach ( var rowItem in paragraphClass.Rows )
                            {
                                rowItem.Value.SectionClass = sectionClass;
                                foreach ( var cellItem in rowItem.Value.Cells )
                                {
                                    cellItem.Value.SectionClass = sectionClass;
                                }
                            }
                        }
                        sectionClass.Chapters.Add(chapterClass);
                        doSplit = false;
                        previousPageOrientation = chapterClass.PageOrientation;
                        previousHiddenColumns = chapterClass.HiddenColumns;
                        previousSectionClass = sectionClass;
                    }

                    // reset - get last used column index
                    foreach ( var contentSectionClass in worksheetClass.ContentSections )
                    {
                        // Regrouping changes which columns each section holds, so the last used
                        // column index is recomputed for every content section of the worksheet.
                        contentSectionClass.GetLastUsedColumnIndex();
                    }
                }
                else
                {
                    new SectionClass(range,worksheetClass,sectionType);
                }
            }
            else
            {
                new SectionClass(range,worksheetClass,sectionType);
            }
        }

        /// <summary>
        /// Each pass takes at least the first row off the range, so the loop ends once the
        /// remainder is null or empty.
        /// </summary>
        internal static void GetChapters ( this IRange range, SectionClass sectionClass )
        {
            while ( range != null && range.RowCount > 0 )
            {
                range = range.GetChapter(sectionClass);
            }
        }

        internal static IRange GetChapter ( this IRange range, SectionClass sectionClass )
        {
            // HACK: reset chapter row count
            var lastRowIndex = range.RowCount - 1;
            if ( sectionClass.SectionType.IsContentSection() && sectionClass.PreviewClass.ShouldGetChapters() )
            {
                lastRowIndex = range.GetChapterRange(sectionClass.WorksheetClass).RowCount - 1;
            }
            var chapterRange = range.Cells[0,0,lastRowIndex,range.ColumnCount - 1];
            new ChapterClass(sectionClass,chapterRange,null);
            // Subtract leaves the rows below the chapter, which GetChapters feeds back in.
            range = range.Subtract(chapterRange);
            return range;
        }

        internal static void GetParagraphs ( this IRange range, ChapterClass chapterClass, bool breakParagraphs )
        {
            while ( range != null && range.RowCount > 0 )
            {
                range = range.GetParagraph(chapterClass,breakParagraphs);
            }
        }

        /// <summary>
        /// Cuts one paragraph off the top of the range and returns what is left, or null when
        /// nothing remains. When breakParagraphs is false, or the preview skips outline checks, the
        /// entire range becomes one paragraph.
        /// </summary>
        internal static IRange GetParagraph ( this IRange range, ChapterClass chapterClass, bool breakParagraphs = true )
        {
            // getting paragraphs
            if ( breakParagraphs )
            {
                var found = false;
                var paragraphRowIndex = range.RowCount - 1;
                // initOutlineLevel takes the level of the first visible row. lastRowItemType gains
                // one entry per visible row only after the break checks, so Last() in those checks
                // refers to the previous visible row.
                var initOutlineLevel = -1;
                var lastRowItemType = new List<ROWS>();
                if ( chapterClass.SectionClass.WorksheetClass.WorkbookClass.PreviewClass.ShouldCheckOulineLevel() )
                {
                    for ( int k = 0 ; k < range.RowCount ; k++ )
                    {
                        var rowRange = range.Cells[k,0,k,range.ColumnCount - 1];
                        // find a visible row
                        if ( rowRange.IsVisibleInPreview(chapterClass.PreviewClass.PreviewType,chapterClass.WorksheetClass.ColumnIndexes.AutoNumber) )
                        {
                            paragraphRowIndex = k;
                            if ( initOutlineLevel < 0 )
                            {
                                initOutlineLevel = rowRange.EntireRow.OutlineLevel;
                            }
                            // IMPORTANT! check to make sure hidden rows are not holding the paragraph together
                            var nextVisibleRowRange = rowRange.NextRow();
                            // AFS+4.1 - 2017-11-24 - try to split on outline level
                            // AFS+4.5 - 2018-01-19 - do not split on hidden rows - hidden rows re-calculate paragraph height on export when we dont want that
                            if ( rowRange.EntireRow.OutlineLevel < initOutlineLevel && rowRange.EntireRow.OutlineLevel == nextVisibleRowRange.OutlineLevel
                                && rowRange.Row < ( range.Row + range.RowCount - 1 ) )
                            {
                                // A row whose outline level drops below the starting level, equals
                                // the next row's level and is not the range's last row begins a
                                // new paragraph, so this paragraph ends at k - 1.
                                paragraphRowIndex--;
                                found = true;
                                break;
                            }
                            var rowValues = (object[,])rowRange.Value;
                            // Rows with nothing beyond the note-number source cells are the break
                            // candidates.
                            if ( rowRange.RowHasValue(chapterClass.WorksheetClass.ColumnIndexes.NoteNumberSource) == false )
                            {
                                // The paragraph ends at this blank row only after a row with
                                // values was seen, when the row below has values and the previous
                                // visible row was neither a header nor a sub-header. This keeps a
                                // heading joined to the content beneath it.
                                if ( found && ( nextVisibleRowRange.RowHasValue(chapterClass.WorksheetClass.ColumnIndexes.NoteNumberSource) && ( lastRowItemType.Count <= 0 || ( lastRowItemType.Last() != ROWS.HEADER && lastRowItemType.Last() != ROWS.SUB_HEADER ) ) ) )
                                {
                                    break;
                                }
                                else
                                {
                                    // Past row 2000 with no break found, the cut is forced at k
                                    // minus 2000, e.g. row 1 when k is 2001.
                                    if ( k > 2000 )
                                    {
                                        paragraphRowIndex -= 2000;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                found = true;
                            }
                            var numberOfDots = rowRange.Cells[0,chapterClass.WorksheetClass.ColumnIndexes.NoteNumberSource].Text.Count(f => f == '.');
                            // The dot count of the note number classifies the row: "4.1" is a
                            // header, "4.1.2" a sub-header, and "4" is neither.
                            lastRowItemType.Add(( numberOfDots == 2 ) ? ROWS.SUB_HEADER : ( ( numberOfDots == 1 ) ? ROWS.HEADER : ROWS.NONE ));
                        }
                    }
                }
                else
                {
                    found = true;
                }
                if ( found )
                {
                    var paragraphRange = range.Cells[0,0,paragraphRowIndex,range.ColumnCount - 1];
                    var paragraphClass = new ParagraphClass(chapterClass,paragraphRange);
                    // if paragraph is an entire chapter no need for splitting
                    if ( paragraphRange.RowCount < range.RowCount )
                    {
                        // A paragraph spanning the whole range returns null instead, which stops
                        // GetParagraphs.
                        range = range.Subtract(paragraphRange);
                    }
                    else
                    {
                        range = null;
                    }
                }
                else
                {
                    // When no visible row holds a value, no paragraph is made and returning null
                    // drops the remaining rows.
                    range = null;
                }
            }
            else
            {
                new ParagraphClass(chapterClass,range);
                range = null;
            }
            return range;
        }

        /// <summary>
        /// Returns the entire sheet row directly below the range's first row, whatever the range's
        /// height; that row may be hidden.
        /// </summary>
        internal static IRange NextRow ( this IRange range )
        {
            return range.Cells[1,0].EntireRow;
        }

        /// <summary>
        /// Hidden, collapsed or indicator-hidden rows get no RowClass and never reach the preview.
        /// </summary>
        internal static void GetRows ( this IRange range, ParagraphClass paragraphClass )
        {
            if ( range != null )
            {
                for ( int i = 0 ; i < range.RowCount ; i++ )
                {
                    var rowRange = range.Cells[i,0,i,range.ColumnCount - 1];
                    if ( rowRange.IsVisibleInPreview(paragraphClass.PreviewClass.PreviewType,paragraphClass.WorksheetClass.ColumnIndexes.AutoNumber) )
                    {
                        rowRange.GetRow(paragraphClass);
                    }
                }
            }
        }

        internal static void GetRow ( this IRange range, ParagraphClass paragraphClass )
        {
            new RowClass(paragraphClass,range);
        }

        /// <summary>
        /// Columns run from ContentStart through the last column of this sheet's layout used range,
        /// inclusive; later columns get no CellClass, and a sheet name missing from
        /// LayoutClassDictionary throws.
        /// </summary>
        internal static void GetCells ( this IRange range, RowClass rowClass )
        {
            // expecting cells after content end index are NOT include - line end issue relates to this
            for ( int i = rowClass.WorksheetClass.ColumnIndexes.ContentStart ; i <= rowClass.WorksheetClass.LayoutClassDictionary[range.Worksheet.Name].UsedRange.EndColumnIndex() ; i++ )
            {
                range.Cells[0,i].GetCell(rowClass);
            }
        }

        internal static void GetCell ( this IRange range, RowClass rowClass )
        {
            new CellClass(rowClass,range);
        }

        #endregion Get Sections

        #region Preview Logic

        /// <summary>
        /// Positive widths below 0.8 are raised to 0.8 so narrow columns stay visible, while zero
        /// stays zero. The number is then read as millimetres and doubled: 10 gives 20 mm and 0.5
        /// gives 1.6 mm.
        /// </summary>
        internal static XUnit GetColumnWidth ( this IRange range )
        {
            var width = range.ColumnWidth;
            if ( width > 0 && width < 0.8 )
            {
                width = 0.8;
            }
            return XUnit.FromMillimeter(width) * 2;
        }

        /// <summary>
        /// A row is left out when its outline group is collapsed, it is hidden, its height is zero,
        /// or its auto-number cell holds a hide indicator.
        /// </summary>
        internal static bool IsVisibleInPreview ( this IRange rowRange, PREVIEWS previewType, int autoNumberColumnIndex )
        {
            if ( rowRange.EntireRow.ShowDetail == false ||
                rowRange.EntireRow.Hidden == true ||
                rowRange.RowHeight == 0 )
            {
                return false;
            }
            else
            {
                return rowRange.RowIsHidden(autoNumberColumnIndex) == false;
            }
        }

        /// <summary>
        /// Records once each column whose cell in this row carries a hide indicator. It marks the
        /// chapter as using explicit visibility when any cell holds an explicit show or hide value;
        /// neither is cleared here.
        /// </summary>
        internal static void GetChapterHiddenColumns ( this IRange rowRange, ChapterClass chapterClass )
        {
            // loop over row cells
            foreach ( IRange cellRange in rowRange.Cells )
            {
                if ( cellRange.RangeIsHidden(out var explicitIndicatorFound) )
                {
                    if ( chapterClass.HiddenColumns.Contains(cellRange.Column) == false )
                    {
                        chapterClass.HiddenColumns.Add(cellRange.Column);
                    }
                }
                if ( explicitIndicatorFound )
                {
                    chapterClass.ExplicitColumnVisibility = true;
                }
            }
        }

        /// <summary>
        /// True at the first cell that is a non-zero number or logical, or text that parses as a
        /// number; the text "0" counts, unlike a numeric zero.
        /// </summary>
        internal static bool ContainsNumericValues ( this IRange range )
        {
            foreach ( IRange innerRange in range.Cells )
            {
                switch ( innerRange.ValueType )
                {
                    case ValueType.Number:
                    case ValueType.Logical:
                        if ( Convert.ToDouble(innerRange.Value) != 0 )
                        {
                            return true;
                        }
                        break;
                    case ValueType.Text:
                        if ( double.TryParse(innerRange.Text.Trim(),out _) )
                        {
                            return true;
                        }
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// An unmerged cell is its own merge area and passes the first check; cells below the top
        /// row of a merge area always return false.
        /// </summary>
        internal static bool FirstOrOnlyCellOfMergedRange ( this IRange range, RowClass rowClass )
        {
            if ( range.Row == range.MergeArea.Row && range.Column == range.MergeArea.Column )
            {
                return true;
            }
            else
            if ( range.Row == range.MergeArea.Row && range.Column > range.MergeArea.Column )
            {
                // A cell further right on the merge's first row stands in as the first one when
                // the row has no cells between the merge's first column and this one.
                if ( rowClass.HasCellsBetween(range.MergeArea.Column,range.Column) == false )
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Preview Logic
    }
}
