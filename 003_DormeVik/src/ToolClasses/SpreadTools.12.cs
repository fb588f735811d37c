/*
 * Rebuilds the Lead worksheet of a SpreadsheetGear workbook as a lead schedule. It first refreshes
 * the LeadData sheet's list of lead names, then writes the title block, sign-off cells, a header
 * row and per-column indicator formulas. After that come one block of account rows per lead with a
 * subtotal row, a grand-total row, a light-blue spacer band and a tick-mark legend. Account
 * figures come from a map-sum dictionary built from the year's accounts and trial balance, fetched
 * per lead name through GetLeadData. Labels written on one run (the grand-total caption and the "=
 * None" legend entry) locate the spacer band on the next, and the LeadLegend workbook name
 * redefined over the legend feeds the tick-mark drop-downs.
 */
using System;
using System.Linq;
using DormeVik.Classes;
using DormeVik.Classes.Arguments;
using DormeVik.Classes.Common;
using DormeVik.Classes.ToolClasses;
using DranoVex;
using DranoVex.Views;
using DormeVik.Extensions;
using SpreadsheetGear;
using SpreadsheetGear.Shapes;


namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {

        /// <summary>
        /// Rebuilds the Lead sheet in place from the args' workbook, settings and collections and
        /// returns nothing; failures show up only through the logged exception. Rows and columns
        /// are addressed zero-based throughout, so row index 11, where account rows begin, is row
        /// 12 in A1 terms, which is why the indicator formulas written below start their ranges at
        /// 12.
        /// </summary>
        public static void LoadLead(LoadLeadDataArgs leadLeadDataArgs)
        {
            // The rebuild deletes and adds a workbook-level name and changes sheet visibility, so
            // it is skipped entirely, without any logging, while the workbook structure is
            // protected.
            if (!leadLeadDataArgs.Workbook.ProtectStructure)
            {
                // The calculation mode is saved before it is changed so the finally block can put
                // back whatever the caller had, whether the run completes, returns early or
                // throws.
                var calculationMode = leadLeadDataArgs.Workbook.WorkbookSet.Calculation;
                // Manual mode stops each of the many cell writes below from recalculating
                // dependent formulas while the sheet is being rebuilt.
                leadLeadDataArgs.Workbook.WorkbookSet.Calculation = SpreadsheetGear.Calculation.Manual;

                // Everything below runs inside this try, so the early returns for missing sheets
                // also pass through the finally block that restores the calculation mode.
                try
                {
                    // Zero-based column positions for the title block, the sign-off captions, the
                    // sign-off values, the legend marks and the legend descriptions. These
                    // defaults apply to every locale except Arabic, which moves them toward the
                    // right-hand side.
                    var localeColumn = 2;
                    var localeClerkColumn = 8;
                    var localeClerkSignColumn = 10;
                    var tickMarkColumn = 2;
                    var tickDescriptionColumn = 3;

                    // The locale is compared as an exact string, so any other spelling or casing
                    // gets the left-to-right positions above. The same exact test recurs for the
                    // Arabic title formulas, the legend text, the final alignment and the number
                    // localisation.
                    if (leadLeadDataArgs.CompanySettings.Locale == "Arabic")
                    {
                        localeColumn = 15;  // col P
                        localeClerkColumn = 9;    // col I
                        localeClerkSignColumn = 7; // col G
                        tickMarkColumn = 15; // col P
                        tickDescriptionColumn = 14; // col O
                    }


                    // get localized headings
                    var localizedHeadingIndexes = LocalizationTools.LeadScheduleColumnIndexes(leadLeadDataArgs.CompanySettings.Locale);

                    // get localized dictionary
                    var localeData =
                        LocalizationTools.LocalizationDictionary(leadLeadDataArgs.CompanySettings.Locale);



                    // sheetRow is the next Lead-sheet row to write and starts at index 11, below
                    // the header row at index 9 and the gap at index 10. accountCount counts
                    // account rows since the last blank LeadData row and helps find where a lead's
                    // subtotal range starts; nameCount counts consecutive blank LeadData rows and
                    // ends the schedule loop.
                    var sheetRow = 11;
                    var accountCount = 0;
                    var nameCount = 0;

                    // Both sheets are fetched by fixed name from the workbook's worksheet
                    // collection; the Contains checks below decide whether the method continues,
                    // so a missing sheet ends the run quietly.
                    var workSheets = leadLeadDataArgs.Workbook.Worksheets;

                    var leadWorkSheet = workSheets["Lead"];
                    var leadDataWorkSheet = workSheets["LeadData"];




                    // if we don't have a lead worksheet, return
                    if (!leadLeadDataArgs.Workbook.Sheets.Contains(leadDataWorkSheet))
                    {
                        return;
                    }

                    // LeadData is made visible before the Lead sheet is checked, so a workbook
                    // that has LeadData but no Lead sheet is still left with LeadData shown.
                    leadDataWorkSheet.Visible = SheetVisibility.Visible;

                    // Without a Lead sheet the method returns before LeadData is refreshed or
                    // anything is written.
                    if (!leadLeadDataArgs.Workbook.Sheets.Contains(leadWorkSheet))
                    {
                        return;
                    }

                    // get the file number prefix from the file name
                    var fileNumber = FileTools.GetFileNumberPrefix(leadLeadDataArgs.Workbook.FullName, false);

                    // This dictionary is read twice: it is passed with each lead name to
                    // GetLeadData to fetch the lead's account rows, and in the FinancialsPlus
                    // branch it is looked up by the lead's MapNumber for summed Final, Interim and
                    // Prior values.
                    var leadDataDictionary = TrialBalanceWorker.GetMapSumDictionary(leadLeadDataArgs.AccountsInYearCollection, leadLeadDataArgs.TrialBalanceCollection);

                    // populate the LeadData sheet with the lead data tied to the file number
                    if (leadLeadDataArgs.AccountMapLeadsDictionary.Count > 0)
                    {
                        // When the args carry account-map leads, LeadData is always cleared and
                        // rebuilt from them. If no entry exists for this file number it stays
                        // empty, and the schedule loop then writes no account rows.
                        leadDataWorkSheet.Cells.Clear();
                        // The key is the prefix FileTools.GetFileNumberPrefix returns for the
                        // workbook's full path; no matching key leaves LeadData empty after the
                        // clear.
                        if (LeadSchedulesWorker.GetLeadScheduleAccountsFromAccountMapLeads(leadLeadDataArgs.AccountMapLeadsDictionary).TryGetValue(fileNumber, out var leadDataItems))
                        {
                            PopulateLeadData(leadDataWorkSheet, leadDataItems);
                        }
                    }
                    else
                    {
                        var framework = leadLeadDataArgs.CompanySettings.Framework;
                        // Without account-map leads the external database is consulted only when
                        // LeadData's used range is a single cell, as it is for an empty or
                        // one-cell sheet. A LeadData sheet that already holds a lead list is kept
                        // as it stands, so its existing rows drive the schedule.
                        if (leadDataWorkSheet.UsedRange.RowCount == 1 && leadDataWorkSheet.UsedRange.ColumnCount == 1)
                        {
                            if (LeadSchedulesWorker.GetLeadScheduleAccountsFromExternalDatabase(framework).TryGetValue(fileNumber, out var leadDataItems))
                            {
                                PopulateLeadData(leadDataWorkSheet, leadDataItems);
                            }
                        }
                    }

                    // Despite its name this holds a row index: the row of the previous run's
                    // grand-total line. The value 10 is only a placeholder, read only when
                    // trialBalanceFound is true, by which time it has been replaced.
                    var trialBalanceFoundColumn = 10;


                    var trialBalanceFound = false;
                    // The text compared is built the same way as the grand-total caption written
                    // near the end of this method: a leading space, the localized "Grand Totals"
                    // and a colon plus space. Changing one without the other stops the previous
                    // layout's grand-total row from being found. The scan stops one short of the
                    // used row count.
                    for (var dataSheetRow = 0; dataSheetRow < leadWorkSheet.UsedRange.RowCount - 1; dataSheetRow++)
                    {
                        if (leadWorkSheet.Cells[dataSheetRow, localizedHeadingIndexes.IndexOf("NAME")].Value != null &&
                            leadWorkSheet.Cells[dataSheetRow, localizedHeadingIndexes.IndexOf("NAME")].Value.ToString() == " " + LocalizationTools.LocalizedText(localeData, "Grand Totals", "") + ": ")
                        {
                            trialBalanceFound = true;
                            trialBalanceFoundColumn = dataSheetRow;
                            break;
                        }

                    }


                    var leadTotalFound = 0;
                    var footerFound = false;
                    // The second scan looks in the NAME column for the first "= None" cell, the
                    // text the non-Arabic legend writes for its first entry. Its row bounds the
                    // search for the spacer band; when nothing matches, the used row count is the
                    // bound instead.
                    for (var nextDataSheetRow = 0; nextDataSheetRow < leadWorkSheet.UsedRange.RowCount - 1; nextDataSheetRow++)
                    {
                        if (leadWorkSheet.Cells[nextDataSheetRow, localizedHeadingIndexes.IndexOf("NAME")].Value != null && leadWorkSheet.Cells[nextDataSheetRow, localizedHeadingIndexes.IndexOf("NAME")].Value.ToString() == "= None")
                        {
                            footerFound = true;
                            leadTotalFound = nextDataSheetRow;
                            break;
                        }
                    }

                    // The previous run's spacer band lies between the old grand-total row and the
                    // old legend. The search starts one row below the grand-total line, or at
                    // index 10 when none was found, and stops before the row just above the None
                    // entry, or before the used row count.
                    var startSheetRow = 10;

                    if (trialBalanceFound)
                    {
                        startSheetRow = trialBalanceFoundColumn + 1;
                    }

                    var endSheetRow = leadWorkSheet.UsedRange.RowCount;

                    if (footerFound)
                    {
                        endSheetRow = leadTotalFound - 1;
                    }

                    var previewColumn = -1;
                    var lastPreviewColumn = -1;

                    if (startSheetRow < endSheetRow)
                    {
                        // A row belongs to the band when its column B cell (index 1) is filled
                        // light blue or light yellow; only the first and last such rows are kept.
                        // Rows between them need not be coloured, so an uncoloured row inside that
                        // span is carried along too. previewColumn and lastPreviewColumn are row
                        // indexes despite their names, and -1 means none was found.
                        for (var testCol = startSheetRow; testCol < endSheetRow; testCol++)
                        {
                            if (leadWorkSheet.Cells[testCol, 1].Interior.Color ==
                                Colors.LightBlue ||
                                leadWorkSheet.Cells[testCol, 1].Interior.Color ==
                                Colors.LightYellow)
                            {
                                if (previewColumn < 0)
                                {
                                    previewColumn = testCol;
                                }

                                if (testCol > lastPreviewColumn)
                                {
                                    lastPreviewColumn = testCol;
                                }
                            }
                        }
                    }



                    var actionRemovePreviews = false;
                    var previewInsertSheetRow = 0;

                    if (previewColumn > -1 && lastPreviewColumn > -1)
                    {
                        // The band is preserved only when it spans at least three rows, since
                        // first+1 <= last-1 means last-first >= 2. For example, band rows 40 to 44
                        // give previewInsertSheetRow = 44-40+1 = 5. A band of only rows 40 and 41
                        // fails the test, and a fresh five-row band is drawn later instead.
                        if (previewColumn + 1 <= lastPreviewColumn - 1)
                        {
                            actionRemovePreviews = true;
                            previewInsertSheetRow = lastPreviewColumn - previewColumn + 1;

                            // The band's cells in columns A to U (indexes 0 to 20) are parked at
                            // the top of columns indexed 20 to 40 before the sheet's formatting is
                            // wiped and the schedule is rewritten over the old rows. The parked
                            // block is copied back under the new grand totals and its parking area
                            // is then cleared. Anything already in that top-right area is
                            // overwritten here.
                            leadWorkSheet.Cells[previewColumn, 0, lastPreviewColumn, 20]
                                .Copy(leadWorkSheet.Cells[0, 20, previewInsertSheetRow, 40], PasteType.All,
                                    PasteOperation.None, false, false);
                        }
                    }

                    // Formatting is removed from every cell while values and formulas stay. That
                    // is why the old sign-off formulas can still be read below, and why fills,
                    // fonts, borders and alignment are all reapplied afterwards. Row 0, where the
                    // indicator formulas are rewritten further down, then has columns A to O
                    // emptied.
                    leadWorkSheet.Cells.ClearFormats();
                    leadWorkSheet.Cells[0, 0, 0, 14].ClearContents();

                    // A font name from the args wins; a null or empty one falls back to Calibri.
                    // It is set on the whole sheet range before any cell-level font size or weight
                    // is changed.
                    if (!string.IsNullOrEmpty(leadLeadDataArgs.DefaultFont))
                    {
                        leadWorkSheet.Range.Font.Name = leadLeadDataArgs.DefaultFont;
                    }
                    else
                    {
                        leadWorkSheet.Range.Font.Name = "Calibri";
                    }


                    // An empty string means the default named sign-off formula is written; a
                    // non-empty one is a formula found on the old sheet and written back
                    // unchanged.
                    var clerkFormula = string.Empty;
                    var managerFormula = string.Empty;
                    var partnerFormula = string.Empty;

                    // Only the English layout keeps existing sign-offs; every other locale, Arabic
                    // included, always gets the default clerk_signoff, manager_signoff and
                    // partner_signoff formulas. Rows 3, 4 and 5 are read first in the
                    // ADJUSTMENTS_REFERENCE column and then in the FINAL column.
                    if (leadLeadDataArgs.CompanySettings.Locale == "English")
                    {

                        // this preserves previous non-local clerk, manager and partner signoffs
                        if (!string.IsNullOrEmpty(leadWorkSheet.Cells[3, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula) && leadWorkSheet.Cells[3, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula != "=clerk_signoff")
                        {
                            // A cell counts as a custom sign-off only when its formula is
                            // non-empty and differs from the default text; a cell still holding
                            // =clerk_signoff leaves clerkFormula empty, so the default is written
                            // again.
                            clerkFormula = leadWorkSheet.Cells[3, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula;
                        }

                        if (!string.IsNullOrEmpty(leadWorkSheet.Cells[4, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula) && leadWorkSheet.Cells[4, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula != "=manager_signoff")
                        {
                            managerFormula = leadWorkSheet.Cells[4, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula;
                        }

                        if (!string.IsNullOrEmpty(leadWorkSheet.Cells[5, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula) && leadWorkSheet.Cells[5, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula != "=partner_signoff")
                        {
                            partnerFormula = leadWorkSheet.Cells[5, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Formula;
                        }

                        // The FINAL column is read after ADJUSTMENTS_REFERENCE, so when both hold
                        // a custom formula for the same row, the one from FINAL is kept.
                        if (!string.IsNullOrEmpty(leadWorkSheet.Cells[3, localizedHeadingIndexes.IndexOf("FINAL")].Formula) && leadWorkSheet.Cells[3, localizedHeadingIndexes.IndexOf("FINAL")].Formula != "=clerk_signoff")
                        {
                            clerkFormula = leadWorkSheet.Cells[3, localizedHeadingIndexes.IndexOf("FINAL")].Formula;
                        }

                        if (!string.IsNullOrEmpty(leadWorkSheet.Cells[4, localizedHeadingIndexes.IndexOf("FINAL")].Formula) && leadWorkSheet.Cells[4, localizedHeadingIndexes.IndexOf("FINAL")].Formula != "=manager_signoff")
                        {
                            managerFormula = leadWorkSheet.Cells[4, localizedHeadingIndexes.IndexOf("FINAL")].Formula;
                        }

                        if (!string.IsNullOrEmpty(leadWorkSheet.Cells[5, localizedHeadingIndexes.IndexOf("FINAL")].Formula) && leadWorkSheet.Cells[5, localizedHeadingIndexes.IndexOf("FINAL")].Formula != "=partner_signoff")
                        {
                            partnerFormula = leadWorkSheet.Cells[5, localizedHeadingIndexes.IndexOf("FINAL")].Formula;
                        }

                    }

                    // Rows 0 to 9 across every localized heading column form the title block.
                    // Clearing their contents removes the old title, captions and header texts,
                    // but the sign-off formulas have already been captured above. The range is
                    // fetched again after clearing, and that block is then used for the print
                    // titles and the header fill.
                    var headings = leadWorkSheet.Cells[0, 0, 9, localizedHeadingIndexes.Count - 1];
                    headings.ClearContents();
                    headings = leadWorkSheet.Cells[0, 0, 9, localizedHeadingIndexes.Count - 1];


                    // this should be 1:10 unless we're localized
                    leadWorkSheet.PageSetup.PrintTitleRows = headings.Rows.ToString();
                    // Fill, size and weight are set on the whole block, so every cell in rows 0 to
                    // 9 gets the same pale blue fill, 10-point regular text, before the title cell
                    // is made bold and larger.
                    headings.Interior.Color = Color.FromArgb(255, 198, 217, 241);
                    headings.Font.Size = 10;
                    headings.Font.Bold = false;



                    // write the heading
                    var fileInfo = new System.IO.FileInfo(leadLeadDataArgs.Workbook.Name);

                    // In a consolidation the title column moves one step outward: the default
                    // index 2 becomes 1, and the Arabic index 15 becomes 16. The sign-off caption
                    // and value columns do not shift.
                    if (leadLeadDataArgs.IsConsolidation)
                    {
                        if (leadLeadDataArgs.CompanySettings.Locale == "Arabic")
                        {
                            localeColumn++;
                        }
                        else
                        {
                            localeColumn--;
                        }
                    }

                    // The title is the workbook's name without its extension, shown bold at 16
                    // points in row index 3.
                    leadWorkSheet.Cells[3, localeColumn].Value = System.IO.Path.GetFileNameWithoutExtension(fileInfo.Name);
                    leadWorkSheet.Cells[3, localeColumn].Font.Bold = true;
                    leadWorkSheet.Cells[3, localeColumn].Font.Size = 16;

                    // changing the display to be more aligned with the financials
                    if (leadLeadDataArgs.CompanySettings.Locale == "Arabic")
                    {
                        // The Arabic subtitles are formulas over the workbook names CompanyName,
                        // AccountingPeriod and YearEndDate. Row 5 chooses between two wordings by
                        // testing AccountingPeriod against 12, and formats YearEndDate as day,
                        // full month name and year.
                        leadWorkSheet.Cells[4, localeColumn].Value = "=CompanyName&\"لــــ \"";
                        leadWorkSheet.Cells[5, localeColumn].Value = "=IF(AccountingPeriod<>12,\" للفترة المالية المنتهية في \"&PROPER(TEXT(YearEndDate, \"d mmmm yyyy\")),\"للسنة المالية المنتهية في\"&PROPER(TEXT(YearEndDate, \"d mmmm yyyy\")))";
                    }
                    else
                    {
                        // Row 4 shows CompanyName upper-cased when the Capitalisation name equals
                        // 1. Row 5 joins pieces chosen by Consoli, AccountingPeriod,
                        // ManagementAccounts and OverrideDates. For example, Consoli=1,
                        // AccountingPeriod=6, ManagementAccounts=0 and OverrideDates=0 give
                        // "Consolidated and Separate Financial Statements for the 6 month period
                        // ended " followed by YearEndDate as d mmmm yyyy.
                        leadWorkSheet.Cells[4, localeColumn].Value = "=IF(Capitalisation=1,UPPER(CompanyName),CompanyName)";
                        // With ManagementAccounts=1 both statement-type pieces are empty and "
                        // Management" is added, so the text starts with a space: " Management
                        // Statements for the year ended " when AccountingPeriod is 12 and Consoli
                        // is 0. When OverrideDates=1, OverrideCY is used in place of YearEndDate.
                        leadWorkSheet.Cells[5, localeColumn].Value = "=IF(Consoli=1,\"Consolidated and Separate \",\"\")" +
                                                                     "&IF(AND(AccountingPeriod=12, ManagementAccounts=0),\"Annual Financial\", \"\")" +
                                                                     "&IF(AND(AccountingPeriod<>12, ManagementAccounts=0),\"Financial\", \"\")&IF(ManagementAccounts=1, \" Management\", \"\")" +
                                                                     "&\" Statements \"" +
                                                                     "&\"for the \"" +
                                                                     "&IF(AccountingPeriod<>12,AccountingPeriod&\" month period ended\",\"year ended\")&\" \"" +
                                                                     "&IF(OverrideDates=1, TEXT(OverrideCY, \"d mmmm yyyy\"),  TEXT(YearEndDate,\"d mmmm yyyy\"))";
                    }

                    // The Clerk, Manager and Partner captions for rows 3 to 5 are looked up in the
                    // localized dictionary and placed in the caption column, beside the sign-off
                    // values.
                    leadWorkSheet.Cells[3, localeClerkColumn].Value = LocalizationTools.LocalizedText(localeData, "Clerk", "");
                    leadWorkSheet.Cells[4, localeClerkColumn].Value = LocalizationTools.LocalizedText(localeData, "Manager", "");
                    leadWorkSheet.Cells[5, localeClerkColumn].Value = LocalizationTools.LocalizedText(localeData, "Partner", "");

                    // The sign-off values are left-aligned here for every locale; the Arabic
                    // branch near the end right-aligns rows 3 to 5 of this column again.
                    leadWorkSheet.Cells[3, localeClerkSignColumn].HorizontalAlignment = HAlign.Left;
                    leadWorkSheet.Cells[4, localeClerkSignColumn].HorizontalAlignment = HAlign.Left;
                    leadWorkSheet.Cells[5, localeClerkSignColumn].HorizontalAlignment = HAlign.Left;

                    // Each sign-off row gets either the formula captured from the old English
                    // sheet or its default named formula. For a non-English locale the captured
                    // strings are always empty, so the defaults are written.
                    if (string.IsNullOrEmpty(clerkFormula))
                    {
                        leadWorkSheet.Cells[3, localeClerkSignColumn].Value = "=clerk_signoff";
                    }
                    else
                    {
                        leadWorkSheet.Cells[3, localeClerkSignColumn].Value = clerkFormula;
                    }

                    if (string.IsNullOrEmpty(managerFormula))
                    {
                        leadWorkSheet.Cells[4, localeClerkSignColumn].Value = "=manager_signoff";
                    }
                    else
                    {
                        leadWorkSheet.Cells[4, localeClerkSignColumn].Value = managerFormula;
                    }

                    if (string.IsNullOrEmpty(partnerFormula))
                    {
                        leadWorkSheet.Cells[5, localeClerkSignColumn].Value = "=partner_signoff";
                    }
                    else
                    {
                        leadWorkSheet.Cells[5, localeClerkSignColumn].Value = partnerFormula;
                    }

                    // first clear the schedule lines - in case things moved around
                    var tradeBData = leadWorkSheet.Cells[9, 0, leadWorkSheet.UsedRange.RowCount, 20];

                    // The old schedule area, from row index 9 down to the used row count across
                    // columns A to U, is unmerged and cleared only when MergeCells reads false and
                    // MergeCellsDefined reads true for the block. Otherwise this step leaves the
                    // area as it is.
                    if (!tradeBData.MergeCells && tradeBData.MergeCellsDefined)
                    {
                        tradeBData.Cells.UnMerge();
                        tradeBData.Cells.Clear();
                    }

                    // Every drop-down form control on the sheet is deleted, whoever added it,
                    // because a new drop-down is created over the tick cells of each account row
                    // written below.
                    foreach (IShape shape in leadWorkSheet.Shapes)
                    {
                        if (shape.FormControlType == FormControlType.DropDown)
                        {
                            shape.Delete();
                        }
                    }
                    // The client header caption is filled only for consolidations; otherwise it is
                    // emptied, and when widths are applied the client column gets width 0.
                    if (leadLeadDataArgs.IsConsolidation)
                    {
                        leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("CLIENT")].Value = LocalizationTools.LocalizedText(localeData, "Client", "");
                    }
                    else
                    {
                        leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("CLIENT")].Value = string.Empty;
                    }
                    // Header captions go into row index 9 through SetHeaderCell. Each call
                    // receives the company settings, the localized dictionary, a cell type (TEXT,
                    // NUMERIC or SPECIAL), the target cell and two text keys. Each caption's
                    // column is the position of its heading key in the localized index list.
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.TEXT, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("ACCOUNT")],
                        "Account", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.TEXT, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("NAME")],
                        "Name", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.NUMERIC, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("INTERIM")],
                        "Interim", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.NUMERIC, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("OPENING")],
                        "Opening", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.TEXT, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")],
                        "Ref", "Reference");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.NUMERIC, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("TRANSACTIONS")],
                        "Transactions", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.NUMERIC, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")],
                        "Adjustments", "Adjusting");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.TEXT, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")],
                        "Ref", "Reference");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.NUMERIC, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("FINAL")],
                        "Final", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.TEXT, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("REFERENCE")],
                        "Ref", "Reference");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.SPECIAL, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("TICK")],
                        "Tick", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.SPECIAL, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("TICK2")],
                        "Tick", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.NUMERIC, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("PRIOR")],
                        "Prior", "");
                    SetHeaderCell(leadLeadDataArgs.CompanySettings, localeData, EnumsClass.CELL_TYPES.SPECIAL, leadWorkSheet.Cells[9, localizedHeadingIndexes.IndexOf("CHANGE")],
                        "'% Chg", "% Change");

                    // make column for whether the first entry contains data for the column
                    var theCellRef = string.Empty;
                    // The column letters come from the row-0 cell's address: removing the dollar
                    // signs and the digit 1 leaves only the letters, so $E$1 becomes E. The
                    // formula then counts non-empty cells in E12:E1000, the account-row area, and
                    // shows 1 when any exist and 0 otherwise, in light grey.
                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("CLIENT")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("CLIENT")].Value = "=IF(COUNTA(" + theCellRef + "12:" + theCellRef + "1000)>0, 1, 0)";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("CLIENT")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("ACCOUNT")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("ACCOUNT")].Value = "=IF(COUNTA(" + theCellRef + "12:" + theCellRef + "1000)>0, 1, 0)";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("ACCOUNT")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("INTERIM")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("INTERIM")].Value = "=IF(COUNTA(" + theCellRef + "12:" + theCellRef + "1000)>0, 1, 0)";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("INTERIM")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")].Value = "=IF(COUNTA(" + theCellRef + "12:" + theCellRef + "1000)>0, 1, 0)";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    // Amount columns use a different indicator. ABS(SIGN(SUM(...))) over rows 12
                    // to 10000 gives 1 when the column's total is non-zero and 0 otherwise. A
                    // column whose entries cancel out, such as 500 and -500 with their zero
                    // subtotals, therefore reads 0 even though it holds data.
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Value = "=ABS(SIGN(SUM(" + theCellRef + "12:" + theCellRef + "10000)))";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Value = "=IF(COUNTA(" + theCellRef + "12:" + theCellRef + "1000)>0, 1, 0)";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("REFERENCE")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("REFERENCE")].Value = "=IF(COUNTA(" + theCellRef + "12:" + theCellRef + "1000)>0, 1, 0)";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("REFERENCE")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TICK")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TICK")].Value = "=IF(COUNTA(" + theCellRef + "12:" + theCellRef + "1000)>0, 1, 0)";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TICK")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TICK2")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TICK2")].Value = "=IF(COUNTA(" + theCellRef + "12:" + theCellRef + "1000)>0, 1, 0)";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("TICK2")].Font.Color = Colors.LightGray;

                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("PRIOR")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("PRIOR")].Value = "=ABS(SIGN(SUM(" + theCellRef + "12:" + theCellRef + "10000)))";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("PRIOR")].Font.Color = Colors.LightGray;

                    // PRIOR2 receives an indicator; OPENING, ADJUSTMENTS, FINAL and NAME are left
                    // without one.
                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("PRIOR2")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("PRIOR2")].Value = "=ABS(SIGN(SUM(" + theCellRef + "12:" + theCellRef + "10000)))";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("PRIOR2")].Font.Color = Colors.LightGray;


                    theCellRef = leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("CHANGE")].Address.Replace("$", string.Empty).Replace("1", string.Empty);
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("CHANGE")].Value = "=ABS(SIGN(SUM(" + theCellRef + "12:" + theCellRef + "10000)))";
                    leadWorkSheet.Cells[0, localizedHeadingIndexes.IndexOf("CHANGE")].Font.Color = Colors.LightGray;


                    // column widths are set according to pre-determined widths
                    // user can resize and autofit if required
                    if (leadLeadDataArgs.LoadedFromMenu != string.Empty)
                    {
                        // Formats and fixed widths are applied only when LoadedFromMenu is not the
                        // empty string, a test that a null value also passes. The three reference
                        // columns get a two-decimal format, the amount columns take the format
                        // string from the args, and the change column shows whole percentages, so
                        // 0.2 displays as 20%.
                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("REFERENCE")].EntireColumn.
                                      NumberFormat = "0.00";

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")].EntireColumn.
                                      NumberFormat = "0.00";

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].EntireColumn.
                                      NumberFormat = "0.00";

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("INTERIM")].EntireColumn.
                                      NumberFormat = leadLeadDataArgs.NumberFormat;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("OPENING")].EntireColumn.
                                      NumberFormat = leadLeadDataArgs.NumberFormat;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].EntireColumn.
                                      NumberFormat = leadLeadDataArgs.NumberFormat;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].EntireColumn.
                                      NumberFormat = leadLeadDataArgs.NumberFormat;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("FINAL")].EntireColumn.
                                      NumberFormat = leadLeadDataArgs.NumberFormat;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("PRIOR")].EntireColumn.
                                      NumberFormat = leadLeadDataArgs.NumberFormat;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("CHANGE")].EntireColumn.
                                      NumberFormat = "0%";

                        // Column A is narrowed to width 2 in every locale.
                        leadWorkSheet.Cells.Columns[0, 0].EntireColumn.ColumnWidth = 2;

                        if (leadLeadDataArgs.IsConsolidation)
                        {
                            leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("CLIENT")].EntireColumn.ColumnWidth = 16;
                            leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("ACCOUNT")].EntireColumn.ColumnWidth = 10;
                            leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("NAME")].EntireColumn.ColumnWidth = 21;
                        }
                        else
                        {
                            // Outside a consolidation the client column is hidden by width 0, and
                            // the account column is 12 wide instead of the 10 used in
                            // consolidations.
                            leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("CLIENT")].EntireColumn.ColumnWidth = 0;
                            leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("ACCOUNT")].EntireColumn.ColumnWidth = 12;
                            leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("NAME")].EntireColumn.ColumnWidth = 21;
                        }

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("TICK")].EntireColumn.
                                      ColumnWidth = 7;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("TICK2")].EntireColumn.
                                      ColumnWidth = 7;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("CHANGE")].EntireColumn.
                                      ColumnWidth = 6;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("INTERIM")].EntireColumn.
                                      ColumnWidth = 13;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("OPENING")].EntireColumn.
                                      ColumnWidth = 13;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")].EntireColumn.
                                      ColumnWidth = 8;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].EntireColumn.
                                      ColumnWidth = 13;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].EntireColumn.
                                      ColumnWidth = 13;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].EntireColumn.
                                      ColumnWidth = 8;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("FINAL")].EntireColumn.
                                      ColumnWidth = 13;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("REFERENCE")].EntireColumn.
                              ColumnWidth = 8;

                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("PRIOR")].EntireColumn.
                                      ColumnWidth = 13;

                    }


                    // write the schedule data
                    var subTotalPreTotals = 0.0m;
                    // subTotalPreTotals holds one account's combined figures and subTotalTotal
                    // their running sum for the current lead; both reset at each lead name.
                    // subTotalTotals records, per subtotal written, the row just below it, at slot
                    // subTotalIndex. With 1000 slots, a 1001st subtotal makes SetValue throw,
                    // which ends the run through the outer catch. subTotalsStartCount is the first
                    // row of the current lead's block.
                    var subTotalTotal = 0.0m;
                    var subTotalTotals = new int[1000];
                    var subTotalIndex = 0;
                    var subTotalsStartCount = 0;

                    // Grand-total accumulators. Each adds the rounded amount exactly as it was
                    // written to a row, so the grand totals match the visible figures. They grow
                    // only in the menu branch, and only for the columns that branch writes.
                    var interimTotal = 0.0m;
                    var openingTotal = 0.0m;
                    var adjustmentsTotal = 0.0m;
                    var transactionsTotal = 0.0m;
                    var finalTotal = 0.0m;
                    var priorTotal = 0.0m;

                    // Each LeadData row is either a lead name in column A, optionally with a DEBIT
                    // or CREDIT marker in column B, or blank. The loop runs up to LeadData's used
                    // row count but can stop earlier on blank rows.
                    for (var nextLeadDataSheetRow = 0;
                         nextLeadDataSheetRow < leadDataWorkSheet.UsedRange.RowCount;
                         nextLeadDataSheetRow++)
                    {
                        // nameCount reaches 3 after three consecutive blank rows, and the next
                        // pass breaks; any named row in between resets it to 0. For example, with
                        // names in rows 0 to 5 and rows 6 to 8 blank, the loop stops on reaching
                        // row 9, even if later rows hold names.
                        if (nameCount > 2)
                        {
                            break;
                        }

                        if (leadDataWorkSheet.Cells[nextLeadDataSheetRow, 0].Value != null)
                        {
                            nameCount = 0;
                            subTotalTotal = 0;
                            subTotalPreTotals = 0;

                            var leadValue = false;

                            // The lead name is column A's text. It is used to fetch the lead's
                            // account rows and again in the "Totals for" caption of the lead's
                            // subtotal.
                            var leadName = leadDataWorkSheet.Cells[nextLeadDataSheetRow, 0].Value.ToString();

                            // A null result means the lead has no account data; it is skipped with
                            // no rows, no subtotal and no separator row.
                            var leadTbItems = GetLeadData(leadDataDictionary, leadName);

                            if (leadTbItems != null)
                            {
                                // Each row of the lead's data becomes one Lead-sheet row, plus one
                                // more when it carries a note. sheetRow is advanced once per
                                // account at the bottom of this loop, so the branches that skip an
                                // account step it back first.
                                foreach (var tbi in leadTbItems.Rows)
                                {
                                    // accountCount counts every account seen and is reduced again
                                    // when an all-zero account is dropped, so sheetRow -
                                    // accountCount points back to the first row of the block when
                                    // the first subtotal's range is worked out.
                                    accountCount++;

                                    // There are two modes. With LoadedFromMenu set, accounts are
                                    // filtered by sign, totals accumulated, references hyperlinked
                                    // and tick-mark drop-downs created. With it empty, every
                                    // account is written as it stands in the else branch further
                                    // down, and leadValue stays false, so no lead subtotal is
                                    // written.
                                    if (leadLeadDataArgs.LoadedFromMenu != string.Empty)
                                    {
                                        // The six figures (opening, interim, adjustments, final,
                                        // prior and prior2) are summed unrounded into one value
                                        // per account and added to the lead's running sum. An
                                        // account later skipped by its debit or credit side has
                                        // this amount taken back out.
                                        subTotalPreTotals = 0;
                                        subTotalPreTotals += tbi.OpeningBalance;
                                        subTotalPreTotals += tbi.Interim;
                                        subTotalPreTotals += tbi.Adjustments;
                                        subTotalPreTotals += tbi.Final;
                                        subTotalPreTotals += tbi.Prior;
                                        subTotalPreTotals += tbi.Prior2;

                                        subTotalTotal += subTotalPreTotals;

                                        // An account is shown only when one of opening,
                                        // adjustments, final, interim, prior interim or prior is
                                        // non-zero. Transactions and prior2 are not part of this
                                        // test, so an account whose only non-zero figure is
                                        // transactions, say 250, is dropped here before the debit
                                        // and credit rules run.
                                        if (tbi.OpeningBalance != 0 ||
                                            tbi.Adjustments != 0 ||
                                            tbi.Final != 0 ||
                                            tbi.Interim != 0 ||
                                            tbi.PriorInterim != 0 ||
                                            tbi.Prior != 0)
                                        {

                                            // Any account passing the non-zero test marks the lead
                                            // as having values, even when the side rules then hide
                                            // that account, so the lead still gets a subtotal row.
                                            leadValue = true;

                                            var showOpening = false;
                                            var showInterim = false;
                                            var showPrior = false;
                                            var showPrior2 = false;

                                            // The side defaults to ALL. Column B of the lead's
                                            // LeadData row is upper-cased and searched; because
                                            // CREDIT is tested after DEBIT, a marker containing
                                            // both words, such as "DEBIT/CREDIT", ends up as
                                            // CREDIT.
                                            var leadAmountType = EnumsClass.LEAD_AMOUNT_TYPES.ALL;
                                            var typeColumn = string.Empty;

                                            if (leadDataWorkSheet.Cells[nextLeadDataSheetRow, 1].Value != null)
                                            {
                                                typeColumn = leadDataWorkSheet.Cells[nextLeadDataSheetRow, 1].Value.ToString();
                                            }

                                            if (typeColumn.ToUpper().ToString().Contains("DEBIT"))
                                            {
                                                leadAmountType = EnumsClass.LEAD_AMOUNT_TYPES.DEBIT;
                                            }

                                            if (typeColumn.ToUpper().ToString().Contains("CREDIT"))
                                            {
                                                leadAmountType = EnumsClass.LEAD_AMOUNT_TYPES.CREDIT;
                                            }

                                            // force the C & N leads to use the summed lead values
                                            if (leadLeadDataArgs.CompanySettings.FinancialsPlusSettings.FinancialsPlus &&
                                                (leadTbItems.MapNumber.StartsWith("c", StringComparison.CurrentCultureIgnoreCase) || leadTbItems.MapNumber.StartsWith("n", StringComparison.CurrentCultureIgnoreCase)))
                                            {
                                                // With FinancialsPlus on and a map number starting
                                                // with c or n in either case, the side test uses the
                                                // lead's summed map values rather than the account's
                                                // own, so all accounts of such a lead are shown or
                                                // hidden together. Final governs the opening,
                                                // adjustments and final columns, and prior2 is not
                                                // enabled here. If the map number is absent from the
                                                // dictionary, all flags stay false.
                                                if (leadDataDictionary.TryGetValue(leadTbItems.MapNumber, out var successDictMapSum))
                                                {
                                                    switch (leadAmountType)
                                                    {
                                                        case EnumsClass.LEAD_AMOUNT_TYPES.DEBIT:
                                                            {
                                                                showOpening = successDictMapSum.Final > 0;
                                                                showInterim = successDictMapSum.Interim > 0;
                                                                showPrior = successDictMapSum.Prior > 0;


                                                                break;
                                                            }
                                                        case EnumsClass.LEAD_AMOUNT_TYPES.CREDIT:
                                                            {
                                                                showOpening = successDictMapSum.Final < 0;
                                                                showInterim = successDictMapSum.Interim < 0;
                                                                showPrior = successDictMapSum.Prior < 0;


                                                                break;
                                                            }
                                                        case EnumsClass.LEAD_AMOUNT_TYPES.ALL:
                                                            {
                                                                showOpening = true;
                                                                showPrior = true;
                                                                showInterim = true;
                                                                break;
                                                            }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // take out data that shouldn't be there first!
                                                switch (leadAmountType)
                                                {
                                                    // A debit account shows its opening, adjustments and
                                                    // final amounts when final is positive, or final is
                                                    // zero and opening positive, or both are zero and
                                                    // transactions positive. For example, final 0,
                                                    // opening 0 and transactions 150 is shown; final -20
                                                    // with opening 300 is not, because a non-zero final
                                                    // decides alone. Prior and interim are judged by
                                                    // their own sign.
                                                    case EnumsClass.LEAD_AMOUNT_TYPES.DEBIT:
                                                        {
                                                            if (tbi.Final > 0)
                                                            {
                                                                showOpening = true;
                                                            }
                                                            else if (tbi.Final == 0 && tbi.OpeningBalance > 0)
                                                            {
                                                                showOpening = true;
                                                            }
                                                            else if (tbi.Final == 0 && tbi.OpeningBalance == 0 && tbi.Transactions > 0)
                                                            {
                                                                showOpening = true;
                                                            }

                                                            if (tbi.Prior > 0)
                                                            {
                                                                showPrior = true;
                                                            }

                                                            if (tbi.Interim > 0)
                                                            {
                                                                showInterim = true;
                                                            }

                                                            // Prior2 is considered only for entity types whose
                                                            // upper-cased text contains BIG IFRS. The flag it
                                                            // sets lets a row through the gate below even when
                                                            // no other flag is set.
                                                            if (leadLeadDataArgs.CompanySettings.EntityType.ToUpper().Contains("BIG IFRS"))
                                                            {
                                                                if (tbi.Prior2 > 0)
                                                                {
                                                                    showPrior2 = true;
                                                                }
                                                            }

                                                            break;
                                                        }
                                                    // Credit rules mirror the debit ones with the signs
                                                    // reversed: a negative final, or a zero final with a
                                                    // negative opening, or both zero with negative
                                                    // transactions, shows the opening, adjustments and
                                                    // final columns.
                                                    case EnumsClass.LEAD_AMOUNT_TYPES.CREDIT:
                                                        {
                                                            if (tbi.Final < 0)
                                                            {
                                                                showOpening = true;
                                                            }
                                                            else if (tbi.Final == 0 && tbi.OpeningBalance < 0)
                                                            {
                                                                showOpening = true;
                                                            }
                                                            else if (tbi.Final == 0 && tbi.OpeningBalance == 0 && tbi.Transactions < 0)
                                                            {
                                                                showOpening = true;
                                                            }

                                                            if (tbi.Prior < 0)
                                                            {
                                                                showPrior = true;
                                                            }

                                                            if (tbi.Interim < 0)
                                                            {
                                                                showInterim = true;
                                                            }

                                                            if (leadLeadDataArgs.CompanySettings.EntityType.ToUpper().Contains("BIG IFRS"))
                                                            {
                                                                if (tbi.Prior2 < 0)
                                                                {
                                                                    showPrior2 = true;
                                                                }

                                                            }

                                                            break;
                                                        }
                                                    // With no side marker every column is shown
                                                    // regardless of sign.
                                                    case EnumsClass.LEAD_AMOUNT_TYPES.ALL:
                                                        {
                                                            showOpening = true;
                                                            showPrior = true;
                                                            showInterim = true;
                                                            break;
                                                        }
                                                }
                                            }



                                            // An account with no flag set, which can only happen
                                            // for a DEBIT or CREDIT lead, is skipped through the
                                            // else branch below. For ALL every flag, prior2
                                            // included, is forced on. That also covers the
                                            // FinancialsPlus case where the map number was not
                                            // found and every flag was left false.
                                            if (showOpening || showPrior || showPrior2 || showInterim || leadAmountType == EnumsClass.LEAD_AMOUNT_TYPES.ALL)
                                            {
                                                if (leadAmountType == EnumsClass.LEAD_AMOUNT_TYPES.ALL)
                                                {
                                                    showOpening = true;
                                                    showPrior = true;
                                                    showPrior2 = true;
                                                    showInterim = true;
                                                }

                                                // show the client
                                                if (!string.IsNullOrEmpty(tbi.Client))
                                                {
                                                    // Client and account numbers are written with a
                                                    // leading apostrophe so numeric-looking codes are
                                                    // entered as text.
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("CLIENT")].Value = "'" + tbi.Client;
                                                }

                                                // show the account
                                                if (!string.IsNullOrEmpty(tbi.AccountNo))
                                                {
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ACCOUNT")].Value = "'" + tbi.AccountNo;
                                                }

                                                // show the transactions
                                                leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Value =
                                                    RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Transactions);

                                                // Transactions are written for every shown account,
                                                // whatever the side flags say, and the total adds
                                                // the same rounded value that RoundedAmount returned
                                                // for the cell.
                                                transactionsTotal = transactionsTotal +
                                                                    RoundedAmount(
                                                                        leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                        tbi.Transactions);

                                                // show the reference
                                                // first check if we have a hyperlink - AFS_  or JNL_
                                                if (!string.IsNullOrEmpty(tbi.Reference2))
                                                {
                                                    // Reference2 fills the REFERENCE column. When
                                                    // FileTools.ValidFileInfo returns a file, a
                                                    // hyperlink to the reference string is added.
                                                    // Otherwise a JNL_ reference is matched against the
                                                    // adjustment collection, and any other text is
                                                    // written as a plain value.
                                                    var referenceFileInfo = FileTools.ValidFileInfo(tbi.Reference2);
                                                    if (referenceFileInfo != null)
                                                    {
                                                        var hyperlinks = leadWorkSheet.Hyperlinks;
                                                        if (tbi.Reference2.Contains("AFS_"))
                                                        {
                                                            var displayText = "AFS-" + System.IO.Path.GetFileNameWithoutExtension(referenceFileInfo.Name);
                                                            // For an AFS_ file the link is added only when the
                                                            // full path, taken from its first AFS_ onward,
                                                            // equals the reference exactly. For example, a full
                                                            // path ending in AFS_12.xlsx matches a reference of
                                                            // AFS_12.xlsx and is shown as AFS-AFS_12. A
                                                            // reference that does not match leaves the cell
                                                            // without a link or value.
                                                            if (referenceFileInfo.FullName.Substring(referenceFileInfo.FullName.IndexOf("AFS_")) == tbi.Reference2)
                                                            {
                                                                hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("REFERENCE")], tbi.Reference2, null, null, displayText);
                                                            }
                                                        }
                                                        else if (referenceFileInfo.Name.Contains(" "))
                                                        {
                                                            // Other file names are shown only up to their first
                                                            // space, so "Fixed assets.xlsx" is displayed as
                                                            // "Fixed"; a name without spaces is shown in full,
                                                            // extension included.
                                                            hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("REFERENCE")], tbi.Reference2, null, null, referenceFileInfo.Name.Substring(0, referenceFileInfo.Name.IndexOf(" ")));
                                                        }
                                                        else
                                                        {
                                                            hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("REFERENCE")], tbi.Reference2, null, null, referenceFileInfo.Name);
                                                        }
                                                    }
                                                    else if (tbi.Reference2.Contains("JNL_"))
                                                    {
                                                        // A JNL_ reference links only when its suffix equals
                                                        // an adjustment's Id. The display text is JNL-, the
                                                        // adjustment's auto number, a dash and its tax year.
                                                        // The first match in auto-number order wins; with no
                                                        // match nothing is written to the cell.
                                                        var hyperlinks = leadWorkSheet.Hyperlinks;
                                                        foreach (var adjustmentItem in DXD.COLLECTIONS.AdjustmentCollection.SortedByAutoNumber().Items)
                                                        {
                                                            if (tbi.Reference2 == "JNL_" + adjustmentItem.Id)
                                                            {
                                                                hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("REFERENCE")], tbi.Reference2, null, null, "JNL-" + adjustmentItem.AutoNumber + "-" + adjustmentItem.TaxYear.ToString());
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A reference that is neither a valid file nor a
                                                        // JNL_ reference is written as a plain value.
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("REFERENCE")].Value = tbi.Reference2;
                                                    }
                                                }

                                                // show the opening reference
                                                if (!string.IsNullOrEmpty(tbi.OpeningReference))
                                                {
                                                    // The opening reference follows the same three-way
                                                    // rule as Reference2, writing to the
                                                    // OPENING_REFERENCE column. A file becomes a
                                                    // hyperlink, with the same AFS_ path check and
                                                    // first-word display; a JNL_ reference links to its
                                                    // matching adjustment; anything else is plain text.
                                                    var openingReferenceFileInfo = FileTools.ValidFileInfo(tbi.OpeningReference);
                                                    if (openingReferenceFileInfo != null)
                                                    {
                                                        var hyperlinks = leadWorkSheet.Hyperlinks;
                                                        if (tbi.OpeningReference.Contains("AFS_"))
                                                        {
                                                            var displayText = "AFS-" + System.IO.Path.GetFileNameWithoutExtension(openingReferenceFileInfo.Name);
                                                            if (openingReferenceFileInfo.FullName.Substring(openingReferenceFileInfo.FullName.IndexOf("AFS_")) == tbi.OpeningReference)
                                                            {
                                                                hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")], tbi.OpeningReference, null, null, displayText);
                                                            }
                                                        }
                                                        else if (openingReferenceFileInfo.Name.Contains(" "))
                                                        {
                                                            hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")], tbi.OpeningReference, null, null, openingReferenceFileInfo.Name.Substring(0, openingReferenceFileInfo.Name.IndexOf(" ")));
                                                        }
                                                        else
                                                        {
                                                            hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")], tbi.OpeningReference, null, null, openingReferenceFileInfo.Name);
                                                        }
                                                    }
                                                    else if (tbi.OpeningReference.Contains("JNL_"))
                                                    {
                                                        var hyperlinks = leadWorkSheet.Hyperlinks;
                                                        foreach (var adjustmentItem in DXD.COLLECTIONS.AdjustmentCollection.SortedByAutoNumber().Items)
                                                        {
                                                            if (tbi.OpeningReference == "JNL_" + adjustmentItem.Id)
                                                            {
                                                                hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")], tbi.OpeningReference, null, null, "JNL-" + adjustmentItem.AutoNumber + "-" + adjustmentItem.TaxYear.ToString());
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING_REFERENCE")].Value = tbi.OpeningReference;
                                                    }
                                                }

                                                // show the adjustment reference
                                                if (!string.IsNullOrEmpty(tbi.AdjustmentsReference))
                                                {
                                                    // The adjustments reference follows the same
                                                    // three-way rule again, writing to the
                                                    // ADJUSTMENTS_REFERENCE column.
                                                    var adjustmentsReferenceFileInfo = FileTools.ValidFileInfo(tbi.AdjustmentsReference);
                                                    if (adjustmentsReferenceFileInfo != null)
                                                    {
                                                        var hyperlinks = leadWorkSheet.Hyperlinks;
                                                        if (tbi.AdjustmentsReference.Contains("AFS_"))
                                                        {
                                                            var displayText = "AFS-" + System.IO.Path.GetFileNameWithoutExtension(adjustmentsReferenceFileInfo.Name);
                                                            if (adjustmentsReferenceFileInfo.FullName.Substring(adjustmentsReferenceFileInfo.FullName.IndexOf("AFS_")) == tbi.AdjustmentsReference)
                                                            {
                                                                hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")], tbi.AdjustmentsReference, null, null, displayText);
                                                            }
                                                        }
                                                        else if (adjustmentsReferenceFileInfo.Name.Contains(" "))
                                                        {
                                                            hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")], tbi.AdjustmentsReference, null, null, adjustmentsReferenceFileInfo.Name.Substring(0, adjustmentsReferenceFileInfo.Name.IndexOf(" ")));
                                                        }
                                                        else
                                                        {
                                                            hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")], tbi.AdjustmentsReference, null, null, adjustmentsReferenceFileInfo.Name);
                                                        }
                                                    }
                                                    else if (tbi.AdjustmentsReference.Contains("JNL_"))
                                                    {
                                                        var hyperlinks = leadWorkSheet.Hyperlinks;
                                                        foreach (var adjustmentItem in DXD.COLLECTIONS.AdjustmentCollection.SortedByAutoNumber().Items)
                                                        {
                                                            if (tbi.AdjustmentsReference == "JNL_" + adjustmentItem.Id)
                                                            {
                                                                hyperlinks.Add(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")], tbi.AdjustmentsReference, null, null, "JNL-" + adjustmentItem.AutoNumber + "-" + adjustmentItem.TaxYear.ToString());
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS_REFERENCE")].Value = tbi.AdjustmentsReference;
                                                    }
                                                }


                                                // show the name
                                                if (!string.IsNullOrEmpty(tbi.Name))
                                                {
                                                    leadWorkSheet.Cells[sheetRow,
                                                            localizedHeadingIndexes.IndexOf("NAME")].Value = tbi.Name;
                                                }

                                                // The opening flag controls three columns together:
                                                // opening, adjustments and final are written and
                                                // added to their grand totals only when it is set.
                                                if (showOpening)
                                                {
                                                    // show the opening
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING")].Value =
                                                        RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.OpeningBalance);

                                                    openingTotal = openingTotal +
                                                                   RoundedAmount(
                                                                       leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                       tbi.OpeningBalance);

                                                    // show the adjustments
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Value =
                                                        RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Adjustments);

                                                    adjustmentsTotal = adjustmentsTotal +
                                                                       RoundedAmount(
                                                                           leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                           tbi.Adjustments);

                                                    // show the final
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("FINAL")].Value =
                                                        RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Final);

                                                    finalTotal = finalTotal + RoundedAmount(
                                                                     leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                     tbi.Final);
                                                }

                                                // When the interim flag is set, a non-zero interim
                                                // is written rounded and totalled, while a zero
                                                // interim is written as a literal 0.
                                                if (showInterim)
                                                {
                                                    // show the interim value
                                                    if (tbi.Interim != 0)
                                                    {
                                                        leadWorkSheet.Cells[sheetRow,
                                                                localizedHeadingIndexes.IndexOf("INTERIM")].Value =
                                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                tbi.Interim);
                                                        interimTotal = interimTotal +
                                                                       RoundedAmount(
                                                                           leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                           tbi.Interim);
                                                    }
                                                    else
                                                    {
                                                        leadWorkSheet.Cells[sheetRow,
                                                                localizedHeadingIndexes.IndexOf("INTERIM")].Value =
                                                            0;
                                                    }
                                                }

                                                // TICK and TICK2 hold the position of the chosen
                                                // item in the LeadLegend list that the drop-downs
                                                // show. That list starts with the None row and then
                                                // has one row per tick mark in collection order, so
                                                // 1 means none and the k-th tick mark in the
                                                // collection is position k+1.
                                                var tickMarkExists = false;

                                                //####TICK1

                                                if (leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Value == null)
                                                {
                                                    // An empty tick cell is filled from the account's
                                                    // saved sequence number or Id; an account with
                                                    // neither gets 1, the None entry.
                                                    if (tbi.TickMarkSeq > 0 || !string.IsNullOrWhiteSpace(tbi.TickMarkId))
                                                    {
                                                        int matchSeq = 0;
                                                        int checkSeq = 0;

                                                        // checkSeq is the 1-based position in
                                                        // TickMarkCollection. A match on Seq ends the
                                                        // search; otherwise a matching Id is accepted and,
                                                        // when the account's sequence is 0, copies the
                                                        // collection item's Seq onto the account. For
                                                        // example, with Seq values 5, 7 and 9 and an account
                                                        // sequence of 7, checkSeq ends at 2 and the cell
                                                        // gets 3. With no match the cell gets 1.
                                                        foreach (var tickMarkItem in DXD.COLLECTIONS.TickMarkCollection.Items)
                                                        {
                                                            checkSeq++;
                                                            if (tickMarkItem.Seq == tbi.TickMarkSeq)
                                                            {
                                                                matchSeq = checkSeq;
                                                                break;
                                                            }

                                                            if (!string.IsNullOrWhiteSpace(tbi.TickMarkId) && tickMarkItem.Id == tbi.TickMarkId)
                                                            {
                                                                matchSeq = checkSeq;
                                                                if (tbi.TickMarkSeq == 0) tbi.TickMarkSeq = tickMarkItem.Seq; // in case the number got brought in wrong 
                                                                break;
                                                            }

                                                        }
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Value = matchSeq + 1;
                                                    }
                                                    else
                                                    {
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Value = 1; // use first tick mark as default

                                                    }
                                                    tickMarkExists = true;
                                                }
                                                else
                                                {
                                                    // When the cell already holds something, it counts
                                                    // as a tick only if its text parses as an integer.
                                                    // On a parse failure the cell is left as it is and
                                                    // no drop-down is added for it.
                                                    var tickIntValue = 0;
                                                    tickMarkExists = int.TryParse(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Value.ToString(), out tickIntValue);

                                                    // show sequence number
                                                    if (tickMarkExists)
                                                    {
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Value = tbi.TickMarkSeq;
                                                    }
                                                }

                                                // Once a tick exists, the cell is overwritten with
                                                // the account's raw sequence number, replacing the
                                                // position computed above. Inside the try below, the
                                                // position is written back only when the account
                                                // cell has text. If creating the drop-down throws,
                                                // the raw sequence number stays in the cell.
                                                if (tickMarkExists)
                                                {
                                                    // show the tick mark
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Value = tbi.TickMarkSeq;

                                                    try
                                                    {
                                                        // The drop-down is placed over the tick cell using
                                                        // the window's point positions for its column and
                                                        // row and the cell's own width and height. It is
                                                        // left out of printing and moves and resizes with
                                                        // the cell.
                                                        var thisWindow = leadWorkSheet.WindowInfo;
                                                        var formX = thisWindow.ColumnToPoints(localizedHeadingIndexes.IndexOf("TICK"));
                                                        var formY = thisWindow.RowToPoints(sheetRow);
                                                        var formWidth = leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")]
                                                                            .Width;
                                                        var formHeight = leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")]
                                                            .Height;

                                                        var sharedDropDown =
                                                            leadWorkSheet.Shapes.AddFormControl(
                                                                FormControlType.DropDown, formX, formY, formWidth, formHeight);
                                                        sharedDropDown.PrintObject = false;

                                                        sharedDropDown.Placement = Placement.MoveAndSize;
                                                        var dropDownFormat = sharedDropDown.ControlFormat;

                                                        // Linking the control to the tick cell makes the
                                                        // cell hold the chosen list position. The list comes
                                                        // from the workbook name LeadLegend, which this
                                                        // method deletes and redefines over the new legend
                                                        // after all rows are written.
                                                        dropDownFormat.LinkedCell =
                                                            leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Address;
                                                        dropDownFormat.ListFillRange = "LeadLegend";

                                                        // The position is recomputed only for rows whose
                                                        // account cell shows text, and the search runs only
                                                        // for a positive sequence number. With the sequence
                                                        // still 0, intMatch stays 0 and the cell gets 1, the
                                                        // None entry.
                                                        if (leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ACCOUNT")].Text.Length > 0)
                                                        {
                                                            var intMatch = 0;
                                                            if (tbi.TickMarkSeq > 0)
                                                            {
                                                                int checkSeq = 0;
                                                                foreach (var tickMarkItem in DXD.COLLECTIONS.TickMarkCollection.Items)
                                                                {
                                                                    checkSeq++;
                                                                    if (tickMarkItem.Seq == tbi.TickMarkSeq)
                                                                    {
                                                                        intMatch = checkSeq;
                                                                        break;
                                                                    }
                                                                    if (!string.IsNullOrWhiteSpace(tbi.TickMarkId) && tickMarkItem.Id == tbi.TickMarkId)
                                                                    {
                                                                        if (tbi.TickMarkSeq == 0) tbi.TickMarkSeq = tickMarkItem.Seq;
                                                                        intMatch = checkSeq;
                                                                        break;
                                                                    }

                                                                }
                                                            }
                                                            leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Value = intMatch + 1;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                // The flag is reset so that TICK2 is judged on its
                                                // own cell, independently of TICK.
                                                tickMarkExists = false;

                                                //####TICK2
                                                if (leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")].Value == null)
                                                {
                                                    // TICK2 repeats the TICK handling step for step,
                                                    // using TickMark2Seq, TickMark2Id and the TICK2
                                                    // column, including the default of 1 and the +1
                                                    // offset past the None entry.
                                                    if (tbi.TickMark2Seq > 0 || !string.IsNullOrWhiteSpace(tbi.TickMark2Id))
                                                    {
                                                        int matchSeq = 0;
                                                        int checkSeq = 0;

                                                        foreach (var tickMarkItem in DXD.COLLECTIONS.TickMarkCollection.Items)
                                                        {
                                                            checkSeq++;
                                                            if (tickMarkItem.Seq == tbi.TickMark2Seq)
                                                            {
                                                                matchSeq = checkSeq;
                                                                break;
                                                            }

                                                            if (!string.IsNullOrWhiteSpace(tbi.TickMark2Id) && tickMarkItem.Id == tbi.TickMark2Id)
                                                            {
                                                                matchSeq = checkSeq;
                                                                if (tbi.TickMark2Seq == 0) tbi.TickMark2Seq = tickMarkItem.Seq; // in case the number got brought in wrong 
                                                                break;
                                                            }

                                                        }
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")].Value = matchSeq + 1;
                                                    }
                                                    else
                                                    {
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")].Value = 1; // use first tick mark as default
                                                    }
                                                    tickMarkExists = true;
                                                }
                                                else
                                                {
                                                    var tickIntValue = 0;
                                                    tickMarkExists = int.TryParse(leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")].Value.ToString(), out tickIntValue);

                                                    // show sequence number
                                                    if (tickMarkExists)
                                                    {
                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")].Value = tbi.TickMark2Seq;
                                                    }
                                                }

                                                // As with TICK, the raw second sequence number is
                                                // written first. It is replaced by the list position
                                                // only when the account cell has text and the
                                                // drop-down is created without an error.
                                                if (tickMarkExists)
                                                {
                                                    // show the tick mark
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")].Value = tbi.TickMark2Seq;


                                                    try
                                                    {
                                                        var thisWindow = leadWorkSheet.WindowInfo;
                                                        var formX = thisWindow.ColumnToPoints(localizedHeadingIndexes.IndexOf("TICK2"));
                                                        var formY = thisWindow.RowToPoints(sheetRow);
                                                        var formWidth = leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")]
                                                                            .Width;
                                                        var formHeight = leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")]
                                                            .Height;

                                                        var sharedDropDown =
                                                            leadWorkSheet.Shapes.AddFormControl(
                                                                FormControlType.DropDown, formX, formY, formWidth, formHeight);
                                                        sharedDropDown.PrintObject = false;

                                                        sharedDropDown.Placement = Placement.MoveAndSize;
                                                        var dropDownFormat = sharedDropDown.ControlFormat;

                                                        dropDownFormat.LinkedCell =
                                                            leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")].Address;
                                                        dropDownFormat.ListFillRange = "LeadLegend";

                                                        if (leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ACCOUNT")].Text.Length > 0)
                                                        {
                                                            var intMatch = 0;

                                                            if (tbi.TickMark2Seq > 0)
                                                            {
                                                                int checkSeq = 0;
                                                                foreach (var tickMarkItem in DXD.COLLECTIONS.TickMarkCollection.Items)
                                                                {
                                                                    checkSeq++;
                                                                    if (tickMarkItem.Seq == tbi.TickMark2Seq)
                                                                    {
                                                                        intMatch = checkSeq;
                                                                        break;
                                                                    }
                                                                    if (!string.IsNullOrWhiteSpace(tbi.TickMark2Id) && tickMarkItem.Id == tbi.TickMark2Id)
                                                                    {
                                                                        if (tbi.TickMark2Seq == 0) tbi.TickMark2Seq = tickMarkItem.Seq;
                                                                        intMatch = checkSeq;
                                                                        break;
                                                                    }

                                                                }

                                                            }
                                                            leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK2")].Value = intMatch + 1;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }

                                                // show the prior value
                                                if (showPrior)
                                                {
                                                    // Prior is written and totalled only when the prior
                                                    // flag is set. For debit and credit leads that
                                                    // depends on the sign of the prior figure, or, in
                                                    // the FinancialsPlus case, on the sign of the summed
                                                    // map prior.
                                                    leadWorkSheet.Cells[sheetRow,
                                                            localizedHeadingIndexes.IndexOf("PRIOR")].Value =
                                                        RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Prior);
                                                    priorTotal = priorTotal + RoundedAmount(
                                                                     leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                     tbi.Prior);

                                                }

                                                // show the change in %
                                                if (leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("PRIOR")].Value !=
                                                    null &&
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("FINAL")].Value !=
                                                    null &&
                                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("PRIOR")].Value !=
                                                    null)
                                                {
                                                    // The change is final divided by prior, minus one,
                                                    // computed from the cell values as written, so it
                                                    // uses the rounded figures. For example, final 120
                                                    // and prior 100 give 120/100 - 1 = 0.2, displayed as
                                                    // 20%. A prior of zero writes nothing, so there is
                                                    // no division by zero, and the step is also skipped
                                                    // when the PRIOR or FINAL cell is null.
                                                    if (double.Parse(
                                                            leadWorkSheet.Cells[sheetRow,
                                                                localizedHeadingIndexes.IndexOf("PRIOR")].Value.ToString()) !=
                                                        0)
                                                    {
                                                        double resultChange;
                                                        resultChange = double.Parse(
                                                                           leadWorkSheet.Cells[sheetRow,
                                                                               localizedHeadingIndexes.IndexOf("FINAL")].Value.ToString()) /
                                                                       double.Parse(
                                                                           leadWorkSheet.Cells[sheetRow,
                                                                               localizedHeadingIndexes.IndexOf("PRIOR")].Value.ToString());

                                                        resultChange = resultChange - 1;

                                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("CHANGE")].Value = resultChange;
                                                    }
                                                }

                                                //--------------------- notes
                                                if (!string.IsNullOrEmpty(tbi.Note))
                                                {
                                                    // A note takes its own row below the account.
                                                    // sheetRow and accountCount are both advanced so
                                                    // that sheetRow - accountCount still points at the
                                                    // block's first row. The caption Note: goes in the
                                                    // account column and the note text in the name
                                                    // column; columns D to G (indexes 3 to 6) are
                                                    // coloured blue and merged, and the row height is
                                                    // fitted.
                                                    sheetRow = sheetRow + 1;
                                                    accountCount = accountCount + 1;

                                                    leadWorkSheet.Cells[sheetRow,
                                                        localizedHeadingIndexes.IndexOf("ACCOUNT")].Value = "Note:";

                                                    leadWorkSheet.Cells[sheetRow,
                                                        localizedHeadingIndexes.IndexOf("ACCOUNT")].Font.Color = Colors.Blue;

                                                    var rangeA = leadWorkSheet.Cells[sheetRow, 3,
                                                        sheetRow, 6];

                                                    rangeA.Font.Color = Colors.Blue;

                                                    try
                                                    {
                                                        // A failed merge is ignored, leaving the note cells
                                                        // unmerged.
                                                        rangeA.Cells.Merge();
                                                    }
                                                    catch
                                                    {
                                                        // if it fails, it's not merged
                                                    }

                                                    leadWorkSheet.Cells[sheetRow,
                                                        localizedHeadingIndexes.IndexOf("NAME")].Value = tbi.Note;

                                                    rangeA.EntireRow.AutoFit();

                                                }
                                            }
                                            else
                                            {
                                                // A non-zero account that fails its side test gives
                                                // its row back. sheetRow is stepped back to cancel
                                                // the increment at the bottom of the loop, and the
                                                // account's amount is taken back out of the lead's
                                                // running sum.
                                                sheetRow = sheetRow - 1;
                                                subTotalTotal = subTotalTotal - subTotalPreTotals;
                                            }
                                        }
                                        else
                                        {
                                            // An account whose tested figures are all zero is
                                            // dropped: sheetRow and accountCount are both stepped
                                            // back, so it takes no row and does not count toward
                                            // the block.
                                            sheetRow = sheetRow - 1;
                                            accountCount = accountCount - 1;
                                        }
                                    }
                                    else
                                    {
                                        // Without LoadedFromMenu every account is written as it
                                        // stands, with no sign filtering, hyperlinks, drop-downs
                                        // or grand-total accumulation. The account number and
                                        // Reference go in as plain values, along with the rounded
                                        // amounts.
                                        if (!string.IsNullOrEmpty(tbi.AccountNo))
                                        {
                                            leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ACCOUNT")].Value = tbi.AccountNo;
                                        }

                                        if (!string.IsNullOrEmpty(tbi.Reference))
                                        {
                                            leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("REFERENCE")].Value = tbi.Reference;
                                        }

                                        if (!string.IsNullOrEmpty(tbi.Name))
                                        {
                                            leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("NAME")].Value = tbi.Name;
                                        }

                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("INTERIM")].Value =
                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Interim);

                                        // A zero interim is blanked here after being written,
                                        // whereas the menu branch writes 0.
                                        if (tbi.Interim == 0)
                                        {
                                            leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("INTERIM")].Value =
                                                string.Empty;
                                        }


                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING")].Value =
                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.OpeningBalance);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Value =
                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                tbi.Adjustments);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Value =
                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                tbi.Transactions);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("FINAL")].Value =
                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Final);

                                        // The TICK cell gets the raw sequence number, not a list
                                        // position, and no drop-down is created in this branch.
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TICK")].Value =
                                            tbi.TickMarkSeq;
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("PRIOR")].Value =
                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Prior);

                                        // This per-account figure sums the rounded opening,
                                        // adjustments, final and prior; in this branch it is not
                                        // added to the lead's running sum.
                                        subTotalPreTotals = 0;

                                        subTotalPreTotals = subTotalPreTotals +
                                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                tbi.OpeningBalance);

                                        subTotalPreTotals = subTotalPreTotals +
                                                            RoundedAmount(leadLeadDataArgs.CompanySettings.CurrencyRounding,
                                                                tbi.Adjustments);

                                        subTotalPreTotals = subTotalPreTotals + RoundedAmount(
                                                                leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Final);

                                        subTotalPreTotals = subTotalPreTotals + RoundedAmount(
                                                                leadLeadDataArgs.CompanySettings.CurrencyRounding, tbi.Prior);

                                    }

                                    // Every account moves on to the next row; the skip branches
                                    // above subtract one beforehand, so their row is reused by the
                                    // next account.
                                    sheetRow = sheetRow + 1;

                                }


                                // A subtotal row is written only when at least one of the lead's
                                // accounts passed the non-zero test. That can happen only in the
                                // menu branch, so a lead whose accounts were all zero leaves no
                                // subtotal and no separator row.
                                if (leadValue)
                                {


                                    // The first lead's range starts at sheetRow - accountCount.
                                    // For example, three accounts written from row 11 leave
                                    // sheetRow at 14 and accountCount at 3, so the range starts at
                                    // 11. Later leads use the start row set after the previous
                                    // subtotal.
                                    if (subTotalsStartCount == 0 && sheetRow > accountCount)
                                    {
                                        subTotalsStartCount = sheetRow - accountCount;
                                    }

                                    // When the start equals sheetRow, none of the lead's accounts
                                    // took a row. Moving the start up one makes the range from
                                    // start to sheetRow-1 a single row instead of an inverted one.
                                    if (subTotalsStartCount == sheetRow)
                                    {
                                        subTotalsStartCount = subTotalsStartCount - 1;
                                    }

                                    // write out the totals
                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("NAME")].Value =
                                        (LocalizationTools.LocalizedText(localeData,
                                            "Totals for", "Totals") +
                                         " " + leadDataWorkSheet.Cells[nextLeadDataSheetRow, 0].Value);

                                    // The caption is the localized "Totals for" text, a space and
                                    // the lead name from LeadData column A, shown in bold and
                                    // centred vertically.
                                    leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("NAME")].Font.Bold = true;
                                    leadWorkSheet.Cells[sheetRow,
                                        localizedHeadingIndexes.IndexOf("NAME")].VerticalAlignment = VAlign.Center;


                                    {
                                        // Each subtotal comes from SumOfRange over its own column,
                                        // from the block's start row down to the row just above
                                        // the subtotal. Interim, opening, adjustments,
                                        // transactions, final and prior each get the same bold
                                        // text, double top and bottom borders and vertical
                                        // centring.
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("INTERIM")].Value =
                                            SumOfRange(leadWorkSheet.Cells[subTotalsStartCount, localizedHeadingIndexes.IndexOf("INTERIM"), sheetRow - 1,
                                                localizedHeadingIndexes.IndexOf("INTERIM")].Cells);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("INTERIM")].Font.Bold = true;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("INTERIM")].Borders[
                                                BordersIndex.EdgeTop].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("INTERIM")].Borders[
                                                BordersIndex.EdgeBottom].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                            localizedHeadingIndexes.IndexOf("INTERIM")].VerticalAlignment = VAlign.Center;


                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING")].Value =
                                            SumOfRange(leadWorkSheet.Cells[subTotalsStartCount, localizedHeadingIndexes.IndexOf("OPENING"), sheetRow - 1,
                                                localizedHeadingIndexes.IndexOf("OPENING")].Cells);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING")].Font.Bold = true;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("OPENING")].Borders[
                                                BordersIndex.EdgeTop].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("OPENING")].Borders[
                                                BordersIndex.EdgeBottom].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                            localizedHeadingIndexes.IndexOf("OPENING")].VerticalAlignment = VAlign.Center;


                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Value =
                                            SumOfRange(leadWorkSheet.Cells[subTotalsStartCount, localizedHeadingIndexes.IndexOf("ADJUSTMENTS"),
                                                sheetRow - 1, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Cells);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Font.Bold =
                                            true;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Borders[
                                                BordersIndex.EdgeTop].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Borders[
                                                BordersIndex.EdgeBottom].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                            localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].VerticalAlignment = VAlign.Center;



                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Value =
                                            SumOfRange(leadWorkSheet.Cells[subTotalsStartCount, localizedHeadingIndexes.IndexOf("TRANSACTIONS"), sheetRow - 1,
                                                localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Cells);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Font.Bold =
                                            true;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Borders[
                                                BordersIndex.EdgeTop].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Borders[
                                                BordersIndex.EdgeBottom].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                            localizedHeadingIndexes.IndexOf("TRANSACTIONS")].VerticalAlignment = VAlign.Center;


                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("FINAL")].Value =
                                            SumOfRange(leadWorkSheet.Cells[subTotalsStartCount, localizedHeadingIndexes.IndexOf("FINAL"), sheetRow - 1,
                                                localizedHeadingIndexes.IndexOf("FINAL")].Cells);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("FINAL")].Font.Bold = true;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("FINAL")].Borders[
                                                BordersIndex.EdgeTop].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("FINAL")].Borders[
                                                BordersIndex.EdgeBottom].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                            localizedHeadingIndexes.IndexOf("FINAL")].VerticalAlignment = VAlign.Center;


                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("PRIOR")].Value =
                                            SumOfRange(leadWorkSheet.Cells[subTotalsStartCount, localizedHeadingIndexes.IndexOf("PRIOR"), sheetRow - 1,
                                                localizedHeadingIndexes.IndexOf("PRIOR")].Cells);
                                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("PRIOR")].Font.Bold = true;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("PRIOR")].Borders[
                                                BordersIndex.EdgeTop].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                                localizedHeadingIndexes.IndexOf("PRIOR")].Borders[
                                                BordersIndex.EdgeBottom].LineStyle = LineStyle.Double;

                                        leadWorkSheet.Cells[sheetRow,
                                            localizedHeadingIndexes.IndexOf("PRIOR")].VerticalAlignment = VAlign.Center;

                                        // The row after the subtotal is recorded in subTotalTotals
                                        // and left as a blank separator, and the next lead's block
                                        // starts one row further down. rowDifHack only
                                        // distinguishes slot 0, so the slot used is simply
                                        // subTotalIndex.
                                        sheetRow = sheetRow + 1;

                                        var rowDifHack = subTotalIndex;

                                        if (rowDifHack <= 0)
                                        {
                                            subTotalTotals.SetValue(sheetRow, 0);
                                        }
                                        else
                                        {
                                            subTotalTotals.SetValue(sheetRow, rowDifHack);
                                        }

                                        subTotalIndex = subTotalIndex + 1;
                                        sheetRow = sheetRow + 1;

                                        // subTotalsStartCount now points at the first row of the
                                        // next lead's block, and being non-zero it stops the
                                        // sheetRow - accountCount calculation from being used
                                        // again.
                                        subTotalsStartCount = sheetRow;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A blank LeadData row resets accountCount and counts toward the
                            // three-blank-row stop.
                            accountCount = 0;
                            nameCount = nameCount + 1;
                        }
                    }

                    // write out the grand totals, if we added anything
                    if (sheetRow > 11)
                    {
                        // Grand totals are written only when sheetRow has moved past index 11,
                        // where account rows start. The caption (a space, the localized "Grand
                        // Totals" and ": ") must stay identical to the text searched for at the
                        // start, which uses it to find the spacer band on the next run. The values
                        // are the running totals, not sums of the subtotal rows.
                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("NAME")].Value = (" " +
                                                                                                       LocalizationTools
                                                                                                           .LocalizedText(
                                                                                                               localeData,
                                                                                                               "Grand Totals", "") +
                                                                                                       ": ");
                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("NAME")].Font.Bold = true;
                        leadWorkSheet.Cells[sheetRow,
                            localizedHeadingIndexes.IndexOf("NAME")].VerticalAlignment = VAlign.Center;

                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("INTERIM")].Value = interimTotal;
                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("INTERIM")].Font.Bold = true;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("INTERIM")].Borders[BordersIndex.EdgeTop].LineStyle =
                            LineStyle.Double;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("INTERIM")].Borders[BordersIndex.EdgeBottom].LineStyle =
                            LineStyle.Double;

                        // Grand-total cells get the subtotals' double borders plus a thick bottom
                        // edge.
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("INTERIM")].Borders[BordersIndex.EdgeBottom].Weight =
                            BorderWeight.Thick;

                        leadWorkSheet.Cells[sheetRow,
                            localizedHeadingIndexes.IndexOf("INTERIM")].VerticalAlignment = VAlign.Center;


                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING")].Value = openingTotal;
                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("OPENING")].Font.Bold = true;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("OPENING")].Borders[BordersIndex.EdgeTop].LineStyle =
                            LineStyle.Double;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("OPENING")].Borders[BordersIndex.EdgeBottom].LineStyle =
                            LineStyle.Double;

                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("OPENING")].Borders[BordersIndex.EdgeBottom].Weight =
                            BorderWeight.Thick;

                        leadWorkSheet.Cells[sheetRow,
                            localizedHeadingIndexes.IndexOf("OPENING")].VerticalAlignment = VAlign.Center;


                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Value =
                            transactionsTotal;
                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Font.Bold =
                            true;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Borders[BordersIndex.EdgeTop].
                            LineStyle = LineStyle.Double;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Borders[BordersIndex.EdgeBottom].
                            LineStyle = LineStyle.Double;

                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("TRANSACTIONS")].Borders[BordersIndex.EdgeBottom].
                            Weight = BorderWeight.Thick;

                        leadWorkSheet.Cells[sheetRow,
                            localizedHeadingIndexes.IndexOf("TRANSACTIONS")].VerticalAlignment = VAlign.Center;


                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Value =
                            adjustmentsTotal;
                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Font.Bold = true;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Borders[BordersIndex.EdgeTop].
                            LineStyle = LineStyle.Double;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Borders[BordersIndex.EdgeBottom].
                            LineStyle = LineStyle.Double;

                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].Borders[BordersIndex.EdgeBottom].
                            Weight = BorderWeight.Thick;

                        leadWorkSheet.Cells[sheetRow,
                            localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].VerticalAlignment = VAlign.Center;


                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("FINAL")].Value = finalTotal;
                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("FINAL")].Font.Bold = true;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("FINAL")].Borders[BordersIndex.EdgeTop].LineStyle =
                            LineStyle.Double;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("FINAL")].Borders[BordersIndex.EdgeBottom].LineStyle =
                            LineStyle.Double;

                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("FINAL")].Borders[BordersIndex.EdgeBottom].Weight =
                            BorderWeight.Thick;

                        leadWorkSheet.Cells[sheetRow,
                            localizedHeadingIndexes.IndexOf("FINAL")].VerticalAlignment = VAlign.Center;


                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("PRIOR")].Value = priorTotal;
                        leadWorkSheet.Cells[sheetRow, localizedHeadingIndexes.IndexOf("PRIOR")].Font.Bold = true;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("PRIOR")].Borders[BordersIndex.EdgeTop].LineStyle =
                            LineStyle.Double;
                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("PRIOR")].Borders[BordersIndex.EdgeBottom].LineStyle =
                            LineStyle.Double;

                        leadWorkSheet.Cells[sheetRow,
                                localizedHeadingIndexes.IndexOf("PRIOR")].Borders[BordersIndex.EdgeBottom].Weight =
                            BorderWeight.Thick;

                        leadWorkSheet.Cells[sheetRow,
                            localizedHeadingIndexes.IndexOf("PRIOR")].VerticalAlignment = VAlign.Center;
                    }

                    // One blank row separates the grand-total row from the spacer band; the step
                    // is taken whether or not grand totals were written.
                    sheetRow = sheetRow + 1;

                    // clear the tick and quote areas we added before
                    if (!actionRemovePreviews)
                    {
                        // now we match the region between sheetRow and sheetRow + 5
                        var counter = 5;

                        // Without a preserved band a new one is drawn. Borders are removed from
                        // six rows, sheetRow to sheetRow+5, from column B to the change column,
                        // and the first five of them are filled light blue. That fill in column B
                        // is what the band search looks for on the next run.
                        leadWorkSheet.Cells[sheetRow, 1, sheetRow + counter, localizedHeadingIndexes.IndexOf("CHANGE")]
                            .Borders.LineStyle = LineStyle.None;


                        leadWorkSheet.Cells[sheetRow, 1, sheetRow + counter - 1,
                                localizedHeadingIndexes.IndexOf("CHANGE")].Interior.Color =
                            SpreadsheetGear.Colors.LightBlue;

                        // sheetRow moves past the five coloured rows.
                        IncrementBy(ref sheetRow, 5);
                    }
                    else
                    {
                        // we'll move the preserved preview area to the area of the next marker
                        leadWorkSheet.Cells[0, 20, previewInsertSheetRow, 40]
                            .Copy(leadWorkSheet.Cells[sheetRow, 0, sheetRow + previewInsertSheetRow - 1, 20], PasteType.All,
                                PasteOperation.None, false, false);

                        // The parked band has just been copied back starting at sheetRow, so its
                        // parking area at the top of the columns indexed 20 to 40 is cleared of
                        // values and formats.
                        leadWorkSheet.Cells[0, 20, previewInsertSheetRow, 40].Clear();

                        // The restored rows lose their borders and are refilled light blue over
                        // the band's row count, whatever fill they had, so the next run recognises
                        // them again. sheetRow then moves past the band.
                        leadWorkSheet.Cells[sheetRow, 1, sheetRow + previewInsertSheetRow, localizedHeadingIndexes.IndexOf("CHANGE")].Borders.LineStyle = LineStyle.None;

                        leadWorkSheet.Cells[sheetRow, 1, sheetRow + previewInsertSheetRow - 1, localizedHeadingIndexes.IndexOf("CHANGE")].Interior.Color = SpreadsheetGear.Colors.LightBlue;

                        sheetRow = sheetRow + previewInsertSheetRow;



                    }
                    // space between the next schedule
                    IncrementBy(ref sheetRow, 2);

                    // The legend starts two rows below the band; tickMarksStartColumn is a row
                    // index despite its name. Its first row holds an empty mark and the None
                    // caption, written in non-Arabic layouts as "= None", the same text the footer
                    // search at the start compares against.
                    var tickMarksStartColumn = sheetRow;

                    leadWorkSheet.Cells[sheetRow, tickMarkColumn].Value = string.Empty;
                    leadWorkSheet.Cells[sheetRow, tickMarkColumn].HorizontalAlignment = HAlign.Right;

                    if (leadLeadDataArgs.CompanySettings.Locale == "Arabic")
                    {
                        leadWorkSheet.Cells[sheetRow, tickDescriptionColumn].Value = ("'" + LocalizationTools.LocalizedText(localeData, "None", "") + " = ");

                    }
                    else
                    {
                        leadWorkSheet.Cells[sheetRow, tickDescriptionColumn].Value = "'= None";
                    }




                    sheetRow = sheetRow + 1;

                    // Each tick mark takes one row in collection order, with its mark
                    // right-aligned and its description after "= ", or in Arabic the localized
                    // description followed by " =". This order gives the k-th tick mark the list
                    // position k+1 used by the drop-downs.
                    foreach (var tickMarkItem in DXD.COLLECTIONS.TickMarkCollection.Items)
                    {
                        leadWorkSheet.Cells[sheetRow, tickMarkColumn].Value = tickMarkItem.TickMark;
                        leadWorkSheet.Cells[sheetRow, tickMarkColumn].HorizontalAlignment = HAlign.Right;

                        if (leadLeadDataArgs.CompanySettings.Locale == "Arabic")
                        {
                            leadWorkSheet.Cells[sheetRow, tickDescriptionColumn].Value = ("'" + LocalizationTools.LocalizedText(localeData, tickMarkItem.Description, "") + " =");

                        }
                        else
                        {
                            leadWorkSheet.Cells[sheetRow, tickDescriptionColumn].Value = ("'= " + tickMarkItem.Description);
                        }

                        sheetRow = sheetRow + 1;
                    }

                    // tickMarksEndColumn is the last legend row, also a row index.
                    var tickMarksEndColumn = sheetRow - 1;

                    // protect range
                    if (leadLeadDataArgs.Workbook.Names["LeadLegend"] != null)
                    {
                        // Any existing LeadLegend name is deleted and recreated so it covers only
                        // the new legend, from the None row to the last tick-mark row in the mark
                        // column. For example, a legend starting at row index 40 with three tick
                        // marks in column index 2 gives =Lead!$C$41:$C$44.
                        leadLeadDataArgs.Workbook.Names["LeadLegend"].Delete();
                    }


                    var sheetRefRange = leadWorkSheet.Cells[tickMarksStartColumn, tickMarkColumn, tickMarksEndColumn, tickMarkColumn];

                    // The name's reference is built from the fixed sheet name Lead, the same name
                    // used to fetch the sheet at the start.
                    leadLeadDataArgs.Workbook.Names.Add("LeadLegend",
                        "=Lead!" + sheetRefRange.Address);

                    if (leadLeadDataArgs.CompanySettings.Locale == "Arabic")
                    {

                        // The Arabic layout right-aligns the title, sign-off captions and sign-off
                        // values in rows 3 to 5, overriding the left alignment set on the sign-off
                        // values earlier. It also puts the legend marks on the left and the
                        // descriptions on the right.
                        leadWorkSheet.Cells[3, localeColumn, 5, localeColumn].HorizontalAlignment = HAlign.Right;
                        leadWorkSheet.Cells[3, localeClerkColumn, 5, localeClerkColumn].HorizontalAlignment = HAlign.Right;
                        leadWorkSheet.Cells[3, localeClerkSignColumn, 5, localeClerkSignColumn].HorizontalAlignment = HAlign.Right;

                        leadWorkSheet.Cells[tickMarksStartColumn, tickMarkColumn, tickMarksEndColumn,
                            tickMarkColumn].HorizontalAlignment = HAlign.Left;

                        leadWorkSheet.Cells[tickMarksStartColumn, tickDescriptionColumn, tickMarksEndColumn,
                            tickDescriptionColumn].HorizontalAlignment = HAlign.Right;

                        // re-localize the numbers
                        LocalizeRangeNumbers(leadLeadDataArgs.CompanySettings.Locale, leadWorkSheet.Cells[10, localizedHeadingIndexes.IndexOf("OPENING"), tickMarksStartColumn - 1, localizedHeadingIndexes.IndexOf("OPENING")]);
                        // Numbers are re-localized in each amount column from row index 10 down to
                        // the row above the legend, covering the account rows, subtotals and grand
                        // totals; opening is handled by the first call and PRIOR2 by the last.
                        LocalizeRangeNumbers(leadLeadDataArgs.CompanySettings.Locale, leadWorkSheet.Cells[10, localizedHeadingIndexes.IndexOf("INTERIM"), tickMarksStartColumn - 1, localizedHeadingIndexes.IndexOf("INTERIM")]);
                        LocalizeRangeNumbers(leadLeadDataArgs.CompanySettings.Locale, leadWorkSheet.Cells[10, localizedHeadingIndexes.IndexOf("TRANSACTIONS"), tickMarksStartColumn - 1, localizedHeadingIndexes.IndexOf("TRANSACTIONS")]);
                        LocalizeRangeNumbers(leadLeadDataArgs.CompanySettings.Locale, leadWorkSheet.Cells[10, localizedHeadingIndexes.IndexOf("ADJUSTMENTS"), tickMarksStartColumn - 1, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")]);
                        LocalizeRangeNumbers(leadLeadDataArgs.CompanySettings.Locale, leadWorkSheet.Cells[10, localizedHeadingIndexes.IndexOf("FINAL"), tickMarksStartColumn - 1, localizedHeadingIndexes.IndexOf("FINAL")]);
                        LocalizeRangeNumbers(leadLeadDataArgs.CompanySettings.Locale, leadWorkSheet.Cells[10, localizedHeadingIndexes.IndexOf("PRIOR"), tickMarksStartColumn - 1, localizedHeadingIndexes.IndexOf("PRIOR")]);
                        LocalizeRangeNumbers(leadLeadDataArgs.CompanySettings.Locale, leadWorkSheet.Cells[10, localizedHeadingIndexes.IndexOf("PRIOR2"), tickMarksStartColumn - 1, localizedHeadingIndexes.IndexOf("PRIOR2")]);
                    }
                    else
                    {
                        // Other locales align the title and sign-off columns left, the legend
                        // marks right and the descriptions left.
                        leadWorkSheet.Cells[3,
                                localeColumn, 5, localeColumn]
                            .HorizontalAlignment = HAlign.Left;

                        leadWorkSheet.Cells[3,
                                localeClerkColumn, 5, localeClerkColumn]
                            .HorizontalAlignment = HAlign.Left;

                        leadWorkSheet.Cells[3,
                                localeClerkSignColumn, 5, localeClerkSignColumn]
                            .HorizontalAlignment = HAlign.Left;

                        leadWorkSheet.Cells[tickMarksStartColumn, tickMarkColumn, tickMarksEndColumn,
                            tickMarkColumn].HorizontalAlignment = HAlign.Right;

                        leadWorkSheet.Cells[tickMarksStartColumn, tickDescriptionColumn, tickMarksEndColumn,
                            tickDescriptionColumn].HorizontalAlignment = HAlign.Left;
                    }

                    // find the preview rows again, so their column widths survive the autofit
                    startSheetRow = 10;

                    // The band is located again using the row limits found before the rebuild: one
                    // row below the old grand-total line, and above the old legend row, or the
                    // current used row count when no legend row was found.
                    if (trialBalanceFound)
                    {
                        startSheetRow = trialBalanceFoundColumn + 1;
                    }

                    endSheetRow = leadWorkSheet.UsedRange.RowCount;

                    if (footerFound)
                    {
                        endSheetRow = leadTotalFound - 1;
                    }

                    previewColumn = -1;
                    lastPreviewColumn = -1;

                    if (startSheetRow < endSheetRow)
                    {
                        // The same column B fill test as the first scan; both indexes are reset to
                        // -1 just above, so results from the first scan do not carry over.
                        for (var testCol = startSheetRow; testCol < endSheetRow; testCol++)
                        {
                            if (leadWorkSheet.Cells[testCol, 1].Interior.Color ==
                                Colors.LightBlue ||
                                leadWorkSheet.Cells[testCol, 1].Interior.Color ==
                                Colors.LightYellow)
                            {
                                if (previewColumn < 0)
                                {
                                    previewColumn = testCol;
                                }

                                if (testCol > lastPreviewColumn)
                                {
                                    lastPreviewColumn = testCol;
                                }
                            }
                        }
                    }

                    // The column widths in columns A to U are copied, using the band rows as the
                    // source, to the columns indexed 120 to 140 as a holding place. The band rows'
                    // contents in columns A to U are then cleared before the autofits run.
                    leadWorkSheet.Cells[previewColumn, 0, lastPreviewColumn, 20]
                        .Copy(leadWorkSheet.Cells[previewColumn, 120, lastPreviewColumn, 140], PasteType.ColumnWidths,
                            PasteOperation.None, false, false);

                    leadWorkSheet.Cells[previewColumn, 0, lastPreviewColumn, 20].ClearContents();

                    // auto fit the opening column if it's larger than expected
                    if (leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("OPENING")].ColumnWidth > 13)
                    {
                        // An amount column is autofitted only when it is already wider than 13,
                        // the width set for it above, so a column still at 13 keeps that width.
                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("OPENING")].EntireColumn.AutoFit();
                    }

                    // auto fit the transactions column if it's larger than expected
                    if (leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].ColumnWidth > 13)
                    {
                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("TRANSACTIONS")].EntireColumn.AutoFit();
                    }

                    // auto fit the adjustments column if it's larger than expected
                    if (leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].ColumnWidth > 13)
                    {
                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("ADJUSTMENTS")].EntireColumn.AutoFit();
                    }

                    // auto fit the final column if it's larger than expected
                    if (leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("FINAL")].ColumnWidth > 13)
                    {
                        leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("FINAL")].EntireColumn.AutoFit();
                    }

                    // autofit the name column
                    leadWorkSheet.Cells.Columns[0, localizedHeadingIndexes.IndexOf("NAME")].EntireColumn.AutoFit();

                    // The held widths are copied back onto columns A to U, restoring the widths
                    // those columns had before the autofits. The holding columns are then emptied.
                    leadWorkSheet.Cells[previewColumn, 120, lastPreviewColumn, 140]
                        .Copy(leadWorkSheet.Cells[previewColumn, 0, lastPreviewColumn, 20], PasteType.ColumnWidths,
                            PasteOperation.None, false, false);

                    leadWorkSheet.Cells[previewColumn, 120, lastPreviewColumn, 140].ClearContents();

                    // move current cell to the top left of the sheet
                    if (GUIDColumn(leadLeadDataArgs.Workbook))
                    {
                        // GUIDColumn decides which cell is made active: B1 when it returns true,
                        // otherwise A1.
                        leadWorkSheet.Cells[0, 1].Activate();
                    }
                    else
                    {
                        leadWorkSheet.Cells[0, 0].Activate();
                    }

                    // Gridlines and row and column headings are shown on screen but left out of
                    // printing.
                    leadWorkSheet.WindowInfo.DisplayGridlines = true;
                    leadWorkSheet.PageSetup.PrintGridlines = false;
                    leadWorkSheet.WindowInfo.DisplayHeadings = true;
                    leadWorkSheet.PageSetup.PrintHeadings = false;
                    // Every cell on the Lead sheet is marked unlocked.
                    leadWorkSheet.Cells.Locked = false;

                }
                catch (Exception ex)
                {
                    // Any exception from the rebuild is passed to Log and not rethrown here, so
                    // the Lead sheet is left as far as it got before the failure.
                    ex.Log();
                }
                finally
                {
                    // Restores the calculation mode saved before the rebuild on every exit from
                    // the try, including the early returns and the logged exceptions.
                    leadLeadDataArgs.Workbook.WorkbookSet.Calculation = calculationMode;
                }
            }
        }
    }
}
