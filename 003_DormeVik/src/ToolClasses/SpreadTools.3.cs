/*
 * Numbers outline-grouped note rows and works out manual page breaks for worksheets of a
 * spreadsheet report. AutoNumberNotes first blanks old numbers through ClearNoteNumbersFor, then
 * walks the "A"/"B" marker cells that FindNextNoteNumberCell and FindNextCellWith return in row
 * order, and numbers each row from how the outline level changes to the next row.
 * AutomaticPageBreaks and ReportWorksheetFirstPageBreak share one page-filling model:
 * GetTitleRange rewrites the print title rows, CalculatePageHeight turns page setup into a usable
 * height, and the blocks from GetPageBreakClassList are subtracted from the remaining height until
 * one does not fit. AutomaticPageBreaks inserts breaks on every qualifying sheet and returns the
 * list built by InsertManualPageBreak, while ReportWorksheetFirstPageBreak only reports where the
 * first break on one sheet would fall.
 */
namespace DormeVik.ToolClasses {
    using DormeVik.Classes;
    using DormeVik.Classes.Common;
    using DormeVik.Classes.ToolClasses;
    using DormeVik.Extensions;
    using DranoVex.Structures;
    using SpreadsheetGear;
    using SpreadsheetGear.Printing;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public partial class SpreadTools {
        /// <summary>
        /// Only financials, lead schedules and audit programs are numbered; other spread types
        /// return 0 untouched. The return value is the last top-level note number assigned, so a
        /// caller can pass it back as iStartNote to continue numbering on the next sheet.
        /// </summary>
        public static int AutoNumberNotes(CompanySettingsClass companySettings, IWorksheet worksheet, EnumsClass.SPREAD_TYPES spreadType, int iStartNote, string locale, bool guidColumnEnabled, string conditionalColour) {
            // When the workbook has a GUID column, the marker letters sit in column B and the
            // numbers in column C; otherwise they sit in columns A and B.
            int identifierColumn = 0, noteNumberColumn = 1;
            if (GUIDColumn(worksheet.Workbook)) {
                identifierColumn = 1;
                noteNumberColumn = 2;
            }
            // num, num4 and num6 are the first, second and third parts of a number such as 4.2.1;
            // a new higher-level note resets the lower counters.
            int num = 0;
            int num4 = 0;
            int num6 = 0;
            try {
                if ((spreadType == EnumsClass.SPREAD_TYPES.FINANCIALS) || (spreadType == EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES) || (spreadType == EnumsClass.SPREAD_TYPES.AUDIT_PROGRAMS)) {
                    // The first note gets iStartNote + 1, so iStartNote 3 gives "4.", then "4.1"
                    // for its first sub-note. Zero or a negative start leaves numbering at 1.
                    if (iStartNote > 0) {
                        num = iStartNote;
                    }
                    // All marker rows are blanked first so that stale numbers from removed or
                    // moved notes do not survive. Rows marked "C" are cleared here, but the loop
                    // below only visits "A" and "B" rows, so they get no new number.
                    ClearNoteNumbersFor(worksheet, spreadType, "A", identifierColumn, noteNumberColumn, guidColumnEnabled, conditionalColour);
                    ClearNoteNumbersFor(worksheet, spreadType, "B", identifierColumn, noteNumberColumn, guidColumnEnabled, conditionalColour);
                    ClearNoteNumbersFor(worksheet, spreadType, "C", identifierColumn, noteNumberColumn, guidColumnEnabled, conditionalColour);
                    // The loop ends when FindNextNoteNumberCell returns null, which
                    // FindNextCellWith does once the search would wrap back above the previous
                    // hit.
                    for (IRange range = FindNextNoteNumberCell(worksheet, null, identifierColumn); range != null; range = FindNextNoteNumberCell(worksheet, range, identifierColumn)) {
                        // A collapsed group header (the next row is deeper and its detail is
                        // hidden) gets an empty number and does not advance any counter, so hidden
                        // notes leave no gap in the numbering.
                        if ((worksheet.Cells[range.Row + 1, 0].EntireRow.OutlineLevel > worksheet.Cells[range.Row, 0].EntireRow.OutlineLevel) && !worksheet.Cells[range.Row, 0].EntireRow.ShowDetail) {
                            worksheet.Cells[range.Row, noteNumberColumn].Value = string.Empty;
                        } else if ((worksheet.Cells[range.Row + 1, 0].EntireRow.OutlineLevel == 2) && (worksheet.Cells[range.Row, 0].EntireRow.OutlineLevel == 1)) {
                            // A level 1 row followed by a level 2 row starts a new top-level note
                            // such as "5.".
                            num++;
                            num4 = 0;
                            num6 = 0;
                            // The leading apostrophe makes the cell store the number as text, so
                            // "5." or "5.2" is not turned into a numeric value.
                            worksheet.Cells[range.Row, noteNumberColumn].Value = "'" + LocalizationTools.LocalizedNoteNumber(locale, num + ".");
                            worksheet.Cells[range.Row, noteNumberColumn].HorizontalAlignment = HAlign.Right;
                        } else if ((worksheet.Cells[range.Row + 1, 0].EntireRow.OutlineLevel == 3) && (worksheet.Cells[range.Row, 0].EntireRow.OutlineLevel == 2)) {
                            // A level 2 row followed by level 3 is a sub-note, so after "5." the
                            // next is "5.1", then "5.2".
                            num4++;
                            num6 = 0;
                            worksheet.Cells[range.Row, noteNumberColumn].Value = "'" + LocalizationTools.LocalizedNoteNumber(locale, num + "." + num4);
                            worksheet.Cells[range.Row, noteNumberColumn].HorizontalAlignment = HAlign.Right;
                        } else if ((worksheet.Cells[range.Row + 1, 0].EntireRow.OutlineLevel == 4) && (worksheet.Cells[range.Row, 0].EntireRow.OutlineLevel == 3)) {
                            // A level 3 row followed by level 4 gets the third part, such as
                            // "5.2.1". Rows that match none of these level pairs keep whatever
                            // value the clearing pass left.
                            num6++;
                            worksheet.Cells[range.Row, noteNumberColumn].Value = "'" + LocalizationTools.LocalizedNoteNumber(locale, num + "." + num4 + "." + num6);
                            worksheet.Cells[range.Row, noteNumberColumn].HorizontalAlignment = HAlign.Right;
                        }
                    }
                }
            } catch (Exception exception) {
                // Any failure is logged and swallowed, and num is returned as far as it got, so a
                // partly numbered sheet is possible.
                exception.Log(null, "");
            }
            return num;
        }

        /// <summary>
        /// Returns true when any cell in the row from column 0 to the used column count belongs to
        /// a merge area more than one row tall. ClearNoteNumbersFor relies on this to keep
        /// conditional formats on such rows.
        /// </summary>
        public static bool RowHasVerticallyMergedCells(IRange range) {
            // The end index equals UsedRange.ColumnCount, so the scan covers one column past the
            // last used column when the used range starts at column A.
            foreach (IRange range2 in range.EntireRow.Cells[0, 0, 0, range.Worksheet.UsedRange.ColumnCount]) {
                if (range2.MergeCells && (range2.MergeArea.RowCount > 1)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds every cell in the marker column whose whole value equals textToFind and clears its
        /// note number. For financials it also resets the row's conditional formatting and, for
        /// collapsed rows, adds a highlight that shows when the row has content.
        /// </summary>
        public static void ClearNoteNumbersFor(IWorksheet worksheet, EnumsClass.SPREAD_TYPES spreadType, string textToFind, int identifierColumn, int noteNumberColumn, bool guidColumnEnabled, string conditionalColour) {
            // The column is chosen from guidColumnEnabled, not from identifierColumn, so the two
            // must agree for the clearing to hit the same column that AutoNumberNotes numbers.
            string address = "$A:$A";
            if (guidColumnEnabled) {
                address = "$B:$B";
            }
            for (IRange range = FindNextCellWith(worksheet, null, address, textToFind, SearchOrder.ByRows, LookAt.Whole, FindLookIn.Values, false); range != null; range = FindNextCellWith(worksheet, range, address, textToFind, SearchOrder.ByRows, LookAt.Whole, FindLookIn.Values, false)) {
                if (spreadType == EnumsClass.SPREAD_TYPES.FINANCIALS) {
                    worksheet.Cells[range.Row, noteNumberColumn].Value = null;
                    // Rows containing vertically merged cells keep their existing conditional
                    // formats and get no new highlight.
                    if (!RowHasVerticallyMergedCells(range)) {
                        range.EntireRow.FormatConditions.Delete();
                        // The highlight is only added when the row's outline detail is hidden.
                        if (!range.EntireRow.ShowDetail) {
                            int num = guidColumnEnabled ? 2 : 1;
                            // SpreadsheetGear rows are zero-based, so range.Row + 1 is the same
                            // row in A1 notation; the formula tests whether the description cell
                            // (C, or D when the GUID column shifts everything right) on this row
                            // is filled.
                            string str2 = guidColumnEnabled ? ("=(ISBLANK($D" + (range.Row + 1) + ") = FALSE)") : ("=(ISBLANK($C" + (range.Row + 1) + ") = FALSE)");
                            // The formatted span starts after the marker column (column B, or C
                            // with the GUID column) and runs to the last used column.
                            IFormatCondition condition = worksheet.Cells[range.EntireRow.Row, num, range.EntireRow.Row, worksheet.UsedRange.ColumnCount - 1].FormatConditions.Add(FormatConditionType.Expression, FormatConditionOperator.Equal, str2, null);
                            Color lightSkyBlue = Colors.LightSkyBlue;
                            // A named colour, resolved through System.Drawing names, replaces the
                            // default light sky blue when one is given.
                            if (!string.IsNullOrEmpty(conditionalColour)) {
                                lightSkyBlue = Color.FromArgb(System.Drawing.Color.FromName(conditionalColour).ToArgb());
                            }
                            condition.Interior.PatternColor = lightSkyBlue;
                            condition.Interior.Pattern = Pattern.Solid;
                        }
                    }
                    // Financial rows are always cleared, whatever their outline state, and skip
                    // the check below.
                    continue;
                }
                // For the other spread types only collapsed group headers lose their number;
                // expanded rows keep theirs until AutoNumberNotes overwrites them.
                if ((worksheet.Cells[range.Row + 1, 0].EntireRow.OutlineLevel > worksheet.Cells[range.Row, 0].EntireRow.OutlineLevel) && !worksheet.Cells[range.Row, 0].EntireRow.ShowDetail) {
                    worksheet.Cells[range.Row, noteNumberColumn].Value = null;
                }
            }
        }

        /// <summary>
        /// Returns whichever of the next "A" or next "B" marker comes first below searchFrom, or
        /// null when neither remains. Passing null starts from the top of the column.
        /// </summary>
        public static IRange FindNextNoteNumberCell(IWorksheet worksheet, IRange searchFrom, int identifierColumn) {
            string address = "$A:$A";
            if (identifierColumn == 1) {
                address = "$B:$B";
            }
            // Both letters are searched separately from the same starting cell, so each call costs
            // two Find passes.
            IRange after = FindNextCellWith(worksheet, searchFrom, address, "A", SearchOrder.ByRows, LookAt.Whole, FindLookIn.Values, false);
            IRange range2 = FindNextCellWith(worksheet, searchFrom, address, "B", SearchOrder.ByRows, LookAt.Whole, FindLookIn.Values, false);
            // Since both hits lie in one column they cannot share a row, so the smaller row index
            // is always the nearer marker.
            if (after != null) {
                if (range2 != null) {
                    if (after.Row < range2.Row) {
                        return after;
                    }
                    return range2;
                }
                return after;
            }
            if (range2 != null) {
                return range2;
            }
            return null;
        }

        /// <summary>
        /// Wraps IRange.Find so that a hit is only returned when it lies strictly after "after" in
        /// the search order. A result that wraps back to or above the start cell yields null, which
        /// is what lets callers loop until null without cycling forever.
        /// </summary>
        public static IRange FindNextCellWith(IWorksheet ws, IRange after, string address, string find, SearchOrder searchOrder = SearchOrder.ByRows, LookAt lookAt = LookAt.Whole, FindLookIn lookIn = FindLookIn.Values, bool actuallyValuePart = false) {
            IRange range = null;
            // With actuallyValuePart the search matches on part of the value, then rejects any hit
            // whose full text is not equal to find ignoring case, so the result is effectively a
            // case-insensitive whole match.
            if (actuallyValuePart) {
                range = ws.Cells[address].Find(find, after, lookIn, LookAt.Part, searchOrder, SearchDirection.Next, false);
                // A hit whose Value is null is not rejected here.
                if ((range != null) && ((range.Value != null) && !range.Value.ToString().Equals(find, StringComparison.CurrentCultureIgnoreCase))) {
                    range = null;
                }
            } else {
                range = ws.Cells[address].Find(find, after, lookIn, lookAt, searchOrder, SearchDirection.Next, false);
            }
            if (range != null) {
                // With no start cell the first hit is returned as is; with one, the hit is checked
                // against it below.
                if (after != null) {
                    IRange range2;
                    if (searchOrder == SearchOrder.ByRows) {
                        // By rows, a hit on a later row is accepted and one on an earlier row
                        // means the search wrapped, so null is returned.
                        if (range.Row != after.Row) {
                            if (range.Row > after.Row) {
                                return range;
                            }
                            return null;
                        }
                        // A hit on the same row as after (for example Find returning the start
                        // cell itself) triggers one more search, beginning from the cell one row
                        // below after, and only a hit on a later row is accepted. This retry uses
                        // lookAt, not LookAt.Part.
                        range2 = ws.Cells[address].Find(find, ws.Cells[after.Row + 1, after.Column], lookIn, lookAt, searchOrder, SearchDirection.Next, false);
                        if (range2 != null) {
                            if (range2.Row != after.Row) {
                                if (range2.Row > after.Row) {
                                    return range2;
                                }
                                return null;
                            }
                            return null;
                        }
                        return null;
                    }
                    // By columns the same rule applies with columns: a later column is accepted,
                    // an earlier one means a wrap, and a same-column hit is retried from the next
                    // column to the right.
                    if (range.Column != after.Column) {
                        if (range.Column > after.Column) {
                            return range;
                        }
                        return null;
                    }
                    range2 = ws.Cells[address].Find(find, ws.Cells[after.Row, after.Column + 1], lookIn, lookAt, searchOrder, SearchDirection.Next, false);
                    if (range2 == null) {
                        return null;
                    }
                    if (range2.Column != after.Column) {
                        if (range2.Column > after.Column) {
                            return range2;
                        }
                        return null;
                    }
                    return null;
                }
                return range;
            }
            return null;
        }

        /// <summary>
        /// Inserts manual page breaks on each visible, not fit-to-page sheet of a financials, lead
        /// schedule or audit program workbook, so that blocks are not split awkwardly. It returns
        /// the break list built up by InsertManualPageBreak, wrapped in leading and trailing
        /// commas.
        /// </summary>
        public static string AutomaticPageBreaks(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType, Dictionary<string, int> reportSheetsLetterHeadsDictionary, Dictionary<string, IRange> previewUsedRanges, bool accountingPoliciesAllowNotesSplit, ImageSetClass imageSet, bool continuedHeader, bool afrikaans, string defaultFont) {
            // Calculation is switched to manual while rows and breaks change, and the saved mode
            // is restored before returning.
            Calculation calculation = workbook.WorkbookSet.Calculation;
            workbook.WorkbookSet.Calculation = Calculation.Manual;
            // str is passed by reference into every InsertManualPageBreak call and gathers the
            // breaks it records.
            string str = ",";
            bool flag = false;
            if (((spreadType == EnumsClass.SPREAD_TYPES.FINANCIALS) || (spreadType == EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES)) || (spreadType == EnumsClass.SPREAD_TYPES.AUDIT_PROGRAMS)) {
                flag = true;
            }
            if (flag) {
                foreach (IWorksheet worksheet in workbook.Worksheets) {
                    IRange range;
                    if ((worksheet.Visible == SheetVisibility.Visible) && !worksheet.PageSetup.FitToPages) {
                        worksheet.Unlock();
                        worksheet.ProtectContents = false;
                        worksheet.Range.Locked = false;
                        // All existing breaks on the sheet are removed first, so the result
                        // depends only on the walk below.
                        worksheet.Range.PageBreak = PageBreak.None;
                        // A used range from the preview, keyed by sheet name, takes priority over
                        // measuring the sheet again.
                        if ((previewUsedRanges == null) || !previewUsedRanges.TryGetValue(worksheet.Name, out range)) {
                            range = GetSheetUsedRange(worksheet);
                        }
                        IRange titlerange = GetTitleRange(worksheet, spreadType, reportSheetsLetterHeadsDictionary, imageSet);
                        List<PageBreakClass> pageBreakClassList = GetPageBreakClassList(worksheet, range, titlerange);
                        // num is the usable page height and pageheightRemaining the space left on
                        // the current page. num2 is the minimum useful space: when less than 20 is
                        // left, the remainder is set to 0 so the next block starts a new page.
                        double num = CalculatePageHeight(worksheet, titlerange);
                        double num2 = 20.0;
                        double pageheightRemaining = num;
                        bool flag2 = false;
                        // On accounting policy sheets (when notes may split) and on report sheets,
                        // flag2 allows over-long blocks to run across pages row by row instead of
                        // being moved whole to a new page.
                        if (((worksheet.Name.StartsWith("accpolicies", StringComparison.CurrentCultureIgnoreCase) & accountingPoliciesAllowNotesSplit) || worksheet.Name.StartsWith("report", StringComparison.CurrentCultureIgnoreCase)) || worksheet.Name.StartsWith("_report", StringComparison.CurrentCultureIgnoreCase)) {
                            flag2 = true;
                        }
                        int num4 = 0;
                        string noteText = string.Empty;
                        foreach (PageBreakClass class3 in pageBreakClassList) {
                            // noteText tracks the heading text carried to the break that
                            // InsertManualPageBreak adds, possibly for a continued header. A level
                            // 2 note uses its NoteName, level 3 its SubNoteName, level 1 leaves it
                            // unchanged, and a non-note row gets its NoteName plus a space.
                            if (class3.OutlineLevel <= 3) {
                                if (class3.Note) {
                                    switch (class3.OutlineLevel) {
                                        case 1:
                                            break;

                                        case 2:
                                            noteText = class3.NoteName;
                                            break;

                                        case 3:
                                            noteText = class3.SubNoteName;
                                            break;
                                    }
                                } else if (!class3.ManualPageBreak) {
                                    noteText = class3.NoteName + " ";
                                } else {
                                    noteText = class3.NoteName;
                                }
                            }
                            // An existing manual break below the first two rows starts a fresh
                            // full page at that row.
                            if ((class3.RowIndex > 1) && class3.ManualPageBreak) {
                                pageheightRemaining = num;
                                InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, class3.RowIndex, noteText, continuedHeader, afrikaans, defaultFont);
                            }
                            if (class3.Height > 0.0) {
                                // Blocks with no height are skipped, and a block that fits is
                                // simply subtracted.
                                if (class3.Height > pageheightRemaining) {
                                    // On sheets that may not split, a block shorter than a full
                                    // page moves whole to a new page. For example, with a 700
                                    // page, 100 left and a 150 block, a break goes before the
                                    // block and 550 remains.
                                    if (!flag2 && (class3.Height < num)) {
                                        pageheightRemaining = num - class3.Height;
                                        if ((class3.OutlineLevel <= 3) && class3.Note) {
                                            InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, class3.RowIndex, string.Empty, continuedHeader, afrikaans, defaultFont);
                                        } else if (class3.NoteName == noteText) {
                                            InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, class3.RowIndex, string.Empty, continuedHeader, afrikaans, defaultFont);
                                        } else {
                                            InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, class3.RowIndex, noteText, continuedHeader, afrikaans, defaultFont);
                                        }
                                    } else if (class3.Paragraphs.Count > 0) {
                                        // Blocks made of paragraphs keep the heading together with
                                        // the first paragraph: range3 runs from the block's first
                                        // row to the last row of Paragraphs[0].
                                        bool flag3 = false;
                                        IRange range3 = worksheet.Cells[class3.RowIndex, 0, (class3.Paragraphs[0].RowIndex + class3.Paragraphs[0].RowCount) - 1, 0];
                                        if (range3.Height > pageheightRemaining) {
                                            pageheightRemaining = num - range3.Height;
                                            if ((class3.OutlineLevel <= 3) && class3.Note) {
                                                InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, class3.RowIndex, string.Empty, continuedHeader, afrikaans, defaultFont);
                                            } else {
                                                InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, class3.RowIndex, noteText, continuedHeader, afrikaans, defaultFont);
                                            }
                                        } else {
                                            // flag3 means the heading and first paragraph fit on
                                            // the current page and have already been subtracted,
                                            // so the paragraph loop skips the first paragraph.
                                            flag3 = true;
                                            pageheightRemaining -= range3.Height;
                                            if (pageheightRemaining < num2) {
                                                pageheightRemaining = 0.0;
                                            }
                                        }
                                        // flag4 is only true for the first paragraph. The first
                                        // paragraph is processed in the loop only when a break was
                                        // just placed before the block.
                                        bool flag4 = true;
                                        foreach (PageBreakClass class4 in class3.Paragraphs) {
                                            if (!(flag4 & flag3)) {
                                                IRange range4;
                                                if (class4.Height > pageheightRemaining) {
                                                    if (!flag2 && (class4.Height < num)) {
                                                        pageheightRemaining = num - class4.Height;
                                                        // A paragraph marked SUB_NOTE_CLOSED switches the
                                                        // carried heading back to the parent note's name, so
                                                        // the continued header shows the note rather than
                                                        // the closed sub-note.
                                                        if (class4.SubNoteName == "SUB_NOTE_CLOSED") {
                                                            noteText = class3.NoteName;
                                                        }
                                                        InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, class4.RowIndex, noteText, continuedHeader, afrikaans, defaultFont);
                                                    } else {
                                                        // A paragraph too tall for a page, or any over-long
                                                        // paragraph on a sheet that may split, is walked row
                                                        // by row, with a break before each row that no
                                                        // longer fits. The range spans RowCount + 1 rows,
                                                        // but only the first RowCount are visited.
                                                        range4 = worksheet.Cells[class4.RowIndex, 0, class4.RowIndex + class4.RowCount, 0];
                                                        for (int i = 0; i < class4.RowCount; i++) {
                                                            if (range4[i, 0].Height > pageheightRemaining) {
                                                                pageheightRemaining = num - range4[i, 0].Height;
                                                                InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, range4[i, 0].Row, noteText, continuedHeader, afrikaans, defaultFont);
                                                            } else {
                                                                pageheightRemaining -= range4[i, 0].Height;
                                                                if (pageheightRemaining < num2) {
                                                                    pageheightRemaining = 0.0;
                                                                }
                                                            }
                                                        }
                                                    }
                                                } else {
                                                    // A paragraph that fits is subtracted, with the same
                                                    // minimum-space rule as for rows.
                                                    pageheightRemaining -= class4.Height;
                                                    if (pageheightRemaining < num2) {
                                                        pageheightRemaining = 0.0;
                                                    }
                                                }
                                            }
                                            flag4 = false;
                                        }
                                    } else {
                                        // A block without paragraphs that cannot move whole is
                                        // split row by row: with 40 left and rows of 30 and 25,
                                        // the first fits (10 left, below 20, so 0) and a break
                                        // goes before the second.
                                        IRange range5 = worksheet.Cells[class3.RowIndex, 0, class3.RowIndex + class3.RowCount, 0];
                                        for (int j = 0; j < class3.RowCount; j++) {
                                            if (range5[j, 0].Height > pageheightRemaining) {
                                                pageheightRemaining = num - range5[j, 0].Height;
                                                InsertManualPageBreak(ref pageBreakClassList, ref pageheightRemaining, ref str, ref num4, worksheet, range5[j, 0].Row, noteText, continuedHeader, afrikaans, defaultFont);
                                            } else {
                                                pageheightRemaining -= range5[j, 0].Height;
                                                if (pageheightRemaining < num2) {
                                                    pageheightRemaining = 0.0;
                                                }
                                            }
                                        }
                                    }
                                } else {
                                    // This path subtracts a fitting block without applying the
                                    // minimum-space rule.
                                    pageheightRemaining -= class3.Height;
                                }
                            }
                        }
                        try {
                            if ((range.Row + range.RowCount) < (worksheet.UsedRange.Row + worksheet.UsedRange.RowCount)) {
                                IRange range7 = worksheet.Cells[range.Row + range.RowCount + 1, 0, (worksheet.UsedRange.Row + worksheet.UsedRange.RowCount) + 100, worksheet.UsedRange.Column + worksheet.UsedRange.ColumnCount];
                            }
                        } catch {
                        }
                        try {
                            if ((range.Column + range.ColumnCount) < (worksheet.UsedRange.Column + worksheet.UsedRange.ColumnCount)) {
                                IRange range8 = worksheet.Cells[0, range.Column + range.ColumnCount, worksheet.UsedRange.Row + worksheet.UsedRange.RowCount, worksheet.UsedRange.Column + worksheet.UsedRange.ColumnCount];
                            }
                        } catch {
                        }
                        // Cells are locked and contents protected again once the sheet's breaks
                        // are placed.
                        worksheet.Range.Locked = true;
                        worksheet.ProtectContents = true;
                    }
                }
            }
            workbook.WorkbookSet.Calculation = calculation;
            // The extra comma closes the list, so every recorded entry is enclosed by commas.
            return (str + ",");
        }

        /// <summary>
        /// Runs the same page-filling walk as AutomaticPageBreaks on one named sheet, but inserts
        /// nothing. It returns "SheetName:row," for the first row that would need a break, or an
        /// empty string when the whole sheet fits on one page.
        /// </summary>
        public static string ReportWorksheetFirstPageBreak(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType, Dictionary<string, int> reportSheetsLetterHeadsDictionary, Dictionary<string, IRange> previewUsedRanges, ImageSetClass imageSet, string worksheetName) {
            IRange range;
            workbook.WorkbookSet.Calculation = Calculation.Manual;
            IWorksheet worksheet = workbook.Worksheets[worksheetName];
            worksheet.Unlock();
            if ((previewUsedRanges == null) || !previewUsedRanges.TryGetValue(worksheet.Name, out range)) {
                range = GetSheetUsedRange(worksheet);
            }
            IRange titlerange = GetTitleRange(worksheet, spreadType, reportSheetsLetterHeadsDictionary, imageSet);
            List<PageBreakClass> pageBreakClassList = GetPageBreakClassList(worksheet, range, titlerange);
            double num = CalculatePageHeight(worksheet, titlerange);
            double num2 = 20.0;
            // Unlike AutomaticPageBreaks, the minimum useful space comes from the
            // MinimumSpaceHeight setting, with 20 as the default.
            num2 = ConfigTools.GetConfigurationSetting("MinimumSpaceHeight", num2);
            double pageheightRemaining = num;
            foreach (PageBreakClass class3 in pageBreakClassList) {
                // Any existing manual break, even one in the first rows, is returned at once as
                // the first break.
                if (class3.ManualPageBreak) {
                    pageheightRemaining = num;
                    return (worksheet.Name + ":" + class3.RowIndex + ",");
                }
                if (class3.Height > 0.0) {
                    // There is no moving of whole blocks here: a block that does not fit is either
                    // broken before its heading or split by paragraph and row.
                    if (class3.Height <= pageheightRemaining) {
                        pageheightRemaining -= class3.Height;
                    } else if (class3.Paragraphs.Count > 0) {
                        bool flag = false;
                        // If the heading plus first paragraph do not fit, the break falls at the
                        // block's first row.
                        IRange range3 = worksheet.Cells[class3.RowIndex, 0, (class3.Paragraphs[0].RowIndex + class3.Paragraphs[0].RowCount) - 1, 0];
                        if (range3.Height > pageheightRemaining) {
                            return (worksheet.Name + ":" + class3.RowIndex + ",");
                        }
                        flag = true;
                        pageheightRemaining -= range3.Height;
                        if (pageheightRemaining < num2) {
                            pageheightRemaining = 0.0;
                        }
                        // flag is always true by this point, so the first paragraph, already
                        // counted in range3, is always skipped.
                        bool flag2 = true;
                        foreach (PageBreakClass class4 in class3.Paragraphs) {
                            if (!(flag2 & flag)) {
                                if (class4.Height > pageheightRemaining) {
                                    IRange range5 = worksheet.Cells[class4.RowIndex, 0, class4.RowIndex + class4.RowCount, 0];
                                    for (int i = 0; i < class4.RowCount; i++) {
                                        if (range5[i, 0].Height > pageheightRemaining) {
                                            return (worksheet.Name + ":" + range5[i, 0].Row + ",");
                                        }
                                        pageheightRemaining -= range5[i, 0].Height;
                                        if (pageheightRemaining < num2) {
                                            pageheightRemaining = 0.0;
                                        }
                                    }
                                } else {
                                    pageheightRemaining -= class4.Height;
                                    if (pageheightRemaining < num2) {
                                        pageheightRemaining = 0.0;
                                    }
                                }
                            }
                            flag2 = false;
                        }
                    } else {
                        // A block without paragraphs is walked row by row, and the first row that
                        // does not fit is returned.
                        IRange range6 = worksheet.Cells[class3.RowIndex, 0, class3.RowIndex + class3.RowCount, 0];
                        for (int j = 0; j < class3.RowCount; j++) {
                            if (range6[j, 0].Height > pageheightRemaining) {
                                return (worksheet.Name + ":" + range6[j, 0].Row + ",");
                            }
                            pageheightRemaining -= range6[j, 0].Height;
                            if (pageheightRemaining < num2) {
                                pageheightRemaining = 0.0;
                            }
                        }
                    }
                }
            }
            // Reached only when every block fits within one page.
            return string.Empty;
        }

        /// <summary>
        /// Returns the usable height of one page: a base of 805 in portrait or 575 in landscape,
        /// scaled for zoom, less the four page margins and the height of the print title rows.
        /// </summary>
        private static double CalculatePageHeight(IWorksheet worksheet, IRange titlerange) {
            double num = 805.0;
            double num2 = 575.0;
            double num3 = num;
            if (worksheet.PageSetup.Orientation == PageOrientation.Landscape) {
                num3 = num2;
            }
            // Zoom above 100 is written back to the sheet as 100, so this call changes the page
            // setup.
            if (worksheet.PageSetup.Zoom > 100) {
                worksheet.PageSetup.Zoom = 100;
            }
            // The factor is (200 - zoom) / 100: at zoom 80, 1.2, so a portrait base becomes 966
            // before margins; at zoom 100 it stays 805.
            num3 *= (100 + (100 - worksheet.PageSetup.Zoom)) / 100.0;
            num3 -= worksheet.PageSetup.TopMargin;
            num3 -= worksheet.PageSetup.BottomMargin;
            num3 -= worksheet.PageSetup.HeaderMargin;
            num3 -= worksheet.PageSetup.FooterMargin;
            // A null title range, meaning no print title rows, leaves the height unchanged.
            if (titlerange != null) {
                num3 -= titlerange.Height;
            }
            return num3;
        }

        /// <summary>
        /// Returns the print title rows, or null when none are set. Titles that start below the
        /// first two rows are widened to start at row 2, and for letterhead report sheets the
        /// shapes over the title area are deleted.
        /// </summary>
        private static IRange GetTitleRange(IWorksheet worksheet, EnumsClass.SPREAD_TYPES spreadType, Dictionary<string, int> reportSheetsLetterHeadsDictionary, ImageSetClass imageSet) {
            IRange range = null;
            if (!string.IsNullOrEmpty(worksheet.PageSetup.PrintTitleRows)) {
                range = worksheet.Cells[worksheet.PageSetup.PrintTitleRows];
                // Row is zero-based, so this holds when the titles start on the third row or
                // lower.
                if (range.Row > 1) {
                    int num = range.Row + range.RowCount;
                    // num is the zero-based row just after the titles. When its first cell reads
                    // "A", num drops by one, removing the last title row from the new range.
                    if (worksheet.Cells[num, 0].Text.Trim().Equals("A")) {
                        num--;
                    }
                    // In A1 terms "$2:$num" ends on the last title row; for example, titles
                    // "$4:$6" give Row 3 and num 6, so "$2:$6", or "$2:$5" when the next row holds
                    // "A". The result is written back to the page setup.
                    range = worksheet.Cells["$2:$" + num];
                    worksheet.PageSetup.PrintTitleRows = range.Address;
                }
                // The name test here is case-sensitive, unlike the one in AutomaticPageBreaks.
                if ((spreadType == EnumsClass.SPREAD_TYPES.FINANCIALS) && (worksheet.Name.StartsWith("Report") || worksheet.Name.StartsWith("_Report"))) {
                    int num2;
                    // A sheet missing from the dictionary gives 0, which matches neither
                    // letterhead and deletes nothing.
                    reportSheetsLetterHeadsDictionary.TryGetValue(worksheet.Name, out num2);
                    if (((num2 == 1) && (imageSet.HeaderImage1 != null)) || ((num2 == 2) && (imageSet.HeaderImage2 != null))) {
                        foreach (SpreadsheetGear.Shapes.IShape shape in worksheet.Shapes) {
                            // Shapes whose top-left cell lies in the title rows, or the row just
                            // below them, are deleted.
                            if (shape.TopLeftCell.Row <= (range.Row + range.RowCount)) {
                                shape.Delete();
                            }
                        }
                    }
                }
            }
            // The returned range is what CalculatePageHeight subtracts from each page.
            return range;
        }
    }
}
