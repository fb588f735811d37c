/*
 * Helpers that act on SpreadsheetGear workbooks. They write a rounding figure into one of three
 * related named cells, sum numeric cells, sort rows marked by "Sort" names, add highlight
 * conditional formats, tidy journal hyperlink names, classify a path into a spread type, clear
 * data sheets, delete names by prefix and replace formulas. Sorting runs DoSorting, then
 * SortHandler, then RangeNeedsSorting and SortRange. SortRange unmerges, unprotects, sorts whole
 * rows, then remerges and reprotects. Formatting runs DoConditionalFormattingLoop, then
 * DoConditionalFormatting, then the XBRL helpers. DoConditionalFormattingLoop and DoNoteCells hold
 * the workbook set lock while they work.
 */
using DormeVik.Extensions;
using DormeVik.Classes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DranoVex.Views;
using DranoVex;
using DranoVex.Structures;
using SpreadsheetGear;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        /// <summary>
        /// Zeroes the three slots roundingNamedRange, roundingNamedRange+"2" and
        /// roundingNamedRange+"3", then writes rounding into the one slot picked by roundingType.
        /// For example, "PriorRounding" with "AccountsReceivable" and 12.5 leaves PriorRounding and
        /// PriorRounding3 at 0 and sets PriorRounding2 to 12.5.
        /// </summary>
        public static void SetRounding(IWorkbook workbook, string roundingType, string roundingNamedRange, double rounding)
        {
            // Clearing all three slots first means a value left by an earlier call with a
            // different type does not survive.
            SetValueForRange(workbook.Names[roundingNamedRange], 0);
            SetValueForRange(workbook.Names[roundingNamedRange + "2"], 0);
            SetValueForRange(workbook.Names[roundingNamedRange + "3"], 0);
            // A rounding of 31 or -31 skips the switch, so all three slots stay at zero.
            if (Math.Abs(rounding) <= 30)
            {
                // An unlisted name or an unlisted type writes nothing, so all three slots end at
                // zero. In this overload the current and prior names take the same path, since
                // both read roundingType.
                switch (roundingNamedRange)
                {
                    case "CurrentRounding":
                    case "ConsoliCurrentRounding":
                        {
                            switch (roundingType)
                            {
                                case "AccountsPayable":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange], rounding);
                                        break;
                                    }
                                case "AccountsReceivable":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange + "2"], rounding);
                                        break;
                                    }
                                case "BankCharges":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange + "3"], rounding);
                                        break;
                                    }
                            }
                            break;
                        }
                    case "PriorRounding":
                    case "Prior2Rounding":
                    case "Prior3Rounding":
                    case "Prior4Rounding":
                    case "Prior5Rounding":
                    case "ConsoliPriorRounding":
                    case "ConsoliPrior2Rounding":
                    case "ConsoliPrior3Rounding":
                    case "ConsoliPrior4Rounding":
                    case "ConsoliPrior5Rounding":
                        {
                            switch (roundingType)
                            {
                                case "AccountsPayable":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange], rounding);
                                        break;
                                    }
                                case "AccountsReceivable":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange + "2"], rounding);
                                        break;
                                    }
                                case "BankCharges":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange + "3"], rounding);
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Same three-slot scheme, but the value comes from GetRounding over the equity and assets
        /// names. The slot is chosen from the company settings: RoundingType for current names and
        /// PriorRoundingType for prior names.
        /// </summary>
        public static void SetRounding(IWorkbook workbook, CompanySettingsClass companySettings, string equityNamedRange, string assetsNamedRange, string roundingNamedRange)
        {
            SetValueForRange(workbook.Names[roundingNamedRange], 0);
            SetValueForRange(workbook.Names[roundingNamedRange + "2"], 0);
            SetValueForRange(workbook.Names[roundingNamedRange + "3"], 0);
            // The slots are zeroed before this read, so GetRounding sees them already cleared.
            var rounding = GetRounding(workbook, equityNamedRange, assetsNamedRange);
            if (Math.Abs(rounding) <= 30)
            {
                switch (roundingNamedRange)
                {
                    case "CurrentRounding":
                    case "ConsoliCurrentRounding":
                        {
                            switch (companySettings.RoundingType)
                            {
                                case "AccountsPayable":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange], rounding);
                                        break;
                                    }
                                case "AccountsReceivable":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange + "2"], rounding);
                                        break;
                                    }
                                case "BankCharges":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange + "3"], rounding);
                                        break;
                                    }
                            }
                            break;
                        }
                    case "PriorRounding":
                    case "Prior2Rounding":
                    case "Prior3Rounding":
                    case "Prior4Rounding":
                    case "Prior5Rounding":
                    case "ConsoliPriorRounding":
                    case "ConsoliPrior2Rounding":
                    case "ConsoliPrior3Rounding":
                    case "ConsoliPrior4Rounding":
                    case "ConsoliPrior5Rounding":
                        {
                            // Prior-period names follow PriorRoundingType, so current and prior
                            // rounding can go to different slots.
                            switch (companySettings.PriorRoundingType)
                            {
                                case "AccountsPayable":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange], rounding);
                                        break;
                                    }
                                case "AccountsReceivable":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange + "2"], rounding);
                                        break;
                                    }
                                case "BankCharges":
                                    {
                                        SetValueForRange(workbook.Names[roundingNamedRange + "3"], rounding);
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Adds only cells whose ValueType is Number, so text, blanks and errors are skipped. For
        /// example, 5, "abc" and 2.5 give 7.5, and a range with no numbers gives 0.
        /// </summary>
        public static double SumOfRange(IRange range)
        {
            double ret = 0;
            foreach (IRange cell in range)
            {
                if (cell.ValueType == SpreadsheetGear.ValueType.Number)
                {
                    ret = ret + (double)cell.Value;
                }
            }
            return ret;
        }

        public static double SumOfNamedRange(IWorkbook workbook, string namedRange)
        {
            double ret = 0;
            // A missing name, or a name that does not point to a cell range, returns 0 instead of
            // throwing.
            if (workbook.Names[namedRange] != null && workbook.Names[namedRange].RefersToRange != null)
            {
                foreach (IRange cell in workbook.Names[namedRange].RefersToRange)
                {
                    if (cell.ValueType == SpreadsheetGear.ValueType.Number)
                    {
                        ret = ret + (double)cell.Value;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Does nothing when the workbook structure is protected.
        /// </summary>
        public static void DoSorting(IWorkbook workbook)
        {
            if (!workbook.ProtectStructure)
            {
                // The current calculation mode is saved and set to manual, so renames and sorts do
                // not trigger recalculation. The saved mode is put back at the end.
                var calcCache = workbook.WorkbookSet.Calculation;
                workbook.WorkbookSet.Calculation = Calculation.Manual;
                ArrayList renamedRanges = new ArrayList();
                // Each workbook-level name starting with "Sort" is copied into the first free
                // Sort0..Sort99 slot, and the old name is queued for deletion. For example, SortA
                // and SortB become Sort0 and Sort1.
                foreach (IName name in workbook.Names)
                {
                    if (name.Name.StartsWith("Sort"))
                    {
                        string newSortName = FirstAvailableSortName(workbook);
                        // When all 100 slots are taken, an empty string comes back and the name is
                        // left as it was.
                        if (!string.IsNullOrEmpty(newSortName))
                        {
                            // The name is queued even when it has no range, so such a name is
                            // deleted with no copy made.
                            renamedRanges.Add(name.Name);
                            if (name.RefersToRange != null)
                            {
                                // The new name is added as a workbook-level formula
                                // "=SheetName!Address" built from the old name's range.
                                name.RefersToRange.Worksheet.Workbook.Names.Add(newSortName, "=" + ((ISheet)name.RefersToRange.Worksheet).Name + "!" + name.RefersToRange.Address);
                            }
                        }
                    }
                }
                // Deletions wait until the scan ends, so the old names still count as taken while
                // free slots are being looked up.
                foreach (string name in renamedRanges)
                {
                    workbook.Names[name].Delete();
                }

                // Sort0 to Sort99 are processed in numeric order, and only those that still
                // resolve to a range.
                for (int i = 0; i < 100; i++)
                {
                    if (workbook.Names["Sort" + i] != null && workbook.Names["Sort" + i].RefersToRange != null)
                    {
                        SortHandler(workbook.Names["Sort" + i]);
                    }
                }
                foreach (IWorksheet worksheet in workbook.Worksheets)
                {
                    // Sheet-scoped names appear here as "SheetName!Sort..." and are sorted without
                    // being renumbered.
                    foreach (IName name in worksheet.Names)
                    {
                        if (name.Name.StartsWith(worksheet.Name + "!Sort"))
                        {
                            SortHandler(name);
                        }
                    }
                }
                workbook.WorkbookSet.Calculation = calcCache;
            }
        }

        /// <summary>
        /// Sorts only when the first column of the named range is out of order. The sort block
        /// covers the range's rows from column A to the range's last column. For example, a name on
        /// C5:D9 sorts A5:D9 keyed on column index 2.
        /// </summary>
        private static void SortHandler(IName namedRange)
        {
            if (namedRange.RefersToRange != null && RangeNeedsSorting(namedRange.RefersToRange))
            {
                IRange sortRange = namedRange.RefersToRange.Worksheet.Cells[namedRange.RefersToRange.Row, 0, namedRange.RefersToRange.Row + namedRange.RefersToRange.RowCount - 1, namedRange.RefersToRange.Column + namedRange.RefersToRange.ColumnCount - 1];
                // SortRange sorts entire rows, which start at column A, so the absolute column
                // index works as the key offset.
                SortRange(sortRange, namedRange.RefersToRange.Column, true);
            }
        }

        /// <summary>
        /// Sorts whole rows of the range by one column. TextAsNumbers makes numeric-looking text
        /// order as numbers.
        /// </summary>
        public static void SortRange(IRange range, int onColumnIndex, bool ascending)
        {
            List<IRange> mergedAreasList = new List<IRange>();
            SpreadsheetGear.SortKey[] sortKeyAttay = { new SpreadsheetGear.SortKey(onColumnIndex, ascending ? SortOrder.Ascending : SortOrder.Descending, SortDataOption.TextAsNumbers) };
            bool isProtected;

            // Merged cells are collected when the rows are wholly merged, or when
            // MergeCellsDefined reports a mix. Each distinct merge area is recorded once and
            // unmerged, so rows can move during the sort.
            if (range.EntireRow.MergeCells || (!range.EntireRow.MergeCells && !range.EntireRow.MergeCellsDefined))
            {
                foreach (IRange mergedArea in range.EntireRow.Cells)
                {
                    if (mergedArea.MergeCells)
                    {
                        if (!mergedAreasList.Contains(mergedArea.MergeArea))
                        {
                            mergedAreasList.Add(mergedArea.MergeArea);
                        }
                    }
                }
                foreach (IRange mergedRange in mergedAreasList)
                {
                    mergedRange.UnMerge();
                }
            }
            // Protection is switched off for the sort and put back afterwards, only if the sheet
            // was protected on entry.
            isProtected = range.Worksheet.ProtectContents;
            if (isProtected)
            {
                range.Worksheet.Unlock();
                range.Worksheet.ProtectContents = false;
            }
            // A failed sort is logged rather than thrown, so the remerge and reprotect steps below
            // still run.
            try
            {
                range.EntireRow.Sort(SortOrientation.Rows, false, sortKeyAttay);
            }
            catch (Exception ex)
            {
                ex.Log();
            }
            // Remerges the addresses recorded before the sort. These are the original positions,
            // not wherever the rows moved.
            foreach (IRange mergedRange in mergedAreasList)
            {
                mergedRange.Merge();
            }
            if (isProtected)
            {
                range.Worksheet.ProtectContents = true;
                // Reprotects the sheet with a fixed password.
                range.Worksheet.Protect("<worksheet-protection-password>");
            }
        }

        /// <summary>
        /// Walks the range's first column by displayed text and returns true at the first pair
        /// where the earlier text compares greater, as with "Cherry" followed by "Banana". A blank
        /// cell resets the comparison, so "b", "", "a" counts as sorted. Because the comparison is
        /// on text, "9" followed by "10" counts as out of order.
        /// </summary>
        private static bool RangeNeedsSorting(IRange range)
        {
            // If the sorange is out of sort return true
            string previousString = null;
            for (int i = range.Row; i < range.Row + range.RowCount; i++)
            {
                string currentString = range.Worksheet.Cells[i, range.Column].Text;
                if (!string.IsNullOrEmpty(previousString) && !string.IsNullOrEmpty(currentString) && previousString.CompareTo(currentString) > 0)
                {
                    return true;
                }
                previousString = currentString;
            }
            return false;
        }

        /// <summary>
        /// Returns the lowest unused name from Sort0 to Sort99, or an empty string when all are
        /// taken.
        /// </summary>
        private static string FirstAvailableSortName(IWorkbook workbook)
        {
            for (int i = 0; i < 100; i++)
            {
                if (workbook.Names["Sort" + i] == null)
                {
                    return "Sort" + i;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Visible sheets get full formatting. Hidden sheets get only the XBRL highlight when that
        /// is enabled, and otherwise lose all their conditional formats. Nothing is changed under a
        /// protected structure, though the lock is still taken and released.
        /// </summary>
        public static void DoConditionalFormattingLoop(IWorkbook workbook, EnumsClass.SPREAD_TYPES spreadType, bool redo, bool conditionalFormattingEnabled, string conditionalColour, bool patterned, bool guidColumnEnabled, bool xbrlConditionalFormattingEnabled)
        {
            workbook.WorkbookSet.GetLock();
            if (!workbook.ProtectStructure)
            {
                foreach (IWorksheet ws in workbook.Worksheets)
                {
                    if (ws.Visible == SheetVisibility.Visible)
                    {
                        DoConditionalFormatting(ws, spreadType, redo, conditionalFormattingEnabled, conditionalColour, patterned, guidColumnEnabled, xbrlConditionalFormattingEnabled);
                    }
                    else if (xbrlConditionalFormattingEnabled)
                    {
                        DoXBRLConditionalFormatting(ws);
                    }
                    else
                    {
                        ws.Range.FormatConditions.Delete();
                    }
                }
            }
            workbook.WorkbookSet.ReleaseLock();
        }

        /// <summary>
        /// Starts by deleting every conditional format on the sheet, so with redo false the sheet
        /// ends with none.
        /// </summary>
        private static void DoConditionalFormatting(IWorksheet ws, EnumsClass.SPREAD_TYPES spreadType, bool redo, 
            bool conditionalFormattingEnabled, string conditionalColour, bool patterned, bool guidColumnEnabled, 
            bool xbrlConditionalFormattingEnabled = false)
        {
            IRange range;
            IFormatConditions formatConditions = ws.Range.FormatConditions;
            formatConditions.Delete();
            if (redo)
            {
                foreach (IRange cell in ws.UsedRange.Cells)
                {
                    // Decrementing counter after a delete keeps the index on the condition that
                    // shifted into the deleted slot.
                    for (int counter = 0; counter < cell.FormatConditions.Count; counter++)
                    {
                        if (cell.FormatConditions[counter].Formula1.ToUpper().Contains("ISBLANK") || cell.FormatConditions[counter].Formula2.ToUpper().Contains("ISBLANK"))
                        {
                            cell.FormatConditions[counter].Delete();
                            counter--;
                        }
                    }
                }

                int startColumn = guidColumnEnabled ? 2 : 1; // If guid column is on, the formatting should be 1 column to the right

                // Rows run from 0 to min(5000, used row count) and columns from startColumn to
                // min(50, max(used column count, startColumn)). For example, 120 used rows, 8 used
                // columns and the GUID column off give rows 0–120 and columns 1–8.
                range = ws.Cells[0, startColumn, Math.Min(5000, ws.UsedRange.RowCount), Math.Min(50, Math.Max(ws.UsedRange.ColumnCount, startColumn))];
                try
                {
                    // Extends the range by 100 rows and one column. Continuing the example, this
                    // gives rows 0–220 and columns 1–9. If the extension throws, the earlier range
                    // is kept.
                    range = range.Cells[0, 0, range.RowCount + 99, range.ColumnCount];
                }
                catch
                { }
                try
                {
                    // Keeps the rows and adds nine more columns, so the example ends at columns
                    // 1–19. A throw here also keeps the earlier range.
                    range = range.Cells[0, 0, range.RowCount - 1, range.ColumnCount + 9];
                }
                catch
                { }
                formatConditions = range.FormatConditions;
                if (conditionalFormattingEnabled)
                {
                    try
                    {
                        IFormatCondition guidRowCondition = null;
                        // format and condition that highlights rows above guid rows as light blue
                        string formula = guidColumnEnabled ? "=(ISBLANK($B1) = FALSE) * ($B1 = 0)" : "=(ISBLANK($A1) = FALSE) * ($A1 = 0)";
                        // The row highlight keyed on column A (or B when the GUID column is on) is
                        // added only for these four spread types. For other types guidRowCondition
                        // stays null.
                        switch (spreadType)
                        {
                            case EnumsClass.SPREAD_TYPES.AUDIT_PROGRAMS:
                            case EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES:
                            case EnumsClass.SPREAD_TYPES.FINANCIALS:
                            case EnumsClass.SPREAD_TYPES.DOCUMENTS:
                                {
                                    guidRowCondition = formatConditions.Add(FormatConditionType.Expression, FormatConditionOperator.Between, formula, null);
                                    guidRowCondition.StopIfTrue = false;
                                    break;
                                }
                        }
                        // formula that highlights comment columns when contents are 0
                        IFormatCondition condition = formatConditions.Add(FormatConditionType.Expression, FormatConditionOperator.Between, "=(ISBLANK(" + GetColumnLetter(range.Column) + "$1) = FALSE) * (" + GetColumnLetter(range.Column) + "$1 = 0)", null);
                        condition.StopIfTrue = false;

                        // default colour
                        Color theColour = Colors.LightSkyBlue;
                        // if the user has changed the colour
                        if (!string.IsNullOrEmpty(conditionalColour))
                        {
                            // The colour is read as a System.Drawing colour name and converted to
                            // ARGB.
                            theColour = Color.FromArgb(System.Drawing.Color.FromName(conditionalColour).ToArgb());
                        }
                        // Patterned mode draws a LightUp hatch in the colour, while solid mode
                        // fills the interior. The null checks cover the guid condition being
                        // skipped for other spread types.
                        if (patterned)
                        {
                            if (guidRowCondition != null)
                            {
                                guidRowCondition.Interior.PatternColor = theColour;
                                guidRowCondition.Interior.Pattern = Pattern.LightUp;
                            }
                            if (condition != null)
                            {
                                condition.Interior.PatternColor = theColour;
                                condition.Interior.Pattern = Pattern.LightUp;
                            }
                        }
                        else
                        {
                            if (guidRowCondition != null)
                            {
                                guidRowCondition.Interior.Color = theColour;
                            }
                            if (condition != null)
                            {
                                condition.Interior.Color = theColour;
                            }
                        }
                        // XBRL highlighting here runs only when conditional formatting and redo
                        // are both on. Any exception above ends this sheet's formatting silently.
                        if (xbrlConditionalFormattingEnabled)
                        {
                            DoXBRLConditionalFormatting(ws);
                        }
                    }
                    catch (Exception) { }
                }
            }
        }
        /// <summary>
        /// Runs only when XBRL mapping items exist. Each item may highlight a named range found on
        /// this sheet, the cell at its start GUID's row and StartColumnIndex, or both.
        /// </summary>
        public static void DoXBRLConditionalFormatting(IWorksheet worksheet)
        {
            if (DXD.COLLECTIONS.XBRLMappingCollection.Items.Count > 0)
            {
                // need to show XBRL Blanked conditional formatting
                Dictionary<string, int> xbrlDictionaryOfRowGuids = worksheet.DictionaryOfRowGUIDs();
                // Both lookups are built once per sheet, before looping over every mapping item.
                List<string> worksheetNamedRagnes = worksheet.ListOfNamedRanges();
                foreach (XBRLMappingItem item in DXD.COLLECTIONS.XBRLMappingCollection.Items)
                {
                    // Named Ranges
                    if (!string.IsNullOrEmpty(item.NamedRange) && worksheetNamedRagnes.Contains(item.NamedRange))
                    {
                        AddXBRLConditionalFormatting(worksheet.Workbook.Names[item.NamedRange].RefersToRange);
                    }
                    // Guids
                    if (!string.IsNullOrEmpty(item.StartRowGUID) && xbrlDictionaryOfRowGuids.ContainsKey(item.StartRowGUID))
                    {
                        AddXBRLConditionalFormatting(worksheet.Cells[xbrlDictionaryOfRowGuids[item.StartRowGUID], item.StartColumnIndex]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the XBRL highlight colour through an expression that is true whether or not the
        /// cell is blank, so the fill always shows. Errors are logged instead of thrown.
        /// </summary>
        internal static void AddXBRLConditionalFormatting(IRange cell)
        {
            try
            {
                Color fc = (Color)DXD.APPLICATION.XBRL_HIGHLIGHT_COLOR_SPG;
                IFormatConditions cellFormatConditions = cell.FormatConditions;
                // Existing conditions are cleared only when the cell is not part of a multi-cell
                // merge. Merged areas keep their conditions and gain this one on top.
                if (cell.MergeArea == null || (cell.MergeArea != null && cell.MergeArea.CellCount == 1))
                {
                    cellFormatConditions.Delete();
                }
                IFormatCondition rangeFormatCondition = cellFormatConditions.Add(FormatConditionType.Expression, FormatConditionOperator.Between,
                    "=OR(ISBLANK(" + cell.Address + ") = false,ISBLANK(" + cell.Address + ") = true)", null);
                rangeFormatCondition.StopIfTrue = false;
                rangeFormatCondition.Interior.Color = fc;
            }
            catch (Exception e)
            {
                e.Log();
            }
        }
        
        /// <summary>
        /// Handles names containing "Hyperlink_". A name whose range has no hyperlink is queued for
        /// deletion. Names that also contain "JNL_" are matched to adjustments by sequence number
        /// and their link text is refreshed.
        /// </summary>
        public static void DoNamedRangeJournals(IWorkbook workbook)
        {
            List<string> namedRangesToDelete = new List<string>();
            foreach (IName name in workbook.Names)
            {
                if (name.RefersToRange != null)
                {
                    if (name.Name.Contains("Hyperlink_"))
                    {
                        IRange theRange = name.RefersToRange;
                        if (theRange.Hyperlinks.Count < 1)
                        {
                            namedRangesToDelete.Add(name.Name);
                        }

                        if (name.Name.Contains("JNL_"))
                        {
                            // Takes the text after "_JNL_" as the sequence. For example,
                            // "Hyperlink_JNL_42" yields "42", which is compared with each
                            // adjustment's Seq as a string.
                            string adjustmentSeqString = name.Name.Substring(name.Name.IndexOf("_JNL_") + 5);
                            List<AdjustmentItem> adjList = DXD.COLLECTIONS.AdjustmentCollection.Items.Where(x => x.Seq.ToString().Equals(adjustmentSeqString)).ToList();
                            foreach (AdjustmentItem adj in adjList)
                            {
                                // Builds display text "JNL-AutoNumber-TaxYear". For example,
                                // AutoNumber 3 and TaxYear 2021 give "JNL-3-2021". With several
                                // matches, the last one decides the text.
                                if (theRange.Hyperlinks.Count > 0)
                                {
                                    // ensure the hyperlink text lines up with the adjustment
                                    theRange.Hyperlinks[0].TextToDisplay = "JNL-" + adj.AutoNumber + "-" + adj.TaxYear;
                                }
                            }
                            // With no matching adjustment, the name is queued for deletion. The
                            // first hyperlink is blanked and removed only if its text contains
                            // "JNL-".
                            if (adjList.Count == 0)
                            {
                                // adjustment not found, remove hyperlink
                                namedRangesToDelete.Add(name.Name);
                                if (theRange.Hyperlinks.Count > 0 && 
                                    theRange.Hyperlinks[0].TextToDisplay.Contains("JNL-"))
                                {
                                    theRange.Hyperlinks[0].TextToDisplay = string.Empty;
                                    theRange.Hyperlinks[0].Delete();
                                }
                            }
                        }
                    }
                }
            }
            // Names are deleted after the scan so the Names collection is not changed while it is
            // being enumerated.
            foreach (string nm in namedRangesToDelete)
            {
                workbook.Names[nm].Delete();
            }
        }

        /// <summary>
        /// Each name with an unmerged range loses its conditional formats. When enabled, it gets an
        /// always-true LightUp hatch whose colour depends on the name. Merged ranges are skipped,
        /// and one failing name does not stop the rest.
        /// </summary>
        public static void DoNamedRangeConditionalFormatting(IWorkbook workbook, bool namedRangeConditionalFormattingEnabled)
        {
            foreach (IName name in workbook.Names)
            {
                if (name.RefersToRange != null)
                {
                    if (!name.RefersToRange.MergeCells)
                    {
                        try
                        {
                            IFormatConditions names = name.RefersToRange.FormatConditions;

                            names.Delete();
                            if (namedRangeConditionalFormattingEnabled)
                            {
                                IFormatCondition con = names.Add(FormatConditionType.Expression, FormatConditionOperator.Between,
                                    "=OR(ISBLANK(" + name.RefersToRange.Address + ") = false,ISBLANK(" + name.RefersToRange.Address + ") = true)", null);
                                // "Box_" is checked first, so a name such as "Box_Sort" gets the
                                // yellow hatch rather than the "Sort" colour.
                                if (name.Name.Contains("Box_"))
                                {
                                    con.Interior.PatternColor = Color.FromArgb(100, 255, 255, 0);
                                }
                                else
                                {
                                    if (name.Name.Contains("Sort"))
                                    {
                                        con.Interior.PatternColor = Color.FromArgb(255, 255, 204, 153);
                                    }
                                    else
                                    if (name.Name.Contains("Print_Titles"))
                                    {
                                        con.Interior.PatternColor = Colors.Beige;
                                    }
                                    else
                                    {
                                        con.Interior.PatternColor = Color.FromArgb(255, 204, 255, 255);
                                    }
                                }
                                con.Interior.Pattern = Pattern.LightUp;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matching is case-sensitive and the first match wins in the order listed. A path that
        /// matches none gives NONE.
        /// </summary>
        public static EnumsClass.SPREAD_TYPES GetSpreadType(string path)
        {
            // Prefixing a backslash lets a path that starts with the folder name, such as "Audit
            // Programs\x.xlsx", still match "\Audit Programs\".
            if (!path.StartsWith("\\"))
            {
                path = "\\" + path;
            }
            if (path.Contains("\\Audit Programs\\"))
            {
                return EnumsClass.SPREAD_TYPES.AUDIT_PROGRAMS;
            }
            else if (path.Contains("\\Financial Data\\"))
            {
                return EnumsClass.SPREAD_TYPES.FINANCIALS;
            }
            else if (path.Contains("\\Lead Schedules\\"))
            {
                return EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES;
            }
            else if (path.Contains("\\Documents\\"))
            {
                return EnumsClass.SPREAD_TYPES.DOCUMENTS;
            }
            else
            {
                return EnumsClass.SPREAD_TYPES.NONE;
            }
        }

        /// <summary>
        /// Highlights the cell of each note whose FilePath occurs in relativeFilePath and whose
        /// RefersTo is set. The highlight is a yellow LightDown hatch with no border.
        /// </summary>
        public static void DoNoteCells(IWorkbook workbook, string relativeFilePath)
        {
            workbook.WorkbookSet.GetLock();
            foreach (NoteItem ni in DXD.COLLECTIONS.NoteCollection.Items)
            {
                try
                {
                    if (relativeFilePath.Contains(ni.FilePath) && !string.IsNullOrEmpty(ni.RefersTo))
                    {
                        // 'Repeat Sequencing'!$A$1
                        string worksheetName = ni.RefersTo.Substring(0, ni.RefersTo.IndexOf("!"));
                        string addressOfCell = ni.RefersTo.Substring(ni.RefersTo.IndexOf("!") + 1);
                        IRange range = workbook.Worksheets[worksheetName].Cells[addressOfCell];
                        IFormatConditions notes = range.Cells.FormatConditions;
                        // The highlight is added only while the cell has fewer than three
                        // conditions, which stops repeated calls from stacking them without limit.
                        if (notes.Count < 3)
                        {
                            IFormatCondition con = notes.Add(FormatConditionType.Expression, FormatConditionOperator.Between,
                                "=OR(ISBLANK(" + range.Cells.Address + ") = false,ISBLANK(" + range.Cells.Address + ") = true)", null);

                            con.Interior.PatternColor = Colors.Yellow;
                            con.Interior.Pattern = Pattern.LightDown;
                            con.Borders.LineStyle = LineStyle.None;
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Log();
                    // An error is logged and stops the loop, so notes after the failing one are
                    // not processed.
                    break;
                }
            }
            workbook.WorkbookSet.ReleaseLock();
        }

        /// <summary>
        /// Clears all contents and formats of the FinData, CoData and SmartDocs sheets, each only
        /// if it exists.
        /// </summary>
        public static void ClearDynamicWorksheets(IWorkbook workbook)
        {
            if (workbook.Worksheets["FinData"] != null)
            {
                workbook.Worksheets["FinData"].Cells.Clear();
            }
            if (workbook.Worksheets["CoData"] != null)
            {
                workbook.Worksheets["CoData"].Cells.Clear();
            }
            if (workbook.Worksheets["SmartDocs"] != null)
            {
                workbook.Worksheets["SmartDocs"].Cells.Clear();
            }
        }

        /// <summary>
        /// Deletes names that start with INFO_, SV_ or UPDATE_, or that contain BAHTTEXT, ignoring
        /// case. UPDATE_TAXRATE is the one UPDATE_ name kept. Deletions wait until the scan ends.
        /// </summary>
        public static void RemoveNamedRangesWorkbook(IWorkbook workbook)
        {
            List<string> deletes = new List<string>();
            foreach (IName name in workbook.Names)
            {
                if (name.Name.ToUpper().StartsWith("INFO_"))
                {
                    deletes.Add(name.Name);
                }
                else if (name.Name.ToUpper().StartsWith("SV_"))
                {
                    deletes.Add(name.Name);
                }
                else if (name.Name.ToUpper().StartsWith("UPDATE_") && !name.Name.ToUpper().Equals("UPDATE_TAXRATE"))
                {
                    deletes.Add(name.Name);
                }
                else if (name.Name.ToUpper().Contains("BAHTTEXT"))
                {
                    deletes.Add(name.Name);
                }
            }
            foreach (string s in deletes)
            {
                workbook.Names[s].Delete();
            }
        }

        /// <summary>
        /// Turns an A1-style address into row and column and sets the formula unconditionally
        /// through the advanced IValues interface.
        /// </summary>
        public static void ReplaceFormula(IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, string cellAddress, string formula)
        {
            SetFormula(worksheet, worksheetValues, worksheet.Cells[cellAddress].Row, worksheet.Cells[cellAddress].Column, formula);
        }

        public static void SetFormula(IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, int row, int column, string formula)
        {
            worksheetValues.SetFormula(row, column, formula);
        }

        /// <summary>
        /// Address-based form of the conditional replace below.
        /// </summary>
        public static void ReplaceFormula(IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, string cellAddress, string oldFormula, string newFormula)
        {
            ReplaceFormula(worksheet, worksheetValues, worksheet.Cells[cellAddress].Row, worksheet.Cells[cellAddress].Column, oldFormula, newFormula);
        }

        /// <summary>
        /// Writes newFormula only when the cell's current formula string equals oldFormula exactly.
        /// Any difference in text leaves the cell unchanged.
        /// </summary>
        public static void ReplaceFormula(IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, int row, int column, string oldFormula, string newFormula)
        {
            if (worksheet.Cells[row, column].Formula.Equals(oldFormula))
            {
                worksheetValues.SetFormula(row, column, newFormula);
            }
        }
    }
}
