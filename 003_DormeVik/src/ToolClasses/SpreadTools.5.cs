/*
 * Rebuilds the FinData worksheet of a SpreadsheetGear workbook from a trial balance collection and
 * defines the workbook names that point into it. LoadFinData switches calculation to manual,
 * clears or creates the sheet, and writes a header row. It then groups the trial balance items by
 * client, account and year, and merges each client, account and map number into one FinDataClass
 * whose current, prior and quarterly fields are filled by how far the item's year lies from the
 * requested tax year. Each merged object becomes one sheet row through LoadFinDataRow, while
 * SetNetIncome gathers values across all accounts into one FinDataOnceOffClass that
 * LoadFinDataOnceOffRow writes once. Names over whole columns or single cells are added after
 * that, consolidations get per-client names, and the saved calculation mode is put back.
 */
using System;
using SpreadsheetGear;
using System.Collections.Generic;
using SpreadsheetGear.Advanced.Cells;
using System.Diagnostics;
using DormeVik.Classes;
using DormeVik.Classes.Arguments;
using DormeVik.Extensions;
using DranoVex.Structures;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        /// <summary>
        /// Does all of its work only when the workbook structure is unprotected; with a protected
        /// structure neither the sheet nor the names change. Calling it again replaces earlier
        /// content, because the sheet is cleared and every name is defined afresh. With an empty
        /// trial balance collection it still writes the header row and defines every name on a
        /// single cell of row 1.
        /// </summary>
        public static void LoadFinData(LoadFinDataArgs loadFinDataArgs)
        {
            // Timing starts before the protection check, so it covers both the skipped path and
            // the full load.
            Stopwatch stopwatch = Stopwatch.StartNew();

            // Adding a worksheet and workbook names changes the workbook structure, so the whole
            // load is limited to workbooks whose structure is unprotected. On a protected one the
            // method touches nothing but the stopwatch.
            if (!loadFinDataArgs.Workbook.ProtectStructure)
            {
                // The caller's calculation mode is saved here and written back at the end of this
                // block, so a workbook that was on automatic calculation is on automatic again
                // once the load finishes.
                Calculation currentCalculation = loadFinDataArgs.Workbook.WorkbookSet.Calculation;
                // Manual calculation keeps dependent formulas from being recalculated while the
                // many cell writes and name definitions below are made. Formulas that depend on
                // FinData are calculated again under the caller's mode once it is restored.
                loadFinDataArgs.Workbook.WorkbookSet.Calculation = Calculation.Manual;

                IWorksheets sheets = loadFinDataArgs.Workbook.Worksheets;

                // All three values are zero and are used only to seed three cells of row 1 in the
                // rounding columns further down.
                double completePercentage = 0;
                double drawPercentage = 0;
                double percentageText = 0;

                // An existing FinData sheet is emptied rather than removed, so the sheet object
                // stays in place together with any references to it from elsewhere in the
                // workbook. Clearing the cells removes both the values and the formats left by a
                // previous load.
                if (sheets["FinData"] != null)
                {
                    sheets["FinData"].Cells.Clear();
                }

                // This check runs after the clear and succeeds only when the workbook had no
                // FinData sheet at all, so a sheet is created at most once per call.
                if (sheets["FinData"] == null)
                {
                    // The new sheet is given the fixed name FinData, which the lookup just below
                    // and the "=FinData!" name formulas further down both depend on. It is made
                    // visible, and its contents are left unprotected so that the writes below can
                    // reach its cells.
                    IWorksheet newFinSheet = sheets.Add();
                    newFinSheet.ProtectContents = false;
                    newFinSheet.Name = "FinData";
                    newFinSheet.Visible = SheetVisibility.Visible;
                }

                // The consolidation dictionary is keyed by client text. It is used to drop items
                // whose client is not exported, is passed to FinDataClassWithGenericData and
                // SetNetIncome, and during a consolidation supplies the defined name for each
                // client block.
                var consolidationItems = DXD.COLLECTIONS.ConsolidationCollection.AsConsolidationDictionary();
                // The sheet is fetched by name again after the clear-or-create steps, so
                // finDataSheet refers to the FinData sheet in both cases.
                IWorksheet finDataSheet = sheets["FinData"];
                // The cast gives access to the advanced IValues interface. Its SetText and
                // SetNumber take zero-based row and column indexes, so (0, 0) is cell A1, row 0
                // holds the headers and data starts at row 1.
                IValues values = (IValues)finDataSheet;
                // Excel format with thousands separators, no decimals and negatives in
                // parentheses. For example, 1234567 shows as 1,234,567, -1234 shows as (1,234),
                // and 0 shows as 0 because the last digit placeholder is a zero. It is passed to
                // AddNamedRange for the monetary names only.
                string numberFormat = "#,###,###,##0;(#,###,###,##0)";
                // The header row fixes the column layout that the named ranges below refer to by
                // number, so moving a column means changing the matching names as well. Headers
                // are not written in column order throughout: the rounding groups at 29 to 40 are
                // written late in the list. Columns 104 and 117 receive no header here.
                values.SetText(0, 0, "CLIENT");
                values.SetText(0, 1, "WTB Seq");
                values.SetText(0, 2, "ACCOUNT NUMBER");
                values.SetText(0, 3, "NAME");
                values.SetText(0, 4, "ADJUSTMENT TYPE");
                values.SetText(0, 5, "LINK");
                values.SetText(0, 6, "OPENING");
                values.SetText(0, 7, "OPENING REFERENCE");
                values.SetText(0, 9, "ADJUSTMENTS");
                values.SetText(0, 10, "ADJUSTMENTS REFERENCE");
                // TRANSACTIONS sits at column 8, between OPENING REFERENCE and ADJUSTMENTS, even
                // though it is written after both of them.
                values.SetText(0, 8, "TRANSACTIONS");
                values.SetText(0, 11, "FINAL");
                values.SetText(0, 12, "BUDGET");
                values.SetText(0, 13, "PRIOR1");
                values.SetText(0, 14, "PRIOR1 BUDGET");
                values.SetText(0, 15, "PRIOR2");
                values.SetText(0, 16, "PRIOR2 BUDGET");
                values.SetText(0, 17, "PRIOR3");
                values.SetText(0, 18, "PRIOR3 BUDGET");
                values.SetText(0, 19, "PRIOR4");
                values.SetText(0, 20, "PRIOR4 BUDGET");
                values.SetText(0, 21, "PRIOR5");
                values.SetText(0, 22, "PRIOR5 BUDGET");
                values.SetText(0, 23, "CURRENT ROUNDING");
                values.SetText(0, 24, "PRIOR ROUNDING");
                values.SetText(0, 25, "PRIOR2 ROUNDING");
                values.SetText(0, 26, "PRIOR3 ROUNDING");
                values.SetText(0, 27, "PRIOR4 ROUNDING");
                values.SetText(0, 28, "PRIOR5 ROUNDING");
                // These writes put 0 into row 1, the first data row, at columns 23, 29 and 35,
                // which are headed CURRENT ROUNDING, CURRENT ROUNDING2 and CURRENT ROUNDING 3.
                // They happen before any data is written, so any later write to the same cells
                // replaces them. With no items the zeros stay, and the single-cell names
                // CurrentRounding, CurrentRounding2 and CurrentRounding3 point at them.
                values.SetNumber(1, 23, completePercentage);
                values.SetNumber(1, 29, drawPercentage);
                values.SetNumber(1, 35, percentageText);
                // Interim columns 41 to 46 run from the current year to five years back. CLINK
                // follows at 47, and the six CONSOLI rounding columns take 48 to 53.
                values.SetText(0, 41, "INTERIM");
                values.SetText(0, 42, "PRIOR1 INTERIM");
                values.SetText(0, 43, "PRIOR2 INTERIM");
                values.SetText(0, 44, "PRIOR3 INTERIM");
                values.SetText(0, 45, "PRIOR4 INTERIM");
                values.SetText(0, 46, "PRIOR5 INTERIM");
                values.SetText(0, 47, "CLINK");
                values.SetText(0, 48, "CONSOLI CURRENT ROUNDING");
                values.SetText(0, 49, "CONSOLI PRIOR ROUNDING");
                values.SetText(0, 50, "CONSOLI PRIOR2 ROUNDING");
                values.SetText(0, 51, "CONSOLI PRIOR3 ROUNDING");
                values.SetText(0, 52, "CONSOLI PRIOR4 ROUNDING");
                values.SetText(0, 53, "CONSOLI PRIOR5 ROUNDING");
                values.SetText(0, 29, "CURRENT ROUNDING2");
                values.SetText(0, 30, "PRIOR ROUNDING2");
                values.SetText(0, 31, "PRIOR2 ROUNDING2");
                values.SetText(0, 32, "PRIOR3 ROUNDING2");
                values.SetText(0, 33, "PRIOR4 ROUNDING2");
                values.SetText(0, 34, "PRIOR5 ROUNDING2");
                values.SetText(0, 54, "CONSOLI");
                // The H. and S. net income headers pair up per year for the current, first prior
                // and second prior years in columns 55 to 60. These are the three year branches
                // below that call SetNetIncome.
                values.SetText(0, 55, "H.NETINCOME");
                values.SetText(0, 56, "S.NETINCOME");
                values.SetText(0, 57, "H.PRIOR1 NETINCOME");
                values.SetText(0, 58, "S.PRIOR1 NETINCOME");
                values.SetText(0, 59, "H.PRIOR2 NETINCOME");
                values.SetText(0, 60, "S.PRIOR2 NETINCOME");
                values.SetText(0, 61, "CONSOLI CURRENT ROUNDING2");
                values.SetText(0, 62, "CONSOLI PRIOR ROUNDING2");
                values.SetText(0, 63, "CONSOLI PRIOR2 ROUNDING2");
                values.SetText(0, 64, "CONSOLI PRIOR3 ROUNDING2");
                values.SetText(0, 65, "CONSOLI PRIOR4 ROUNDING2");
                values.SetText(0, 66, "CONSOLI PRIOR5 ROUNDING2");
                values.SetText(0, 67, "CONSOLI CURRENT ROUNDING3");
                values.SetText(0, 68, "CONSOLI PRIOR ROUNDING3");
                values.SetText(0, 69, "CONSOLI PRIOR2 ROUNDING3");
                values.SetText(0, 70, "CONSOLI PRIOR3 ROUNDING3");
                values.SetText(0, 71, "CONSOLI PRIOR4 ROUNDING3");
                values.SetText(0, 72, "CONSOLI PRIOR5 ROUNDING3");
                values.SetText(0, 73, "NETINCOME");
                values.SetText(0, 74, "PRIOR1 NETINCOME");
                values.SetText(0, 75, "PRIOR2 NETINCOME");
                values.SetText(0, 76, "PRIOR1 OPENING");
                values.SetText(0, 77, "PRIOR2 OPENING");
                values.SetText(0, 78, "PRIOR3 OPENING");
                values.SetText(0, 79, "PRIOR4 OPENING");
                values.SetText(0, 80, "PRIOR5 OPENING");
                values.SetText(0, 81, "PRIOR1 ADJUSTMENTS");
                values.SetText(0, 82, "PRIOR2 ADJUSTMENTS");
                values.SetText(0, 83, "PRIOR3 ADJUSTMENTS");
                values.SetText(0, 84, "PRIOR4 ADJUSTMENTS");
                values.SetText(0, 85, "PRIOR5 ADJUSTMENTS");
                // ZERO, MINUS1 and MINUS2 at columns 86 to 88 get single-cell names on row 1
                // further down, like the rounding and net income columns.
                values.SetText(0, 86, "ZERO");
                values.SetText(0, 87, "MINUS1");
                values.SetText(0, 88, "MINUS2");
                values.SetText(0, 89, "REFERENCE");
                values.SetText(0, 90, "REFERENCE2");
                values.SetText(0, 91, "NOTES");
                // Current-year months 1 to 12 take columns 92 to 103 and their budgets 105 to 116.
                // Each prior year from column 120 on has 13 months and 13 budgets, so each prior
                // block is 26 columns wide: 120 to 145, 146 to 171 and 172 to 197.
                values.SetText(0, 92, "MONTH1");
                values.SetText(0, 93, "MONTH2");
                values.SetText(0, 94, "MONTH3");
                values.SetText(0, 95, "MONTH4");
                values.SetText(0, 96, "MONTH5");
                values.SetText(0, 97, "MONTH6");
                values.SetText(0, 98, "MONTH7");
                values.SetText(0, 99, "MONTH8");
                values.SetText(0, 100, "MONTH9");
                values.SetText(0, 101, "MONTH10");
                values.SetText(0, 102, "MONTH11");
                values.SetText(0, 103, "MONTH12");
                values.SetText(0, 105, "MONTH1BUDGET");
                values.SetText(0, 106, "MONTH2BUDGET");
                values.SetText(0, 107, "MONTH3BUDGET");
                values.SetText(0, 108, "MONTH4BUDGET");
                values.SetText(0, 109, "MONTH5BUDGET");
                values.SetText(0, 110, "MONTH6BUDGET");
                values.SetText(0, 111, "MONTH7BUDGET");
                values.SetText(0, 112, "MONTH8BUDGET");
                values.SetText(0, 113, "MONTH9BUDGET");
                values.SetText(0, 114, "MONTH10BUDGET");
                values.SetText(0, 115, "MONTH11BUDGET");
                values.SetText(0, 116, "MONTH12BUDGET");
                // The third rounding group fills columns 35 to 40, between the second rounding
                // group ending at 34 and INTERIM at 41, even though it is written here.
                values.SetText(0, 35, "CURRENT ROUNDING 3");
                values.SetText(0, 36, "PRIOR ROUNDING 3");
                values.SetText(0, 37, "PRIOR 2 ROUNDING 3");
                values.SetText(0, 38, "PRIOR 3 ROUNDING 3");
                values.SetText(0, 39, "PRIOR 4 ROUNDING 3");
                values.SetText(0, 40, "PRIOR 5 ROUNDING 3");
                // Tick mark sequence headers take columns 118 and 119, directly after the
                // current-year budget block.
                values.SetText(0, 118, "TICK MARK SEQ");
                values.SetText(0, 119, "TICK MARK 2 SEQ");
                values.SetText(0, 120, "PRIORMONTH1");
                values.SetText(0, 121, "PRIORMONTH2");
                values.SetText(0, 122, "PRIORMONTH3");
                values.SetText(0, 123, "PRIORMONTH4");
                values.SetText(0, 124, "PRIORMONTH5");
                values.SetText(0, 125, "PRIORMONTH6");
                values.SetText(0, 126, "PRIORMONTH7");
                values.SetText(0, 127, "PRIORMONTH8");
                values.SetText(0, 128, "PRIORMONTH9");
                values.SetText(0, 129, "PRIORMONTH10");
                values.SetText(0, 130, "PRIORMONTH11");
                values.SetText(0, 131, "PRIORMONTH12");
                values.SetText(0, 132, "PRIORMONTH13");
                values.SetText(0, 133, "PRIORMONTH1BUDGET");
                values.SetText(0, 134, "PRIORMONTH2BUDGET");
                values.SetText(0, 135, "PRIORMONTH3BUDGET");
                values.SetText(0, 136, "PRIORMONTH4BUDGET");
                values.SetText(0, 137, "PRIORMONTH5BUDGET");
                values.SetText(0, 138, "PRIORMONTH6BUDGET");
                values.SetText(0, 139, "PRIORMONTH7BUDGET");
                values.SetText(0, 140, "PRIORMONTH8BUDGET");
                values.SetText(0, 141, "PRIORMONTH9BUDGET");
                values.SetText(0, 142, "PRIORMONTH10BUDGET");
                values.SetText(0, 143, "PRIORMONTH11BUDGET");
                values.SetText(0, 144, "PRIORMONTH12BUDGET");
                values.SetText(0, 145, "PRIORMONTH13BUDGET");
                values.SetText(0, 146, "PRIOR2MONTH1");
                values.SetText(0, 147, "PRIOR2MONTH2");
                values.SetText(0, 148, "PRIOR2MONTH3");
                values.SetText(0, 149, "PRIOR2MONTH4");
                values.SetText(0, 150, "PRIOR2MONTH5");
                values.SetText(0, 151, "PRIOR2MONTH6");
                values.SetText(0, 152, "PRIOR2MONTH7");
                values.SetText(0, 153, "PRIOR2MONTH8");
                values.SetText(0, 154, "PRIOR2MONTH9");
                values.SetText(0, 155, "PRIOR2MONTH10");
                values.SetText(0, 156, "PRIOR2MONTH11");
                values.SetText(0, 157, "PRIOR2MONTH12");
                values.SetText(0, 158, "PRIOR2MONTH13");
                values.SetText(0, 159, "PRIOR2MONTH1BUDGET");
                values.SetText(0, 160, "PRIOR2MONTH2BUDGET");
                values.SetText(0, 161, "PRIOR2MONTH3BUDGET");
                values.SetText(0, 162, "PRIOR2MONTH4BUDGET");
                values.SetText(0, 163, "PRIOR2MONTH5BUDGET");
                values.SetText(0, 164, "PRIOR2MONTH6BUDGET");
                values.SetText(0, 165, "PRIOR2MONTH7BUDGET");
                values.SetText(0, 166, "PRIOR2MONTH8BUDGET");
                values.SetText(0, 167, "PRIOR2MONTH9BUDGET");
                values.SetText(0, 168, "PRIOR2MONTH10BUDGET");
                values.SetText(0, 169, "PRIOR2MONTH11BUDGET");
                values.SetText(0, 170, "PRIOR2MONTH12BUDGET");
                values.SetText(0, 171, "PRIOR2MONTH13BUDGET");
                values.SetText(0, 172, "PRIOR3MONTH1");
                values.SetText(0, 173, "PRIOR3MONTH2");
                values.SetText(0, 174, "PRIOR3MONTH3");
                values.SetText(0, 175, "PRIOR3MONTH4");
                values.SetText(0, 176, "PRIOR3MONTH5");
                values.SetText(0, 177, "PRIOR3MONTH6");
                values.SetText(0, 178, "PRIOR3MONTH7");
                values.SetText(0, 179, "PRIOR3MONTH8");
                values.SetText(0, 180, "PRIOR3MONTH9");
                values.SetText(0, 181, "PRIOR3MONTH10");
                values.SetText(0, 182, "PRIOR3MONTH11");
                values.SetText(0, 183, "PRIOR3MONTH12");
                values.SetText(0, 184, "PRIOR3MONTH13");
                values.SetText(0, 185, "PRIOR3MONTH1BUDGET");
                values.SetText(0, 186, "PRIOR3MONTH2BUDGET");
                values.SetText(0, 187, "PRIOR3MONTH3BUDGET");
                values.SetText(0, 188, "PRIOR3MONTH4BUDGET");
                values.SetText(0, 189, "PRIOR3MONTH5BUDGET");
                values.SetText(0, 190, "PRIOR3MONTH6BUDGET");
                values.SetText(0, 191, "PRIOR3MONTH7BUDGET");
                values.SetText(0, 192, "PRIOR3MONTH8BUDGET");
                values.SetText(0, 193, "PRIOR3MONTH9BUDGET");
                values.SetText(0, 194, "PRIOR3MONTH10BUDGET");
                values.SetText(0, 195, "PRIOR3MONTH11BUDGET");
                values.SetText(0, 196, "PRIOR3MONTH12BUDGET");
                values.SetText(0, 197, "PRIOR3MONTH13BUDGET");
                // Quarter headers cover only the current year (198 to 201) and the first prior
                // year (202 to 205). The lead columns 206 to 213 pair each lead letter A to D with
                // its type.
                values.SetText(0, 198, "Q1");
                values.SetText(0, 199, "Q2");
                values.SetText(0, 200, "Q3");
                values.SetText(0, 201, "Q4");
                values.SetText(0, 202, "PRIORQ1");
                values.SetText(0, 203, "PRIORQ2");
                values.SetText(0, 204, "PRIORQ3");
                values.SetText(0, 205, "PRIORQ4");
                values.SetText(0, 206, "LEADA");
                values.SetText(0, 207, "LEADTYPEA");
                values.SetText(0, 208, "LEADB");
                values.SetText(0, 209, "LEADTYPEB");
                values.SetText(0, 210, "LEADC");
                values.SetText(0, 211, "LEADTYPEC");
                values.SetText(0, 212, "LEADD");
                values.SetText(0, 213, "LEADTYPED");

                // Maps each FINDATA_COLUMN_INDEX member name to its position in the enum's value
                // order, counting from 0, so the first member maps to 0 and the fifth to 4. The
                // position, not the member's underlying value, becomes a column index; the two
                // agree only when members are numbered 0, 1, 2 in order. Two members sharing a
                // value would produce the same name twice, and Add would throw.
                Dictionary<string, int> dictFINDATA_COLUMN_INDEX = new Dictionary<string, int>();
                int enumCounter = 0;
                foreach (EnumsClass.FINDATA_COLUMN_INDEX stringName in Enum.GetValues(typeof(EnumsClass.FINDATA_COLUMN_INDEX)))
                {
                    dictFINDATA_COLUMN_INDEX.Add(stringName.ToString(), enumCounter);
                    enumCounter++;
                }

                // A non-empty collection takes the full path below. An empty one skips grouping
                // and row writing and goes to the else branch, which puts every name on a single
                // row-1 cell.
                if (loadFinDataArgs.TrialBalanceCollection.Items.Count > 0)
                {
                    // row is the next zero-based sheet row to write. It starts at 1, below the
                    // header, and after the write loop it is one past the last data row, which is
                    // why the ranges below end at row - 1.
                    int row = 1;
                    // Exceptions from grouping, row writing, naming or SetData leave through the
                    // catch below to the caller. The calculation-mode restore comes after this
                    // whole block, so it is reached only when the block completes.
                    try
                    {
                        // Groups items three levels deep: client text, then account number, then
                        // tax year, down to a single trial balance item. Because each account
                        // holds at most one item per year, the loops below can treat each year as
                        // one source of values.
                        var clientPeriodAccountData = new Dictionary<string, Dictionary<string, Dictionary<int, DranoVex.Views.TrialBalanceItem>>>();

                        foreach (DranoVex.Views.TrialBalanceItem trialBalanceitem in loadFinDataArgs.TrialBalanceCollection.Items)
                        {
                            bool doAdd = true;

                            // An item is skipped only when its client is non-empty and appears in
                            // the consolidation dictionary with Export false. Items with an empty
                            // client, a client not in the dictionary, or a client whose Export is
                            // true are all kept. The IsNullOrEmpty test keeps a null or empty
                            // client from being used as a lookup key in the consolidation
                            // dictionary.
                            if (!String.IsNullOrEmpty(trialBalanceitem.Client) && consolidationItems.TryGetValue(trialBalanceitem.Client, out DranoVex.Views.ConsolidationItem consolidationItem))
                            {
                                if (!consolidationItem.Export) doAdd = false;
                            }

                            if (doAdd)
                            {
                                // The client text is used as the outer key exactly as it stands,
                                // so an empty client forms a group of its own. Items must carry a
                                // non-null client by this point, because a Dictionary lookup with
                                // a null key throws.
                                if (!clientPeriodAccountData.TryGetValue(trialBalanceitem.Client, out Dictionary<string, Dictionary<int, DranoVex.Views.TrialBalanceItem>> accountsDict))
                                {
                                    // The assignment inside Add both stores the new inner
                                    // dictionary and sets accountsDict, so the next step always
                                    // has a dictionary to add to, whether the dictionary already
                                    // existed or was just created.
                                    clientPeriodAccountData.Add(trialBalanceitem.Client, accountsDict = new Dictionary<string, Dictionary<int, DranoVex.Views.TrialBalanceItem>>());
                                }

                                if (!accountsDict.TryGetValue(trialBalanceitem.AccountNo, out Dictionary<int, DranoVex.Views.TrialBalanceItem> yearDict))
                                {
                                    // Same pattern one level down: yearDict ends up as the
                                    // account's year dictionary, newly created on the first item
                                    // for that client and account.
                                    accountsDict.Add(trialBalanceitem.AccountNo, yearDict = new Dictionary<int, DranoVex.Views.TrialBalanceItem>());
                                }

                                // Only the first item seen for a given client, account and year is
                                // kept; a later item with the same three values is ignored, even
                                // if its map number or amounts differ. For example, two items for
                                // client C1, account 1000 and year 20 with map numbers 4 and 5
                                // leave only the one listed first.
                                if (!yearDict.TryGetValue(trialBalanceitem.TaxYear, out DranoVex.Views.TrialBalanceItem addRowItem))
                                {
                                    yearDict.Add(trialBalanceitem.TaxYear, addRowItem = trialBalanceitem);
                                }
                            }
                        }

                        // A single object gathers values across every account, because
                        // SetNetIncome receives it by reference. It is written once after all
                        // per-account rows.
                        FinDataOnceOffClass finDataOnceOff = new FinDataOnceOffClass();

                        // Merged rows are keyed by client, account number and map number. All
                        // years for the same key share one FinDataClass, so the current-year and
                        // prior-year fields of an account end up on one sheet row.
                        Dictionary<string, FinDataClass> mergeData = new Dictionary<string, FinDataClass>();

                        // The three nested loops walk clients, accounts and years in the order
                        // each dictionary yields them. In the innermost pair, the key is the tax
                        // year and the value is the single item kept for that year.
                        foreach (KeyValuePair<string, Dictionary<string, Dictionary<int, DranoVex.Views.TrialBalanceItem>>> clientPeriodAccountKeyValuePair in clientPeriodAccountData)
                        {
                            foreach (KeyValuePair<string, Dictionary<int, DranoVex.Views.TrialBalanceItem>> periodAccountKeyValuePair in clientPeriodAccountKeyValuePair.Value)
                            {
                                foreach (KeyValuePair<int, DranoVex.Views.TrialBalanceItem> clientAccountKeyValuePair in periodAccountKeyValuePair.Value)
                                {
                                    // For example, client C1, account 1000 and map number 4 give
                                    // the key "C1,1000,4". Map number is part of this key but not
                                    // of the year grouping above, so an account whose map number
                                    // differs between years yields one row per map number, each
                                    // holding only the years that carry that map number.
                                    string clientAccountkey = clientPeriodAccountKeyValuePair.Key + "," + clientAccountKeyValuePair.Value.AccountNo + "," + clientAccountKeyValuePair.Value.MapNo;

                                    // The merged object is created from the first year met for its
                                    // key, and later years for the same key fill further fields on
                                    // the same instance. FinDataClassWithGenericData receives the
                                    // whole client group and the consolidation dictionary, not
                                    // just this year's item.
                                    if (!mergeData.TryGetValue(clientAccountkey, out FinDataClass finDataClass))
                                    {
                                        //Generic data requires enumeration of all accounts
                                        finDataClass = FinDataClassWithGenericData(clientPeriodAccountKeyValuePair, clientAccountKeyValuePair, consolidationItems);
                                        mergeData.Add(clientAccountkey, finDataClass);
                                    }

                                    // The item's year, measured against the requested tax year,
                                    // decides which fields it fills. With TaxYear 20, year 20
                                    // fills the current fields, 19 the Prior1 fields, and so on
                                    // down to 15 for Prior5. A year after TaxYear or more than
                                    // five years before it matches no branch, so a key whose only
                                    // years lie outside that span still gives a row with just the
                                    // generic data.
                                    if (clientAccountKeyValuePair.Key == loadFinDataArgs.TaxYear)
                                    {
                                        //current
                                        finDataClass.Opening = (clientAccountKeyValuePair.Value.OpeningBalance);
                                        // Monthly amounts and budgets are copied one for one,
                                        // Month13 included. Further on in this branch,
                                        // SetNetIncome receives the requested tax year rather than
                                        // the item's own year. setLeadA runs only when
                                        // AccountMapLeadsDictionary holds a non-empty list for the
                                        // item's map number; otherwise this step sets no lead
                                        // fields.
                                        finDataClass.Month1 = (clientAccountKeyValuePair.Value.Month1);
                                        finDataClass.Month2 = (clientAccountKeyValuePair.Value.Month2);
                                        finDataClass.Month3 = (clientAccountKeyValuePair.Value.Month3);
                                        finDataClass.Month4 = (clientAccountKeyValuePair.Value.Month4);
                                        finDataClass.Month5 = (clientAccountKeyValuePair.Value.Month5);
                                        finDataClass.Month6 = (clientAccountKeyValuePair.Value.Month6);
                                        finDataClass.Month7 = (clientAccountKeyValuePair.Value.Month7);
                                        finDataClass.Month8 = (clientAccountKeyValuePair.Value.Month8);
                                        finDataClass.Month9 = (clientAccountKeyValuePair.Value.Month9);
                                        finDataClass.Month10 = (clientAccountKeyValuePair.Value.Month10);
                                        finDataClass.Month11 = (clientAccountKeyValuePair.Value.Month11);
                                        finDataClass.Month12 = (clientAccountKeyValuePair.Value.Month12);
                                        finDataClass.Month13 = (clientAccountKeyValuePair.Value.Month13);
                                        finDataClass.Month1Budget = (clientAccountKeyValuePair.Value.Month1Budget);
                                        finDataClass.Month2Budget = (clientAccountKeyValuePair.Value.Month2Budget);
                                        finDataClass.Month3Budget = (clientAccountKeyValuePair.Value.Month3Budget);
                                        finDataClass.Month4Budget = (clientAccountKeyValuePair.Value.Month4Budget);
                                        finDataClass.Month5Budget = (clientAccountKeyValuePair.Value.Month5Budget);
                                        finDataClass.Month6Budget = (clientAccountKeyValuePair.Value.Month6Budget);
                                        finDataClass.Month7Budget = (clientAccountKeyValuePair.Value.Month7Budget);
                                        finDataClass.Month8Budget = (clientAccountKeyValuePair.Value.Month8Budget);
                                        finDataClass.Month9Budget = (clientAccountKeyValuePair.Value.Month9Budget);
                                        finDataClass.Month10Budget = (clientAccountKeyValuePair.Value.Month10Budget);
                                        finDataClass.Month11Budget = (clientAccountKeyValuePair.Value.Month11Budget);
                                        finDataClass.Month12Budget = (clientAccountKeyValuePair.Value.Month12Budget);
                                        finDataClass.Month13Budget = (clientAccountKeyValuePair.Value.Month13Budget);
                                        finDataClass.Adjustments = (clientAccountKeyValuePair.Value.Adjustments);
                                        finDataClass.Transactions = (clientAccountKeyValuePair.Value.Transactions);
                                        finDataClass.Budget = (clientAccountKeyValuePair.Value.Budget);
                                        // Tick mark sequences are taken only from the current-year
                                        // item; none of the prior-year branches set them.
                                        finDataClass.TickMarkSeq = (clientAccountKeyValuePair.Value.TickMarkSeq);
                                        finDataClass.TickMark2Seq = (clientAccountKeyValuePair.Value.TickMark2Seq);
                                        finDataClass.Interim = clientAccountKeyValuePair.Value.Interim;
                                        finDataClass.Final = (clientAccountKeyValuePair.Value.Final);
                                        // Q1 adds the opening balance to months 1 to 3, while Q2
                                        // to Q4 use months only. Each sum passes through
                                        // RoundedAmount with the company's CurrencyRounding
                                        // setting. For example, an opening of 100 and months of
                                        // 10, 20 and 30 give RoundedAmount(rounding, 160) for Q1,
                                        // and months 4 to 6 of 5 each give RoundedAmount(rounding,
                                        // 15) for Q2. Month13 is in no quarter.
                                        finDataClass.Q1 = RoundedAmount(loadFinDataArgs.CompanySettings.CurrencyRounding, clientAccountKeyValuePair.Value.OpeningBalance + clientAccountKeyValuePair.Value.Month1 + clientAccountKeyValuePair.Value.Month2 + clientAccountKeyValuePair.Value.Month3);
                                        finDataClass.Q2 = RoundedAmount(loadFinDataArgs.CompanySettings.CurrencyRounding, clientAccountKeyValuePair.Value.Month4 + clientAccountKeyValuePair.Value.Month5 + clientAccountKeyValuePair.Value.Month6);
                                        finDataClass.Q3 = RoundedAmount(loadFinDataArgs.CompanySettings.CurrencyRounding, clientAccountKeyValuePair.Value.Month7 + clientAccountKeyValuePair.Value.Month8 + clientAccountKeyValuePair.Value.Month9);
                                        finDataClass.Q4 = RoundedAmount(loadFinDataArgs.CompanySettings.CurrencyRounding, clientAccountKeyValuePair.Value.Month10 + clientAccountKeyValuePair.Value.Month11 + clientAccountKeyValuePair.Value.Month12);

                                        //net income values
                                        SetNetIncome(consolidationItems, clientAccountKeyValuePair, loadFinDataArgs.TaxYear, ref finDataOnceOff);

                                        //CaseRegistry 5.9.7 MyProfessionalServicesAddFinDataItems
                                        if (loadFinDataArgs.AccountMapLeadsDictionary.TryGetValue(clientAccountKeyValuePair.Value.MapNo, out List<DranoVex.Views.AccountMapLeadItem> leadItems) && leadItems.Count > 0)
                                        {
                                            //If Professional Services Add Fin Data to get Lead A & Lead Type A
                                            setLeadA(loadFinDataArgs, clientAccountKeyValuePair, finDataClass);
                                        }
                                    }
                                    else if (clientAccountKeyValuePair.Key == loadFinDataArgs.TaxYear - 1)
                                    {
                                        //prior1
                                        finDataClass.Prior1 = (clientAccountKeyValuePair.Value.Final);
                                        // The prior year's Final, assigned just above, becomes
                                        // Prior1. Its opening, adjustments, budget and interim
                                        // fill the matching Prior1 fields on the same merged row
                                        // as the current year.
                                        finDataClass.Prior1Opening = (clientAccountKeyValuePair.Value.OpeningBalance);
                                        finDataClass.Prior1Adjustments = (clientAccountKeyValuePair.Value.Adjustments);
                                        finDataClass.Prior1Budget = (clientAccountKeyValuePair.Value.Budget);
                                        finDataClass.Prior1Interim = clientAccountKeyValuePair.Value.Interim;

                                        // The prior year's thirteen months and thirteen budgets go
                                        // into the PriorMonth fields, matching the PRIORMONTH
                                        // header block.
                                        finDataClass.PriorMonth1 = (clientAccountKeyValuePair.Value.Month1);
                                        finDataClass.PriorMonth2 = (clientAccountKeyValuePair.Value.Month2);
                                        finDataClass.PriorMonth3 = (clientAccountKeyValuePair.Value.Month3);
                                        finDataClass.PriorMonth4 = (clientAccountKeyValuePair.Value.Month4);
                                        finDataClass.PriorMonth5 = (clientAccountKeyValuePair.Value.Month5);
                                        finDataClass.PriorMonth6 = (clientAccountKeyValuePair.Value.Month6);
                                        finDataClass.PriorMonth7 = (clientAccountKeyValuePair.Value.Month7);
                                        finDataClass.PriorMonth8 = (clientAccountKeyValuePair.Value.Month8);
                                        finDataClass.PriorMonth9 = (clientAccountKeyValuePair.Value.Month9);
                                        finDataClass.PriorMonth10 = (clientAccountKeyValuePair.Value.Month10);
                                        finDataClass.PriorMonth11 = (clientAccountKeyValuePair.Value.Month11);
                                        finDataClass.PriorMonth12 = (clientAccountKeyValuePair.Value.Month12);
                                        finDataClass.PriorMonth13 = (clientAccountKeyValuePair.Value.Month13);
                                        finDataClass.PriorMonth1Budget = (clientAccountKeyValuePair.Value.Month1Budget);
                                        finDataClass.PriorMonth2Budget = (clientAccountKeyValuePair.Value.Month2Budget);
                                        finDataClass.PriorMonth3Budget = (clientAccountKeyValuePair.Value.Month3Budget);
                                        finDataClass.PriorMonth4Budget = (clientAccountKeyValuePair.Value.Month4Budget);
                                        finDataClass.PriorMonth5Budget = (clientAccountKeyValuePair.Value.Month5Budget);
                                        finDataClass.PriorMonth6Budget = (clientAccountKeyValuePair.Value.Month6Budget);
                                        finDataClass.PriorMonth7Budget = (clientAccountKeyValuePair.Value.Month7Budget);
                                        finDataClass.PriorMonth8Budget = (clientAccountKeyValuePair.Value.Month8Budget);
                                        finDataClass.PriorMonth9Budget = (clientAccountKeyValuePair.Value.Month9Budget);
                                        finDataClass.PriorMonth10Budget = (clientAccountKeyValuePair.Value.Month10Budget);
                                        finDataClass.PriorMonth11Budget = (clientAccountKeyValuePair.Value.Month11Budget);
                                        finDataClass.PriorMonth12Budget = (clientAccountKeyValuePair.Value.Month12Budget);
                                        finDataClass.PriorMonth13Budget = (clientAccountKeyValuePair.Value.Month13Budget);
                                        // Prior quarters follow the same rule as the current ones:
                                        // the opening plus months 1 to 3 for PriorQ1, then three
                                        // months each, all rounded. Only the current year and the
                                        // first prior year get quarters.
                                        finDataClass.PriorQ1 = RoundedAmount(loadFinDataArgs.CompanySettings.CurrencyRounding, clientAccountKeyValuePair.Value.OpeningBalance + clientAccountKeyValuePair.Value.Month1 + clientAccountKeyValuePair.Value.Month2 + clientAccountKeyValuePair.Value.Month3);
                                        finDataClass.PriorQ2 = RoundedAmount(loadFinDataArgs.CompanySettings.CurrencyRounding, clientAccountKeyValuePair.Value.Month4 + clientAccountKeyValuePair.Value.Month5 + clientAccountKeyValuePair.Value.Month6);
                                        finDataClass.PriorQ3 = RoundedAmount(loadFinDataArgs.CompanySettings.CurrencyRounding, clientAccountKeyValuePair.Value.Month7 + clientAccountKeyValuePair.Value.Month8 + clientAccountKeyValuePair.Value.Month9);
                                        finDataClass.PriorQ4 = RoundedAmount(loadFinDataArgs.CompanySettings.CurrencyRounding, clientAccountKeyValuePair.Value.Month10 + clientAccountKeyValuePair.Value.Month11 + clientAccountKeyValuePair.Value.Month12);

                                        //net income values
                                        SetNetIncome(consolidationItems, clientAccountKeyValuePair, loadFinDataArgs.TaxYear, ref finDataOnceOff);

                                        //CaseRegistry 5.9.7 MyProfessionalServicesAddFinDataItems
                                        if (loadFinDataArgs.AccountMapLeadsDictionary.TryGetValue(clientAccountKeyValuePair.Value.MapNo, out List<DranoVex.Views.AccountMapLeadItem> leadItems) && leadItems.Count > 0)
                                        {
                                            //If Professional Services Add Fin Data to get Lead A & Lead Type A
                                            setLeadA(loadFinDataArgs, clientAccountKeyValuePair, finDataClass);
                                        }
                                    }
                                    else if (clientAccountKeyValuePair.Key == loadFinDataArgs.TaxYear - 2)
                                    {
                                        //prior2
                                        finDataClass.Prior2 = (clientAccountKeyValuePair.Value.Final);
                                        // Prior2 matches Prior1 without quarters. Final from two
                                        // years back is stored just above, and that year's
                                        // opening, adjustments, budget and interim fill the Prior2
                                        // fields.
                                        finDataClass.Prior2Opening = (clientAccountKeyValuePair.Value.OpeningBalance);
                                        finDataClass.Prior2Adjustments = (clientAccountKeyValuePair.Value.Adjustments);
                                        finDataClass.Prior2Budget = (clientAccountKeyValuePair.Value.Budget);
                                        finDataClass.Prior2Interim = clientAccountKeyValuePair.Value.Interim;

                                        // Months and budgets from two years back fill the
                                        // Prior2Month fields. This is the oldest year for which
                                        // SetNetIncome is called.
                                        finDataClass.Prior2Month1 = (clientAccountKeyValuePair.Value.Month1);
                                        finDataClass.Prior2Month2 = (clientAccountKeyValuePair.Value.Month2);
                                        finDataClass.Prior2Month3 = (clientAccountKeyValuePair.Value.Month3);
                                        finDataClass.Prior2Month4 = (clientAccountKeyValuePair.Value.Month4);
                                        finDataClass.Prior2Month5 = (clientAccountKeyValuePair.Value.Month5);
                                        finDataClass.Prior2Month6 = (clientAccountKeyValuePair.Value.Month6);
                                        finDataClass.Prior2Month7 = (clientAccountKeyValuePair.Value.Month7);
                                        finDataClass.Prior2Month8 = (clientAccountKeyValuePair.Value.Month8);
                                        finDataClass.Prior2Month9 = (clientAccountKeyValuePair.Value.Month9);
                                        finDataClass.Prior2Month10 = (clientAccountKeyValuePair.Value.Month10);
                                        finDataClass.Prior2Month11 = (clientAccountKeyValuePair.Value.Month11);
                                        finDataClass.Prior2Month12 = (clientAccountKeyValuePair.Value.Month12);
                                        finDataClass.Prior2Month13 = (clientAccountKeyValuePair.Value.Month13);
                                        finDataClass.Prior2Month1Budget = (clientAccountKeyValuePair.Value.Month1Budget);
                                        finDataClass.Prior2Month2Budget = (clientAccountKeyValuePair.Value.Month2Budget);
                                        finDataClass.Prior2Month3Budget = (clientAccountKeyValuePair.Value.Month3Budget);
                                        finDataClass.Prior2Month4Budget = (clientAccountKeyValuePair.Value.Month4Budget);
                                        finDataClass.Prior2Month5Budget = (clientAccountKeyValuePair.Value.Month5Budget);
                                        finDataClass.Prior2Month6Budget = (clientAccountKeyValuePair.Value.Month6Budget);
                                        finDataClass.Prior2Month7Budget = (clientAccountKeyValuePair.Value.Month7Budget);
                                        finDataClass.Prior2Month8Budget = (clientAccountKeyValuePair.Value.Month8Budget);
                                        finDataClass.Prior2Month9Budget = (clientAccountKeyValuePair.Value.Month9Budget);
                                        finDataClass.Prior2Month10Budget = (clientAccountKeyValuePair.Value.Month10Budget);
                                        finDataClass.Prior2Month11Budget = (clientAccountKeyValuePair.Value.Month11Budget);
                                        finDataClass.Prior2Month12Budget = (clientAccountKeyValuePair.Value.Month12Budget);
                                        finDataClass.Prior2Month13Budget = (clientAccountKeyValuePair.Value.Month13Budget);

                                        //net income values
                                        SetNetIncome(consolidationItems, clientAccountKeyValuePair, loadFinDataArgs.TaxYear, ref finDataOnceOff);

                                        //CaseRegistry 5.9.7 MyProfessionalServicesAddFinDataItems
                                        if (loadFinDataArgs.AccountMapLeadsDictionary.TryGetValue(clientAccountKeyValuePair.Value.MapNo, out List<DranoVex.Views.AccountMapLeadItem> leadItems) && leadItems.Count > 0)
                                        {
                                            //If Professional Services Add Fin Data to get Lead A & Lead Type A
                                            setLeadA(loadFinDataArgs, clientAccountKeyValuePair, finDataClass);
                                        }

                                    }
                                    else if (clientAccountKeyValuePair.Key == loadFinDataArgs.TaxYear - 3)
                                    {
                                        //prior3
                                        finDataClass.Prior3 = (clientAccountKeyValuePair.Value.Final);
                                        // Three years back still gets its summary fields, its
                                        // monthly fields and the lead lookup, but SetNetIncome is
                                        // not called for this year.
                                        finDataClass.Prior3Opening = (clientAccountKeyValuePair.Value.OpeningBalance);
                                        finDataClass.Prior3Adjustments = (clientAccountKeyValuePair.Value.Adjustments);
                                        finDataClass.Prior3Budget = (clientAccountKeyValuePair.Value.Budget);
                                        finDataClass.Prior3Interim = clientAccountKeyValuePair.Value.Interim;

                                        finDataClass.Prior3Month1 = (clientAccountKeyValuePair.Value.Month1);
                                        finDataClass.Prior3Month2 = (clientAccountKeyValuePair.Value.Month2);
                                        finDataClass.Prior3Month3 = (clientAccountKeyValuePair.Value.Month3);
                                        finDataClass.Prior3Month4 = (clientAccountKeyValuePair.Value.Month4);
                                        finDataClass.Prior3Month5 = (clientAccountKeyValuePair.Value.Month5);
                                        finDataClass.Prior3Month6 = (clientAccountKeyValuePair.Value.Month6);
                                        finDataClass.Prior3Month7 = (clientAccountKeyValuePair.Value.Month7);
                                        finDataClass.Prior3Month8 = (clientAccountKeyValuePair.Value.Month8);
                                        finDataClass.Prior3Month9 = (clientAccountKeyValuePair.Value.Month9);
                                        finDataClass.Prior3Month10 = (clientAccountKeyValuePair.Value.Month10);
                                        finDataClass.Prior3Month11 = (clientAccountKeyValuePair.Value.Month11);
                                        finDataClass.Prior3Month12 = (clientAccountKeyValuePair.Value.Month12);
                                        finDataClass.Prior3Month13 = (clientAccountKeyValuePair.Value.Month13);
                                        finDataClass.Prior3Month1Budget = (clientAccountKeyValuePair.Value.Month1Budget);
                                        finDataClass.Prior3Month2Budget = (clientAccountKeyValuePair.Value.Month2Budget);
                                        finDataClass.Prior3Month3Budget = (clientAccountKeyValuePair.Value.Month3Budget);
                                        finDataClass.Prior3Month4Budget = (clientAccountKeyValuePair.Value.Month4Budget);
                                        finDataClass.Prior3Month5Budget = (clientAccountKeyValuePair.Value.Month5Budget);
                                        finDataClass.Prior3Month6Budget = (clientAccountKeyValuePair.Value.Month6Budget);
                                        finDataClass.Prior3Month7Budget = (clientAccountKeyValuePair.Value.Month7Budget);
                                        finDataClass.Prior3Month8Budget = (clientAccountKeyValuePair.Value.Month8Budget);
                                        finDataClass.Prior3Month9Budget = (clientAccountKeyValuePair.Value.Month9Budget);
                                        finDataClass.Prior3Month10Budget = (clientAccountKeyValuePair.Value.Month10Budget);
                                        finDataClass.Prior3Month11Budget = (clientAccountKeyValuePair.Value.Month11Budget);
                                        finDataClass.Prior3Month12Budget = (clientAccountKeyValuePair.Value.Month12Budget);
                                        finDataClass.Prior3Month13Budget = (clientAccountKeyValuePair.Value.Month13Budget);

                                        //CaseRegistry 5.9.7 MyProfessionalServicesAddFinDataItems
                                        if (loadFinDataArgs.AccountMapLeadsDictionary.TryGetValue(clientAccountKeyValuePair.Value.MapNo, out List<DranoVex.Views.AccountMapLeadItem> leadItems) && leadItems.Count > 0)
                                        {
                                            //If Professional Services Add Fin Data to get Lead A & Lead Type A
                                            setLeadA(loadFinDataArgs, clientAccountKeyValuePair, finDataClass);
                                        }
                                    }
                                    else if (clientAccountKeyValuePair.Key == loadFinDataArgs.TaxYear - 4)
                                    {
                                        //prior4
                                        finDataClass.Prior4 = (clientAccountKeyValuePair.Value.Final);
                                        // Four years back fills only the summary fields: Final
                                        // (just above), opening, adjustments, budget and interim.
                                        // No months, net income or leads are set for this year.
                                        finDataClass.Prior4Opening = (clientAccountKeyValuePair.Value.OpeningBalance);
                                        finDataClass.Prior4Adjustments = (clientAccountKeyValuePair.Value.Adjustments);
                                        finDataClass.Prior4Budget = (clientAccountKeyValuePair.Value.Budget);
                                        finDataClass.Prior4Interim = clientAccountKeyValuePair.Value.Interim;
                                    }
                                    else if (clientAccountKeyValuePair.Key == loadFinDataArgs.TaxYear - 5)
                                    {
                                        //prior5
                                        finDataClass.Prior5 = (clientAccountKeyValuePair.Value.Final);
                                        // Five years back is handled like four years back: Final
                                        // just above, then opening, adjustments, budget and
                                        // interim.
                                        finDataClass.Prior5Opening = (clientAccountKeyValuePair.Value.OpeningBalance);
                                        finDataClass.Prior5Adjustments = (clientAccountKeyValuePair.Value.Adjustments);
                                        finDataClass.Prior5Budget = (clientAccountKeyValuePair.Value.Budget);
                                        finDataClass.Prior5Interim = clientAccountKeyValuePair.Value.Interim;
                                    }
                                }
                            }
                        }

                        // Rows are written in the order mergeData enumerates its keys, one row per
                        // client, account and map number, starting at row 1.
                        foreach (KeyValuePair<string, FinDataClass> finDataClassKeyValue in mergeData)
                        {
                            // The last argument is true only when YearsToReportOn equals 1. The
                            // rounding passed here is the same CurrencyRounding used for the
                            // quarter sums.
                            LoadFinDataRow(row, values, finDataClassKeyValue.Value, loadFinDataArgs.CompanySettings.CurrencyRounding, loadFinDataArgs.CompanySettings.YearsToReportOn == 1);
                            row++;
                        }

                        //post it, batches with rounding prepared
                        if (loadFinDataArgs.IsConsolidation) finDataOnceOff.Consoli = 1;
                        // The Consoli flag is set just above, before this call, so a consolidation
                        // load writes it along with the values that SetNetIncome gathered. On any
                        // other load, Consoli keeps the value FinDataOnceOffClass starts with.
                        LoadFinDataOnceOffRow(values, finDataOnceOff, loadFinDataArgs.CompanySettings.CurrencyRounding);

                        // A consolidation splits the data rows into client blocks and gives each
                        // block the defined name stored for that client, pointing at the block's
                        // cells in column 0. The walk reads the client back from the sheet and
                        // treats any change of text as the start of a new block, so it expects
                        // each client's rows to sit next to each other.
                        if (loadFinDataArgs.IsConsolidation)
                        {
                            //Now divide up into company client sections
                            string currentClient = string.Empty;
                            // startRow marks the first row of the block being collected and moves
                            // to the row where the client text changes.
                            int startRow = 1;

                            // Example with rows 1 to 3 for client A and rows 4 to 5 for client B,
                            // so row = 6. Row 1 sets currentClient to A. At row 4 the change
                            // closes A's block as rows 1 to 3 and starts B at 4. Row 5 is the last
                            // data row, so B's block is named as rows 4 to 5.
                            for (int theRow = 1; theRow < row; theRow++)
                            {
                                // Reads column 0, headed CLIENT, as displayed text.
                                string thisClient = finDataSheet.Cells[theRow, 0].Text;

                                // The first row only records its client, since no block can be
                                // closed yet. An empty client text also lands here, so
                                // currentClient stays empty for as long as the rows have no
                                // client.
                                if (currentClient == string.Empty)
                                {
                                    currentClient = thisClient;
                                }
                                else
                                {
                                    // A change of client closes the previous block, which runs
                                    // from startRow to theRow - 1.
                                    if (currentClient != thisClient)
                                    {
                                        // Only a client found in the consolidation dictionary with
                                        // a non-empty DefinedName gets a name. Other clients are
                                        // passed over, but startRow still moves on, so their rows
                                        // are not counted into the next block.
                                        if (consolidationItems.TryGetValue(currentClient, out DranoVex.Views.ConsolidationItem consolidationItem) && !String.IsNullOrEmpty(consolidationItem.DefinedName))
                                        {
                                            //set as named range
                                            try
                                            {
                                                // Any existing name with the same text is deleted
                                                // before adding, so the name ends up referring only
                                                // to this load's block. The surrounding catch
                                                // discards any failure, for example one raised by
                                                // Names.Add, and the walk carries on with the next
                                                // client.
                                                if (loadFinDataArgs.Workbook.Names[consolidationItem.DefinedName] != null) loadFinDataArgs.Workbook.Names[consolidationItem.DefinedName].Delete();
                                                // Single-column range in column 0 from startRow to
                                                // the row before the change.
                                                IRange rangeForSplit = finDataSheet.Cells[startRow, 0, theRow - 1, 0];
                                                // Address gives the range in absolute A1 form, for
                                                // example $A$2:$A$4 for zero-based rows 1 to 3.
                                                // Prefixed with the sheet name, it becomes the
                                                // formula the name refers to.
                                                loadFinDataArgs.Workbook.Names.Add(consolidationItem.DefinedName, "=FinData!" + rangeForSplit.Address);
                                            }
                                            catch { }
                                        }

                                        // The new client's block begins on the row that showed the
                                        // change.
                                        startRow = theRow;
                                        // The new client's text becomes the one that later rows
                                        // are compared against.
                                        currentClient = thisClient;
                                    }
                                    else if (theRow == row - 1)
                                    {
                                        //last row
                                        if (consolidationItems.TryGetValue(currentClient, out DranoVex.Views.ConsolidationItem consolidationItem) && !String.IsNullOrEmpty(consolidationItem.DefinedName))
                                        {
                                            //set as named range
                                            try
                                            {
                                                // On the last data row, with no change of client,
                                                // the open block is closed through theRow itself.
                                                // Here spaces are removed from DefinedName before it
                                                // is deleted, looked up or added, so "Group One"
                                                // becomes "GroupOne".
                                                if (loadFinDataArgs.Workbook.Names[consolidationItem.DefinedName.Replace(" ", "")] != null) loadFinDataArgs.Workbook.Names[consolidationItem.DefinedName.Replace(" ", "")].Delete();
                                                IRange rangeForSplit = finDataSheet.Cells[startRow, 0, theRow, 0];
                                                // The name is added under the space-free text, so
                                                // formulas reach the last client block through that
                                                // form of the name.
                                                loadFinDataArgs.Workbook.Names.Add(consolidationItem.DefinedName.Replace(" ", ""), "=FinData!" + rangeForSplit.Address);
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                        }

                        // row greater than 1 means at least one merged row was written.
                        // Per-account names span rows 1 to row - 1 in their column. The rounding,
                        // Consoli, net income, ZERO, MINUS1 and MINUS2 columns get a single-cell
                        // name on row 1 instead.
                        if (row > 1)
                        {
                            // AddNamedRange takes the workbook, the name, the range and, for
                            // monetary columns, the format string. The name text differs from the
                            // header text in places, such as WTBName for NAME and TBLink for LINK.
                            AddNamedRange(loadFinDataArgs.Workbook, "Client", finDataSheet.Cells[1, 0, row - 1, 0]);
                            AddNamedRange(loadFinDataArgs.Workbook, "WTBSeq", finDataSheet.Cells[1, 1, row - 1, 1]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Account", finDataSheet.Cells[1, 2, row - 1, 2]);
                            AddNamedRange(loadFinDataArgs.Workbook, "WTBName", finDataSheet.Cells[1, 3, row - 1, 3]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Type", finDataSheet.Cells[1, 4, row - 1, 4]);
                            AddNamedRange(loadFinDataArgs.Workbook, "TBLink", finDataSheet.Cells[1, 5, row - 1, 5]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Opening", finDataSheet.Cells[1, 6, row - 1, 6], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "OpeningReference", finDataSheet.Cells[1, 7, row - 1, 7], numberFormat);
                            // Adjustments at column 9 follows OpeningReference at 7. Column 8,
                            // headed TRANSACTIONS, gets no name.
                            AddNamedRange(loadFinDataArgs.Workbook, "Adjustments", finDataSheet.Cells[1, 9, row - 1, 9], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "AdjustmentsReference", finDataSheet.Cells[1, 10, row - 1, 10], numberFormat);
                            // Final and FinalBudget name columns 11 and 12, headed FINAL and
                            // BUDGET. Prior1 to Prior5 follow with their budgets in pairs up to
                            // column 22.
                            AddNamedRange(loadFinDataArgs.Workbook, "Final", finDataSheet.Cells[1, 11, row - 1, 11], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "FinalBudget", finDataSheet.Cells[1, 12, row - 1, 12], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior1", finDataSheet.Cells[1, 13, row - 1, 13], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior1Budget", finDataSheet.Cells[1, 14, row - 1, 14], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior2", finDataSheet.Cells[1, 15, row - 1, 15], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior2Budget", finDataSheet.Cells[1, 16, row - 1, 16], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior3", finDataSheet.Cells[1, 17, row - 1, 17], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior3Budget", finDataSheet.Cells[1, 18, row - 1, 18], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior4", finDataSheet.Cells[1, 19, row - 1, 19], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior4Budget", finDataSheet.Cells[1, 20, row - 1, 20], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior5", finDataSheet.Cells[1, 21, row - 1, 21], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior5Budget", finDataSheet.Cells[1, 22, row - 1, 22], numberFormat);
                            // The rounding names point at one cell in row 1 however many rows
                            // there are. The first two rounding groups carry no number format; the
                            // third group does.
                            AddNamedRange(loadFinDataArgs.Workbook, "CurrentRounding", finDataSheet.Cells[1, 23]);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorRounding", finDataSheet.Cells[1, 24]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior2Rounding", finDataSheet.Cells[1, 25]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior3Rounding", finDataSheet.Cells[1, 26]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior4Rounding", finDataSheet.Cells[1, 27]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior5Rounding", finDataSheet.Cells[1, 28]);
                            AddNamedRange(loadFinDataArgs.Workbook, "CurrentRounding2", finDataSheet.Cells[1, 29]);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorRounding2", finDataSheet.Cells[1, 30]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior2Rounding2", finDataSheet.Cells[1, 31]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior3Rounding2", finDataSheet.Cells[1, 32]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior4Rounding2", finDataSheet.Cells[1, 33]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior5Rounding2", finDataSheet.Cells[1, 34]);
                            AddNamedRange(loadFinDataArgs.Workbook, "CurrentRounding3", finDataSheet.Cells[1, 35], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorRounding3", finDataSheet.Cells[1, 36], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior2Rounding3", finDataSheet.Cells[1, 37], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior3Rounding3", finDataSheet.Cells[1, 38], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior4Rounding3", finDataSheet.Cells[1, 39], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior5Rounding3", finDataSheet.Cells[1, 40], numberFormat);
                            // The interim names cover whole data columns 41 to 46, one per year
                            // from the current year to five years back.
                            AddNamedRange(loadFinDataArgs.Workbook, "FinalInterim", finDataSheet.Cells[1, 41, row - 1, 41], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior1Interim", finDataSheet.Cells[1, 42, row - 1, 42], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior2Interim", finDataSheet.Cells[1, 43, row - 1, 43], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior3Interim", finDataSheet.Cells[1, 44, row - 1, 44], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior4Interim", finDataSheet.Cells[1, 45, row - 1, 45], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior5Interim", finDataSheet.Cells[1, 46, row - 1, 46], numberFormat);
                            // CLink covers every data row in column 47, while the six Consoli
                            // rounding names that follow are single cells.
                            AddNamedRange(loadFinDataArgs.Workbook, "CLink", finDataSheet.Cells[1, 47, row - 1, 47]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliCurrentRounding", finDataSheet.Cells[1, 48]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPriorRounding", finDataSheet.Cells[1, 49]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior2Rounding", finDataSheet.Cells[1, 50]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior3Rounding", finDataSheet.Cells[1, 51]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior4Rounding", finDataSheet.Cells[1, 52]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior5Rounding", finDataSheet.Cells[1, 53]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Consoli", finDataSheet.Cells[1, 54]);
                            // The net income names are single cells, and the H. and S. names keep
                            // the dot in their text.
                            AddNamedRange(loadFinDataArgs.Workbook, "H.NetIncome", finDataSheet.Cells[1, 55], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "S.NetIncome", finDataSheet.Cells[1, 56], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "H.Prior1NetIncome", finDataSheet.Cells[1, 57], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "S.Prior1NetIncome", finDataSheet.Cells[1, 58], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "H.Prior2NetIncome", finDataSheet.Cells[1, 59], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "S.Prior2NetIncome", finDataSheet.Cells[1, 60], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliCurrentRounding2", finDataSheet.Cells[1, 61]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPriorRounding2", finDataSheet.Cells[1, 62]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior2Rounding2", finDataSheet.Cells[1, 63]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior3Rounding2", finDataSheet.Cells[1, 64]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior4Rounding2", finDataSheet.Cells[1, 65]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior5Rounding2", finDataSheet.Cells[1, 66]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliCurrentRounding3", finDataSheet.Cells[1, 67]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPriorRounding3", finDataSheet.Cells[1, 68]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior2Rounding3", finDataSheet.Cells[1, 69]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior3Rounding3", finDataSheet.Cells[1, 70]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior4Rounding3", finDataSheet.Cells[1, 71]);
                            AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior5Rounding3", finDataSheet.Cells[1, 72]);
                            // NetIncome, PriorNetIncome and Prior2NetIncome are single cells at
                            // columns 73 to 75, separate from the H. and S. pairs.
                            AddNamedRange(loadFinDataArgs.Workbook, "NetIncome", finDataSheet.Cells[1, 73], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorNetIncome", finDataSheet.Cells[1, 74], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Prior2NetIncome", finDataSheet.Cells[1, 75], numberFormat);
                            // The PriorOpening and PriorAdjustments names number the years from
                            // the second prior year as 2 to 5, while the first prior year has no
                            // digit. PriorOpening therefore points at column 76 and PriorOpening5
                            // at column 80.
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening", finDataSheet.Cells[1, 76, row - 1, 76], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening2", finDataSheet.Cells[1, 77, row - 1, 77], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening3", finDataSheet.Cells[1, 78, row - 1, 78], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening4", finDataSheet.Cells[1, 79, row - 1, 79], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening5", finDataSheet.Cells[1, 80, row - 1, 80], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments", finDataSheet.Cells[1, 81, row - 1, 81], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments2", finDataSheet.Cells[1, 82, row - 1, 82], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments3", finDataSheet.Cells[1, 83, row - 1, 83], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments4", finDataSheet.Cells[1, 84, row - 1, 84], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments5", finDataSheet.Cells[1, 85, row - 1, 85], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Zero", finDataSheet.Cells[1, 86]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Minus1", finDataSheet.Cells[1, 87]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Minus2", finDataSheet.Cells[1, 88]);
                            // Reference, Reference2 and Notes cover whole data columns without a
                            // number format.
                            AddNamedRange(loadFinDataArgs.Workbook, "Reference", finDataSheet.Cells[1, 89, row - 1, 89]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Reference2", finDataSheet.Cells[1, 90, row - 1, 90]);
                            AddNamedRange(loadFinDataArgs.Workbook, "Notes", finDataSheet.Cells[1, 91, row - 1, 91]);
                            // Eight names for each of 13 months, 104 names in all: current, prior,
                            // prior2 and prior3, each with actuals and budget. Column numbers come
                            // from dictFINDATA_COLUMN_INDEX, so each name lands on its enum
                            // member's position. Every key built here, from MONTH1 to
                            // PRIOR3_MONTH13_BUDGET, must exist in the enum, otherwise the indexer
                            // throws KeyNotFoundException.
                            for (int i = 1; i <= 13; i++) //monthly
                            {
                                // For example, with i = 1 the names Month1 and Month1Budget use
                                // the positions of MONTH1 and MONTH1_BUDGET. The prior names use
                                // PRIOR_MONTH1, PRIOR2_MONTH1 and PRIOR3_MONTH1, with _BUDGET
                                // added for the budgets. The name text "PriorMonth" matches the
                                // key "PRIOR_MONTH".
                                AddNamedRange(loadFinDataArgs.Workbook, "Month" + i.ToString(), finDataSheet.Cells[1, dictFINDATA_COLUMN_INDEX["MONTH" + i.ToString()], row - 1, dictFINDATA_COLUMN_INDEX["MONTH" + i.ToString()]], numberFormat);
                                AddNamedRange(loadFinDataArgs.Workbook, "Month" + i.ToString() + "Budget", finDataSheet.Cells[1, dictFINDATA_COLUMN_INDEX["MONTH" + i.ToString() + "_BUDGET"], row - 1, dictFINDATA_COLUMN_INDEX["MONTH" + i.ToString() + "_BUDGET"]], numberFormat);
                                AddNamedRange(loadFinDataArgs.Workbook, "PriorMonth" + i.ToString(), finDataSheet.Cells[1, dictFINDATA_COLUMN_INDEX["PRIOR_MONTH" + i.ToString()], row - 1, dictFINDATA_COLUMN_INDEX["PRIOR_MONTH" + i.ToString()]], numberFormat);
                                AddNamedRange(loadFinDataArgs.Workbook, "PriorMonth" + i.ToString() + "Budget", finDataSheet.Cells[1, dictFINDATA_COLUMN_INDEX["PRIOR_MONTH" + i.ToString() + "_BUDGET"], row - 1, dictFINDATA_COLUMN_INDEX["PRIOR_MONTH" + i.ToString() + "_BUDGET"]], numberFormat);
                                AddNamedRange(loadFinDataArgs.Workbook, "Prior2Month" + i.ToString(), finDataSheet.Cells[1, dictFINDATA_COLUMN_INDEX["PRIOR2_MONTH" + i.ToString()], row - 1, dictFINDATA_COLUMN_INDEX["PRIOR2_MONTH" + i.ToString()]], numberFormat);
                                AddNamedRange(loadFinDataArgs.Workbook, "Prior2Month" + i.ToString() + "Budget", finDataSheet.Cells[1, dictFINDATA_COLUMN_INDEX["PRIOR2_MONTH" + i.ToString() + "_BUDGET"], row - 1, dictFINDATA_COLUMN_INDEX["PRIOR2_MONTH" + i.ToString() + "_BUDGET"]], numberFormat);
                                AddNamedRange(loadFinDataArgs.Workbook, "Prior3Month" + i.ToString(), finDataSheet.Cells[1, dictFINDATA_COLUMN_INDEX["PRIOR3_MONTH" + i.ToString()], row - 1, dictFINDATA_COLUMN_INDEX["PRIOR3_MONTH" + i.ToString()]], numberFormat);
                                AddNamedRange(loadFinDataArgs.Workbook, "Prior3Month" + i.ToString() + "Budget", finDataSheet.Cells[1, dictFINDATA_COLUMN_INDEX["PRIOR3_MONTH" + i.ToString() + "_BUDGET"], row - 1, dictFINDATA_COLUMN_INDEX["PRIOR3_MONTH" + i.ToString() + "_BUDGET"]], numberFormat);
                            }
                            // The tick mark sequence columns 118 and 119 are named over all data
                            // rows and carry the number format.
                            AddNamedRange(loadFinDataArgs.Workbook, "TickMarkSeq", finDataSheet.Cells[1, 118, row - 1, 118], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "TickMark2Seq", finDataSheet.Cells[1, 119, row - 1, 119], numberFormat);
                            // The quarter names differ from their headers: Quarter1 names column
                            // 198, headed Q1, and PriorQuarter1 names column 202, headed PRIORQ1.
                            AddNamedRange(loadFinDataArgs.Workbook, "Quarter1", finDataSheet.Cells[1, 198, row - 1, 198], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Quarter2", finDataSheet.Cells[1, 199, row - 1, 199], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Quarter3", finDataSheet.Cells[1, 200, row - 1, 200], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "Quarter4", finDataSheet.Cells[1, 201, row - 1, 201], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorQuarter1", finDataSheet.Cells[1, 202, row - 1, 202], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorQuarter2", finDataSheet.Cells[1, 203, row - 1, 203], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorQuarter3", finDataSheet.Cells[1, 204, row - 1, 204], numberFormat);
                            AddNamedRange(loadFinDataArgs.Workbook, "PriorQuarter4", finDataSheet.Cells[1, 205, row - 1, 205], numberFormat);
                            // The lead names use LeadNumber for the LEAD columns and LeadType for
                            // the LEADTYPE columns, each covering all data rows.
                            AddNamedRange(loadFinDataArgs.Workbook, "LeadNumberA", finDataSheet.Cells[1, 206, row - 1, 206]);
                            AddNamedRange(loadFinDataArgs.Workbook, "LeadTypeA", finDataSheet.Cells[1, 207, row - 1, 207]);
                            AddNamedRange(loadFinDataArgs.Workbook, "LeadNumberB", finDataSheet.Cells[1, 208, row - 1, 208]);
                            AddNamedRange(loadFinDataArgs.Workbook, "LeadTypeB", finDataSheet.Cells[1, 209, row - 1, 209]);
                            AddNamedRange(loadFinDataArgs.Workbook, "LeadNumberC", finDataSheet.Cells[1, 210, row - 1, 210]);
                            AddNamedRange(loadFinDataArgs.Workbook, "LeadTypeC", finDataSheet.Cells[1, 211, row - 1, 211]);
                            AddNamedRange(loadFinDataArgs.Workbook, "LeadNumberD", finDataSheet.Cells[1, 212, row - 1, 212]);
                            AddNamedRange(loadFinDataArgs.Workbook, "LeadTypeD", finDataSheet.Cells[1, 213, row - 1, 213]);
                        }

                        // SetData receives the workbook, the sheet, the value interface, the text
                        // LOAD COMPLETE, two empty strings and row by reference, so it can move
                        // row on. It runs only after every name has been defined.
                        SetData(loadFinDataArgs.Workbook, finDataSheet, values, "LOAD COMPLETE", string.Empty, string.Empty, ref row, "");
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                }
                else
                {
                    // With no trial balance items no data rows exist and row stays at 1, so every
                    // name is defined on one cell of row 1, in the same columns as the data path.
                    // The same set of names exists after a load whether or not any data came back.
                    int row = 1;
                    // Client through TBLink, columns 0 to 5, are named on row 1 with no format, as
                    // on the data path.
                    AddNamedRange(loadFinDataArgs.Workbook, "Client", finDataSheet.Cells[row, 0]);
                    AddNamedRange(loadFinDataArgs.Workbook, "WTBSeq", finDataSheet.Cells[row, 1]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Account", finDataSheet.Cells[row, 2]);
                    AddNamedRange(loadFinDataArgs.Workbook, "WTBName", finDataSheet.Cells[row, 3]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Type", finDataSheet.Cells[row, 4]);
                    AddNamedRange(loadFinDataArgs.Workbook, "TBLink", finDataSheet.Cells[row, 5]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Opening", finDataSheet.Cells[row, 6], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "OpeningReference", finDataSheet.Cells[row, 7], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Adjustments", finDataSheet.Cells[row, 9], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "AdjustmentsReference", finDataSheet.Cells[row, 10], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Final", finDataSheet.Cells[row, 11], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "FinalBudget", finDataSheet.Cells[row, 12], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior1", finDataSheet.Cells[row, 13], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior1Budget", finDataSheet.Cells[row, 14], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior2", finDataSheet.Cells[row, 15], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior2Budget", finDataSheet.Cells[row, 16], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior3", finDataSheet.Cells[row, 17], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior3Budget", finDataSheet.Cells[row, 18], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior4", finDataSheet.Cells[row, 19], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior4Budget", finDataSheet.Cells[row, 20], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior5", finDataSheet.Cells[row, 21], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior5Budget", finDataSheet.Cells[row, 22], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "CurrentRounding", finDataSheet.Cells[row, 23]);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorRounding", finDataSheet.Cells[row, 24]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior2Rounding", finDataSheet.Cells[row, 25]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior3Rounding", finDataSheet.Cells[row, 26]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior4Rounding", finDataSheet.Cells[row, 27]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior5Rounding", finDataSheet.Cells[row, 28]);
                    AddNamedRange(loadFinDataArgs.Workbook, "FinalInterim", finDataSheet.Cells[row, 41], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior1Interim", finDataSheet.Cells[row, 42], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior2Interim", finDataSheet.Cells[row, 43], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior3Interim", finDataSheet.Cells[row, 44], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior4Interim", finDataSheet.Cells[row, 45], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior5Interim", finDataSheet.Cells[row, 46], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "CLink", finDataSheet.Cells[row, 47]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliCurrentRounding", finDataSheet.Cells[row, 48]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPriorRounding", finDataSheet.Cells[row, 49]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior2Rounding", finDataSheet.Cells[row, 50]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior3Rounding", finDataSheet.Cells[row, 51]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior4Rounding", finDataSheet.Cells[row, 52]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior5Rounding", finDataSheet.Cells[row, 53]);
                    // The second rounding group is named here after the Consoli rounding names;
                    // the order of the calls does not change which cell each name points at.
                    AddNamedRange(loadFinDataArgs.Workbook, "CurrentRounding2", finDataSheet.Cells[row, 29]);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorRounding2", finDataSheet.Cells[row, 30]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior2Rounding2", finDataSheet.Cells[row, 31]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior3Rounding2", finDataSheet.Cells[row, 32]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior4Rounding2", finDataSheet.Cells[row, 33]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior5Rounding2", finDataSheet.Cells[row, 34]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Consoli", finDataSheet.Cells[row, 54]);
                    AddNamedRange(loadFinDataArgs.Workbook, "H.NetIncome", finDataSheet.Cells[row, 55], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "S.NetIncome", finDataSheet.Cells[row, 56], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "H.Prior1NetIncome", finDataSheet.Cells[row, 57], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "S.Prior1NetIncome", finDataSheet.Cells[row, 58], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "H.Prior2NetIncome", finDataSheet.Cells[row, 59], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "S.Prior2NetIncome", finDataSheet.Cells[row, 60], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliCurrentRounding2", finDataSheet.Cells[row, 61]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPriorRounding2", finDataSheet.Cells[row, 62]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior2Rounding2", finDataSheet.Cells[row, 63]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior3Rounding2", finDataSheet.Cells[row, 64]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior4Rounding2", finDataSheet.Cells[row, 65]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior5Rounding2", finDataSheet.Cells[row, 66]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliCurrentRounding3", finDataSheet.Cells[row, 67]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPriorRounding3", finDataSheet.Cells[row, 68]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior2Rounding3", finDataSheet.Cells[row, 69]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior3Rounding3", finDataSheet.Cells[row, 70]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior4Rounding3", finDataSheet.Cells[row, 71]);
                    AddNamedRange(loadFinDataArgs.Workbook, "ConsoliPrior5Rounding3", finDataSheet.Cells[row, 72]);
                    AddNamedRange(loadFinDataArgs.Workbook, "NetIncome", finDataSheet.Cells[row, 73], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorNetIncome", finDataSheet.Cells[row, 74], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior2NetIncome", finDataSheet.Cells[row, 75], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening", finDataSheet.Cells[row, 76], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening2", finDataSheet.Cells[row, 77], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening3", finDataSheet.Cells[row, 78], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening4", finDataSheet.Cells[row, 79], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorOpening5", finDataSheet.Cells[row, 80], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments", finDataSheet.Cells[row, 81], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments2", finDataSheet.Cells[row, 82], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments3", finDataSheet.Cells[row, 83], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments4", finDataSheet.Cells[row, 84], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorAdjustments5", finDataSheet.Cells[row, 85], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Zero", finDataSheet.Cells[row, 86]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Minus1", finDataSheet.Cells[row, 87]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Minus2", finDataSheet.Cells[row, 88]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Reference", finDataSheet.Cells[row, 89]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Reference2", finDataSheet.Cells[row, 90]);
                    AddNamedRange(loadFinDataArgs.Workbook, "Notes", finDataSheet.Cells[row, 91]);
                    // The monthly names use the same enum lookups as the data path, each on a
                    // single row-1 cell, so the same enum keys must exist here too.
                    for (int i = 1; i <= 13; i++) //monthly
                    {
                        AddNamedRange(loadFinDataArgs.Workbook, "Month" + i.ToString(), finDataSheet.Cells[row, dictFINDATA_COLUMN_INDEX["MONTH" + i.ToString()]], numberFormat);
                        AddNamedRange(loadFinDataArgs.Workbook, "Month" + i.ToString() + "Budget", finDataSheet.Cells[row, dictFINDATA_COLUMN_INDEX["MONTH" + i.ToString() + "_BUDGET"]], numberFormat);
                        AddNamedRange(loadFinDataArgs.Workbook, "PriorMonth" + i.ToString(), finDataSheet.Cells[row, dictFINDATA_COLUMN_INDEX["PRIOR_MONTH" + i.ToString()]], numberFormat);
                        AddNamedRange(loadFinDataArgs.Workbook, "PriorMonth" + i.ToString() + "Budget", finDataSheet.Cells[row, dictFINDATA_COLUMN_INDEX["PRIOR_MONTH" + i.ToString() + "_BUDGET"]], numberFormat);
                        AddNamedRange(loadFinDataArgs.Workbook, "Prior2Month" + i.ToString(), finDataSheet.Cells[row, dictFINDATA_COLUMN_INDEX["PRIOR2_MONTH" + i.ToString()]], numberFormat);
                        AddNamedRange(loadFinDataArgs.Workbook, "Prior2Month" + i.ToString() + "Budget", finDataSheet.Cells[row, dictFINDATA_COLUMN_INDEX["PRIOR2_MONTH" + i.ToString() + "_BUDGET"]], numberFormat);
                        AddNamedRange(loadFinDataArgs.Workbook, "Prior3Month" + i.ToString(), finDataSheet.Cells[row, dictFINDATA_COLUMN_INDEX["PRIOR3_MONTH" + i.ToString()]], numberFormat);
                        AddNamedRange(loadFinDataArgs.Workbook, "Prior3Month" + i.ToString() + "Budget", finDataSheet.Cells[row, dictFINDATA_COLUMN_INDEX["PRIOR3_MONTH" + i.ToString() + "_BUDGET"]], numberFormat);
                    }
                    AddNamedRange(loadFinDataArgs.Workbook, "CurrentRounding3", finDataSheet.Cells[row, 35], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorRounding3", finDataSheet.Cells[row, 36], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior2Rounding3", finDataSheet.Cells[row, 37], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior3Rounding3", finDataSheet.Cells[row, 38], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior4Rounding3", finDataSheet.Cells[row, 39], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Prior5Rounding3", finDataSheet.Cells[row, 40], numberFormat);
                    // Tick mark, quarter and lead names follow on single row-1 cells in columns
                    // 118, 119 and 198 to 213.
                    AddNamedRange(loadFinDataArgs.Workbook, "TickMarkSeq", finDataSheet.Cells[row, 118], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "TickMark2Seq", finDataSheet.Cells[row, 119], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Quarter1", finDataSheet.Cells[row, 198], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Quarter2", finDataSheet.Cells[row, 199], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Quarter3", finDataSheet.Cells[row, 200], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "Quarter4", finDataSheet.Cells[row, 201], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorQuarter1", finDataSheet.Cells[row, 202], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorQuarter2", finDataSheet.Cells[row, 203], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorQuarter3", finDataSheet.Cells[row, 204], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "PriorQuarter4", finDataSheet.Cells[row, 205], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "LeadNumberA", finDataSheet.Cells[row, 206], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "LeadTypeA", finDataSheet.Cells[row, 207], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "LeadNumberB", finDataSheet.Cells[row, 208], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "LeadTypeB", finDataSheet.Cells[row, 209], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "LeadNumberC", finDataSheet.Cells[row, 210], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "LeadTypeC", finDataSheet.Cells[row, 211], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "LeadNumberD", finDataSheet.Cells[row, 212], numberFormat);
                    AddNamedRange(loadFinDataArgs.Workbook, "LeadTypeD", finDataSheet.Cells[row, 213], numberFormat);
                }

                // Restores the mode saved before the load, so formulas that depend on FinData or
                // its names are again calculated under the caller's setting.
                loadFinDataArgs.Workbook.WorkbookSet.Calculation = currentCalculation;
            }

            // Stopping here ends the timing on both the protected and unprotected paths.
            stopwatch.Stop();
        }
    }
}
