/*
 * Rebuilds a worksheet named VarData as a grid of trial-balance figures. Each column gets a header
 * in row 0 and a name that covers the data rows below it. Trial-balance items are grouped twice:
 * once into a "total" group holding every item that passes the tax-year filter, and once into a
 * "holding" group for items judged to be holding entities. Each group is keyed by MapNo and then
 * TaxYear. inputVLinkRow then writes rows for account maps whose Map starts with "c." or "n.",
 * first for the holding group and then for the total group. They share one running row counter,
 * row2Height, which later sets how far down every named column reaches. SetData is called last
 * with that same counter.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DormeVik.Classes;
using DormeVik.Classes.Arguments;
using global::DormeVik.Extensions;
using DranoVex.Views;
using SpreadsheetGear;
using SpreadsheetGear.Advanced.Cells;

namespace DormeVik.ToolClasses {
    public partial class SpreadTools {

        /// <summary>
        ///     Loads Data Tables
        /// </summary>
        /// <param name="loadVarDataArgs"></param>
        public static void LoadVarData(LoadVarDataArgs loadVarDataArgs)
        {
            // The whole method is skipped when the workbook structure is protected, so no sheet is
            // added, cleared or named in that case. The rest of the method needs to add a
            // worksheet and create workbook-level names.
            if (loadVarDataArgs.Workbook.ProtectStructure == false) {
                // Setting the workbook set to manual calculation means the hundreds of cell writes
                // and name additions below do not trigger automatic recalculation of dependent
                // formulas after each change. Nothing in this method sets it back.
                loadVarDataArgs.Workbook.WorkbookSet.Calculation = Calculation.Manual;

                // Every later lookup of VarData goes through this collection by name, so the sheet
                // name must stay exactly "VarData" in all five places it is used.
                IWorksheets worksheets = loadVarDataArgs.Workbook.Worksheets;
                // An existing VarData sheet is reused rather than deleted. Clearing its cells
                // removes the previous run's headers and rows, so no stale rows remain below the
                // new data. It is also made visible again in case it was hidden.
                if (worksheets["VarData"] != null) {
                    worksheets["VarData"].Cells.Clear();
                    worksheets["VarData"].Visible = SheetVisibility.Visible;
                }

                // This second check only succeeds when the sheet was absent, because the first
                // branch never removes the sheet. The new sheet gets the VarData name and
                // unprotected contents, which allows the writes below.
                if (worksheets["VarData"] == null) {
                    IWorksheet addSheet = worksheets.Add();
                    addSheet.ProtectContents = false;
                    addSheet.Name = "VarData";
                    addSheet.Visible = SheetVisibility.Visible;
                }

                // The consolidation dictionary is only used to decide whether an item's client
                // counts as a holding entity. When it is empty, no item can enter the holding
                // group, even one whose own HoldingType is "h".
                Dictionary<string, ConsolidationItem> consolidationDictionary = DXD.COLLECTIONS.ConsolidationCollection.AsConsolidationDictionary();
                // Filled from AccountMapCollection with maps whose Map text starts with "c.".
                // These are passed to inputVLinkRow before the "n." maps in each group.
                List<AccountMapItem> pnMapItems = new List<AccountMapItem>();
                // Filled with maps whose Map text starts with "n.". A map that starts with neither
                // prefix is collected in neither list, so it gets no rows.
                List<AccountMapItem> isMapItems = new List<AccountMapItem>();

                // The sheet is fetched again by name here because either branch above may have
                // been the one that produced it.
                IWorksheet varSheet = worksheets["VarData"];
                // IValues from SpreadsheetGear.Advanced.Cells gives zero-based (row, column)
                // access to raw cell values. Row 0 below is the header row, and data rows start at
                // row 1.
                IValues values = (IValues)varSheet;
                // Excel number format with thousands separators and no decimals. Negatives are
                // shown in parentheses, so -1234567 shows as (1,234,567) and 1234567 as 1,234,567.
                // Every named column from OPENING onward gets it, while the LINK and DETAILS
                // columns get none.
                string valueString = "#,###,###,##0;(#,###,###,##0)";
                // Header layout for the current period: LINK 0, DETAILS 1, OPENING 2, FINAL 3,
                // then INTERIM, BUDGET and ADJUSTMENTS in 4 to 6. After those come four quarters
                // in 7 to 10, thirteen months in 11 to 23 and thirteen month budgets in 24 to 36.
                // The column index used for each name further down must match these header
                // columns.
                values.SetText(0, 0, "LINK");
                values.SetText(0, 1, "DETAILS");
                values.SetText(0, 2, "OPENING");
                values.SetText(0, 3, "FINAL");
                values.SetText(0, 4, "VFINALINTERIM");
                values.SetText(0, 5, "VFINALBUDGET");
                values.SetText(0, 6, "VADJUSTMENTS");
                values.SetText(0, 7, "VQUARTER1");
                values.SetText(0, 8, "VQUARTER2");
                values.SetText(0, 9, "VQUARTER3");
                values.SetText(0, 10, "VQUARTER4");
                // Thirteen month columns, MONTH1 to MONTH13, occupy columns 11 through 23. Their
                // budget counterparts follow directly in 24 through 36, in the same order.
                values.SetText(0, 11, "VMONTH1");
                values.SetText(0, 12, "VMONTH2");
                values.SetText(0, 13, "VMONTH3");
                values.SetText(0, 14, "VMONTH4");
                values.SetText(0, 15, "VMONTH5");
                values.SetText(0, 16, "VMONTH6");
                values.SetText(0, 17, "VMONTH7");
                values.SetText(0, 18, "VMONTH8");
                values.SetText(0, 19, "VMONTH9");
                values.SetText(0, 20, "VMONTH10");
                values.SetText(0, 21, "VMONTH11");
                values.SetText(0, 22, "VMONTH12");
                values.SetText(0, 23, "VMONTH13");
                values.SetText(0, 24, "VMONTH1BUDGET");
                values.SetText(0, 25, "VMONTH2BUDGET");
                values.SetText(0, 26, "VMONTH3BUDGET");
                values.SetText(0, 27, "VMONTH4BUDGET");
                values.SetText(0, 28, "VMONTH5BUDGET");
                values.SetText(0, 29, "VMONTH6BUDGET");
                values.SetText(0, 30, "VMONTH7BUDGET");
                values.SetText(0, 31, "VMONTH8BUDGET");
                values.SetText(0, 32, "VMONTH9BUDGET");
                values.SetText(0, 33, "VMONTH10BUDGET");
                values.SetText(0, 34, "VMONTH11BUDGET");
                values.SetText(0, 35, "VMONTH12BUDGET");
                values.SetText(0, 36, "VMONTH13BUDGET");

                // The first prior block spans columns 37 to 71 with the same shape as the current
                // block minus LINK and DETAILS. Opening, prior, interim, budget and adjustments
                // take 37 to 41, quarters 42 to 45, months 46 to 58 and month budgets 59 to 71.
                values.SetText(0, 37, "PRIOROPENING1");
                values.SetText(0, 38, "PRIOR1");
                values.SetText(0, 39, "VPRIOR1INTERIM");
                values.SetText(0, 40, "VPRIOR1BUDGET");
                values.SetText(0, 41, "VPRIOR1ADJUSTMENTS");
                values.SetText(0, 42, "VPRIOR1QUARTER1");
                values.SetText(0, 43, "VPRIOR1QUARTER2");
                values.SetText(0, 44, "VPRIOR1QUARTER3");
                values.SetText(0, 45, "VPRIOR1QUARTER4");
                values.SetText(0, 46, "VPRIOR1MONTH1");
                values.SetText(0, 47, "VPRIOR1MONTH2");
                values.SetText(0, 48, "VPRIOR1MONTH3");
                values.SetText(0, 49, "VPRIOR1MONTH4");
                values.SetText(0, 50, "VPRIOR1MONTH5");
                values.SetText(0, 51, "VPRIOR1MONTH6");
                values.SetText(0, 52, "VPRIOR1MONTH7");
                values.SetText(0, 53, "VPRIOR1MONTH8");
                values.SetText(0, 54, "VPRIOR1MONTH9");
                values.SetText(0, 55, "VPRIOR1MONTH10");
                values.SetText(0, 56, "VPRIOR1MONTH11");
                values.SetText(0, 57, "VPRIOR1MONTH12");
                values.SetText(0, 58, "VPRIOR1MONTH13");
                values.SetText(0, 59, "VPRIOR1MONTH1BUDGET");
                values.SetText(0, 60, "VPRIOR1MONTH2BUDGET");
                values.SetText(0, 61, "VPRIOR1MONTH3BUDGET");
                values.SetText(0, 62, "VPRIOR1MONTH4BUDGET");
                values.SetText(0, 63, "VPRIOR1MONTH5BUDGET");
                values.SetText(0, 64, "VPRIOR1MONTH6BUDGET");
                values.SetText(0, 65, "VPRIOR1MONTH7BUDGET");
                values.SetText(0, 66, "VPRIOR1MONTH8BUDGET");
                values.SetText(0, 67, "VPRIOR1MONTH9BUDGET");
                values.SetText(0, 68, "VPRIOR1MONTH10BUDGET");
                values.SetText(0, 69, "VPRIOR1MONTH11BUDGET");
                values.SetText(0, 70, "VPRIOR1MONTH12BUDGET");
                values.SetText(0, 71, "VPRIOR1MONTH13BUDGET");


                // The second prior block has no quarter headers. Its months therefore start right
                // after ADJUSTMENTS: opening to adjustments in 72 to 76, months in 77 to 89 and
                // month budgets in 90 to 102.
                values.SetText(0, 72, "PRIOROPENING2");
                values.SetText(0, 73, "PRIOR2");
                values.SetText(0, 74, "VPRIOR2INTERIM");
                values.SetText(0, 75, "VPRIOR2BUDGET");
                values.SetText(0, 76, "VPRIOR2ADJUSTMENTS");
                values.SetText(0, 77, "VPRIOR2MONTH1");
                values.SetText(0, 78, "VPRIOR2MONTH2");
                values.SetText(0, 79, "VPRIOR2MONTH3");
                values.SetText(0, 80, "VPRIOR2MONTH4");
                values.SetText(0, 81, "VPRIOR2MONTH5");
                values.SetText(0, 82, "VPRIOR2MONTH6");
                values.SetText(0, 83, "VPRIOR2MONTH7");
                values.SetText(0, 84, "VPRIOR2MONTH8");
                values.SetText(0, 85, "VPRIOR2MONTH9");
                values.SetText(0, 86, "VPRIOR2MONTH10");
                values.SetText(0, 87, "VPRIOR2MONTH11");
                values.SetText(0, 88, "VPRIOR2MONTH12");
                values.SetText(0, 89, "VPRIOR2MONTH13");
                values.SetText(0, 90, "VPRIOR2MONTH1BUDGET");
                values.SetText(0, 91, "VPRIOR2MONTH2BUDGET");
                values.SetText(0, 92, "VPRIOR2MONTH3BUDGET");
                values.SetText(0, 93, "VPRIOR2MONTH4BUDGET");
                values.SetText(0, 94, "VPRIOR2MONTH5BUDGET");
                values.SetText(0, 95, "VPRIOR2MONTH6BUDGET");
                values.SetText(0, 96, "VPRIOR2MONTH7BUDGET");
                values.SetText(0, 97, "VPRIOR2MONTH8BUDGET");
                values.SetText(0, 98, "VPRIOR2MONTH9BUDGET");
                values.SetText(0, 99, "VPRIOR2MONTH10BUDGET");
                values.SetText(0, 100, "VPRIOR2MONTH11BUDGET");
                values.SetText(0, 101, "VPRIOR2MONTH12BUDGET");
                values.SetText(0, 102, "VPRIOR2MONTH13BUDGET");

                // The third prior block repeats the second block's shape 31 columns further right.
                // Opening to adjustments take 103 to 107, months 108 to 120 and month budgets 121
                // to 133.
                values.SetText(0, 103, "PRIOROPENING3");
                values.SetText(0, 104, "PRIOR3");
                values.SetText(0, 105, "VPRIOR3INTERIM");
                values.SetText(0, 106, "VPRIOR3BUDGET");
                values.SetText(0, 107, "VPRIOR3ADJUSTMENTS");
                values.SetText(0, 108, "VPRIOR3MONTH1");
                values.SetText(0, 109, "VPRIOR3MONTH2");
                values.SetText(0, 110, "VPRIOR3MONTH3");
                values.SetText(0, 111, "VPRIOR3MONTH4");
                values.SetText(0, 112, "VPRIOR3MONTH5");
                values.SetText(0, 113, "VPRIOR3MONTH6");
                values.SetText(0, 114, "VPRIOR3MONTH7");
                values.SetText(0, 115, "VPRIOR3MONTH8");
                values.SetText(0, 116, "VPRIOR3MONTH9");
                values.SetText(0, 117, "VPRIOR3MONTH10");
                values.SetText(0, 118, "VPRIOR3MONTH11");
                values.SetText(0, 119, "VPRIOR3MONTH12");
                values.SetText(0, 120, "VPRIOR3MONTH13");
                values.SetText(0, 121, "VPRIOR3MONTH1BUDGET");
                values.SetText(0, 122, "VPRIOR3MONTH2BUDGET");
                values.SetText(0, 123, "VPRIOR3MONTH3BUDGET");
                values.SetText(0, 124, "VPRIOR3MONTH4BUDGET");
                values.SetText(0, 125, "VPRIOR3MONTH5BUDGET");
                values.SetText(0, 126, "VPRIOR3MONTH6BUDGET");
                values.SetText(0, 127, "VPRIOR3MONTH7BUDGET");
                values.SetText(0, 128, "VPRIOR3MONTH8BUDGET");
                values.SetText(0, 129, "VPRIOR3MONTH9BUDGET");
                values.SetText(0, 130, "VPRIOR3MONTH10BUDGET");
                values.SetText(0, 131, "VPRIOR3MONTH11BUDGET");
                values.SetText(0, 132, "VPRIOR3MONTH12BUDGET");
                values.SetText(0, 133, "VPRIOR3MONTH13BUDGET");

                // The fourth and fifth prior blocks carry only opening, prior, interim, budget and
                // adjustments, in columns 134 to 138 and 139 to 143. That makes 144 header columns
                // in all, numbered 0 to 143.
                values.SetText(0, 134, "PRIOROPENING4");
                values.SetText(0, 135, "PRIOR4");
                values.SetText(0, 136, "VPRIOR4INTERIM");
                values.SetText(0, 137, "VPRIOR4BUDGET");
                values.SetText(0, 138, "VPRIOR4ADJUSTMENTS");

                values.SetText(0, 139, "PRIOROPENING5");
                values.SetText(0, 140, "PRIOR5");
                values.SetText(0, 141, "VPRIOR5INTERIM");
                values.SetText(0, 142, "VPRIOR5BUDGET");
                values.SetText(0, 143, "VPRIOR5ADJUSTMENTS");

                // Running row counter shared by reference with inputVLinkRow and SetData. It
                // starts at 1, the first row below the headers. Its value after the writes decides
                // the last row of every named column, at row2Height - 1.
                int row2Height = 1;
                // With no trial-balance items, no grouping or row writing happens and row2Height
                // stays at 1. The headers and named columns are still produced.
                if (loadVarDataArgs.TrialBalanceCollection.Items.Count > 0) {
                    try
                    {
                        // Three-level grouping: group key ("total" or "holding"), then MapNo, then
                        // TaxYear, then the items themselves. For example, two items with the same
                        // MapNo but different TaxYear values land in the same MapNo entry under
                        // two separate TaxYear lists.
                        Dictionary<string, Dictionary<string, Dictionary<int, List<TrialBalanceItem>>>> allEntities = new Dictionary<string, Dictionary<string, Dictionary<int, List<TrialBalanceItem>>>>();
                        foreach (TrialBalanceItem lineItem in loadVarDataArgs.TrialBalanceCollection.Items) {
                            //report by tax year reporting
                            if (loadVarDataArgs.CompanySettings.YearsToReportOn != 1 || lineItem.TaxYear == loadVarDataArgs.TaxYear) {
                                // Every item that passed the tax-year filter goes into the "total"
                                // group. Each level uses TryGetValue and then Add, so a level is
                                // created the first time a key is seen and reused afterwards.
                                if (allEntities.TryGetValue("total", out Dictionary<string, Dictionary<int, List<TrialBalanceItem>>> TotalntityCode) == false) {
                                    allEntities.Add("total", TotalntityCode = new Dictionary<string, Dictionary<int, List<TrialBalanceItem>>>());
                                }

                                // Items with the same MapNo share one inner dictionary, so the
                                // MapNo level holds each MapNo only once however many items carry
                                // it.
                                if (TotalntityCode.TryGetValue(lineItem.MapNo, out Dictionary<int, List<TrialBalanceItem>> accountMapTaxYears) == false) {
                                    TotalntityCode.Add(lineItem.MapNo, accountMapTaxYears = new Dictionary<int, List<TrialBalanceItem>>());
                                }

                                // Within one MapNo, items are separated by TaxYear. Items of the
                                // same MapNo and TaxYear are appended to one list in the order
                                // they appear in the collection.
                                if (accountMapTaxYears.TryGetValue(lineItem.TaxYear, out List<TrialBalanceItem> accountMaps) == false) {
                                    accountMapTaxYears.Add(lineItem.TaxYear, accountMaps = new List<TrialBalanceItem>());
                                }

                                accountMaps.Add(lineItem);

                                // The holding check runs after the item is already in "total". A
                                // holding item therefore appears in both groups and can contribute
                                // to rows written for each.
                                if (consolidationDictionary.Count > 0) {
                                    // An item is treated as holding when GetHoldingType returns
                                    // "h" for its Client, or when its own HoldingType is "h".
                                    // Either condition alone is enough. Any other value, including
                                    // null or empty, leaves the item out of the holding group.
                                    if (CompanySetupWorker.GetHoldingType(consolidationDictionary, lineItem.Client) == "h" || (!string.IsNullOrEmpty(lineItem.HoldingType) && lineItem.HoldingType == "h")) {
                                        // The "holding" group is created only when the first
                                        // holding item is found. If no item qualifies, the key
                                        // never exists and the holding rows below are skipped
                                        // entirely.
                                        if (allEntities.TryGetValue("holding", out Dictionary<string, Dictionary<int, List<TrialBalanceItem>>> holdingEntityCode)
                                            == false) {
                                                allEntities.Add("holding", holdingEntityCode = new Dictionary<string, Dictionary<int, List<TrialBalanceItem>>>());
                                        }

                                        if (holdingEntityCode.TryGetValue(lineItem.MapNo, out Dictionary<int, List<TrialBalanceItem>> holdingAccountMapTaxYears) == false) {
                                            holdingEntityCode.Add(lineItem.MapNo, holdingAccountMapTaxYears = new Dictionary<int, List<TrialBalanceItem>>());
                                        }

                                        if (holdingAccountMapTaxYears.TryGetValue(lineItem.TaxYear, out List<TrialBalanceItem> holdingAccountMaps) == false) {
                                            holdingAccountMapTaxYears.Add(lineItem.TaxYear, holdingAccountMaps = new List<TrialBalanceItem>());
                                        }

                                        // Holding items are grouped with the same MapNo and
                                        // TaxYear keys as the total group, so the two groups have
                                        // matching shapes for inputVLinkRow.
                                        holdingAccountMaps.Add(lineItem);
                                    }
                                }
                            }
                        }

                        // The account maps are split once by their Map prefix, and the two lists
                        // are reused for both groups below.
                        foreach (AccountMapItem accountMap in DXD.COLLECTIONS.AccountMapCollection.Items) {
                            if (accountMap.Map.StartsWith("c.")) {
                                pnMapItems.Add(accountMap);
                            }

                            if (accountMap.Map.StartsWith("n.")) {
                                isMapItems.Add(accountMap);
                            }
                        }
                                        
                        // Holding rows are written before total rows. Because row2Height is passed
                        // by reference, each call continues from the row where the previous one
                        // stopped. The order is holding "c." maps, holding "n." maps, total "c."
                        // maps, then total "n." maps.
                        if (allEntities.TryGetValue("holding", out Dictionary<string, Dictionary<int, List<TrialBalanceItem>>> holdingEntities)) {
                            // The final argument is true for both holding calls and false for both
                            // total calls. That flag is the only argument that distinguishes the
                            // holding rows from the total rows besides the grouped data passed in.
                            inputVLinkRow(values, pnMapItems, holdingEntities, loadVarDataArgs.TaxYear, ref row2Height, loadVarDataArgs.CompanySettings.CurrencyRounding, true);
                            inputVLinkRow(values, isMapItems, holdingEntities, loadVarDataArgs.TaxYear, ref row2Height, loadVarDataArgs.CompanySettings.CurrencyRounding, true);
                        }

                        // Every item that passes the tax-year filter also enters "total", so this
                        // lookup finds the group whenever at least one item passed. The total rows
                        // are appended below any holding rows already written.
                        if (allEntities.TryGetValue("total", out Dictionary<string, Dictionary<int, List<TrialBalanceItem>>> totalEntities)) {
                            inputVLinkRow(values, pnMapItems, totalEntities, loadVarDataArgs.TaxYear, ref row2Height, loadVarDataArgs.CompanySettings.CurrencyRounding, false);
                            inputVLinkRow(values, isMapItems, totalEntities, loadVarDataArgs.TaxYear, ref row2Height, loadVarDataArgs.CompanySettings.CurrencyRounding, false);
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any exception from the grouping or row writing leaves this method here.
                        // When that happens, no names are added and SetData is not called, but the
                        // headers, the manual calculation setting and any rows already written
                        // remain.
                        throw exc;
                    }
                }
             

                // When no rows were written, row2Height is still 1, which would make each range
                // end at row 0, the header row. Raising it to 2 makes every named column cover
                // exactly row 1. For example, if the writes had moved row2Height to 5, each column
                // range would span rows 1 through 4 instead.
                if (row2Height == 1) {
                    row2Height++;
                }

                // Each call passes a single-column range from row 1 down to row2Height - 1, using
                // SpreadsheetGear's zero-based Cells[firstRow, firstColumn, lastRow, lastColumn]
                // indexer. For example, with row2Height at 5, VLink covers rows 1 to 4 of column
                // 0. LINK and DETAILS get a null format, and every later column gets valueString.
                AddNamedRange(loadVarDataArgs.Workbook, "VLink", varSheet.Cells[1, 0, row2Height - 1, 0], null);
                AddNamedRange(loadVarDataArgs.Workbook, "VDetails", varSheet.Cells[1, 1, row2Height - 1, 1], null);
                // From here on each column receives the parenthesised number format. The name text
                // does not always match its header text; for example, column 4's header is
                // VFINALINTERIM and its name is VFinalInterim.
                AddNamedRange(loadVarDataArgs.Workbook, "VOpening", varSheet.Cells[1, 2, row2Height - 1, 2], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VFinal", varSheet.Cells[1, 3, row2Height - 1, 3], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VFinalInterim", varSheet.Cells[1, 4, row2Height - 1, 4], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VFinalBudget", varSheet.Cells[1, 5, row2Height - 1, 5], valueString);
                // The adjustments, quarter and month names follow the same header columns 6 to 36
                // one for one. Moving a header column without moving its name here would point the
                // name at another column's figures.
                AddNamedRange(loadVarDataArgs.Workbook, "VADJUSTMENTS", varSheet.Cells[1, 6, row2Height - 1, 6], valueString);

                // Quarter names use columns 7 to 10, matching the VQUARTER1 to VQUARTER4 headers.
                AddNamedRange(loadVarDataArgs.Workbook, "VQUARTER1", varSheet.Cells[1, 7, row2Height - 1, 7], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VQUARTER2", varSheet.Cells[1, 8, row2Height - 1, 8], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VQUARTER3", varSheet.Cells[1, 9, row2Height - 1, 9], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VQUARTER4", varSheet.Cells[1, 10, row2Height - 1, 10], valueString);
                // Month names run across columns 11 to 23. The number in each name matches the
                // month header in the same column, so VMonth1 uses column 11 and VMonth13 uses
                // column 23.
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth1", varSheet.Cells[1, 11, row2Height - 1, 11], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth2", varSheet.Cells[1, 12, row2Height - 1, 12], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth3", varSheet.Cells[1, 13, row2Height - 1, 13], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth4", varSheet.Cells[1, 14, row2Height - 1, 14], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth5", varSheet.Cells[1, 15, row2Height - 1, 15], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth6", varSheet.Cells[1, 16, row2Height - 1, 16], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth7", varSheet.Cells[1, 17, row2Height - 1, 17], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth8", varSheet.Cells[1, 18, row2Height - 1, 18], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth9", varSheet.Cells[1, 19, row2Height - 1, 19], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth10", varSheet.Cells[1, 20, row2Height - 1, 20], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth11", varSheet.Cells[1, 21, row2Height - 1, 21], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth12", varSheet.Cells[1, 22, row2Height - 1, 22], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth13", varSheet.Cells[1, 23, row2Height - 1, 23], valueString);

                // Month budget names cover columns 24 to 36. VMonth1Budget therefore uses column
                // 24, thirteen columns to the right of VMonth1.
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth1Budget", varSheet.Cells[1, 24, row2Height - 1, 24], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth2Budget", varSheet.Cells[1, 25, row2Height - 1, 25], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth3Budget", varSheet.Cells[1, 26, row2Height - 1, 26], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth4Budget", varSheet.Cells[1, 27, row2Height - 1, 27], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth5Budget", varSheet.Cells[1, 28, row2Height - 1, 28], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth6Budget", varSheet.Cells[1, 29, row2Height - 1, 29], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth7Budget", varSheet.Cells[1, 30, row2Height - 1, 30], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth8Budget", varSheet.Cells[1, 31, row2Height - 1, 31], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth9Budget", varSheet.Cells[1, 32, row2Height - 1, 32], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth10Budget", varSheet.Cells[1, 33, row2Height - 1, 33], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth11Budget", varSheet.Cells[1, 34, row2Height - 1, 34], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth12Budget", varSheet.Cells[1, 35, row2Height - 1, 35], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VMonth13Budget", varSheet.Cells[1, 36, row2Height - 1, 36], valueString);

                //Prior
                AddNamedRange(loadVarDataArgs.Workbook, "VPriorOpening", varSheet.Cells[1, 37, row2Height - 1, 37], valueString);
                // Names for the first prior block cover columns 38 to 71, just after its opening
                // column 37. That opening column is named VPriorOpening, while its header reads
                // PRIOROPENING1.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1", varSheet.Cells[1, 38, row2Height - 1, 38], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Interim", varSheet.Cells[1, 39, row2Height - 1, 39], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Budget", varSheet.Cells[1, 40, row2Height - 1, 40], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Adjustments", varSheet.Cells[1, 41, row2Height - 1, 41], valueString);

                // Quarter names for the first prior block use columns 42 to 45. This block is the
                // only prior block that has quarter columns.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Quarter1", varSheet.Cells[1, 42, row2Height - 1, 42], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Quarter2", varSheet.Cells[1, 43, row2Height - 1, 43], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Quarter3", varSheet.Cells[1, 44, row2Height - 1, 44], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1quarter4", varSheet.Cells[1, 45, row2Height - 1, 45], valueString);
                // Prior month names use columns 46 to 58, and the prior month budgets that follow
                // use 59 to 71, in the same order as the headers.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month1", varSheet.Cells[1, 46, row2Height - 1, 46], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month2", varSheet.Cells[1, 47, row2Height - 1, 47], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month3", varSheet.Cells[1, 48, row2Height - 1, 48], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month4", varSheet.Cells[1, 49, row2Height - 1, 49], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month5", varSheet.Cells[1, 50, row2Height - 1, 50], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month6", varSheet.Cells[1, 51, row2Height - 1, 51], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month7", varSheet.Cells[1, 52, row2Height - 1, 52], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month8", varSheet.Cells[1, 53, row2Height - 1, 53], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month9", varSheet.Cells[1, 54, row2Height - 1, 54], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month10", varSheet.Cells[1, 55, row2Height - 1, 55], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month11", varSheet.Cells[1, 56, row2Height - 1, 56], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month12", varSheet.Cells[1, 57, row2Height - 1, 57], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month13", varSheet.Cells[1, 58, row2Height - 1, 58], valueString);

                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month1Budget", varSheet.Cells[1, 59, row2Height - 1, 59], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month2Budget", varSheet.Cells[1, 60, row2Height - 1, 60], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month3Budget", varSheet.Cells[1, 61, row2Height - 1, 61], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month4Budget", varSheet.Cells[1, 62, row2Height - 1, 62], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month5Budget", varSheet.Cells[1, 63, row2Height - 1, 63], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month6Budget", varSheet.Cells[1, 64, row2Height - 1, 64], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month7Budget", varSheet.Cells[1, 65, row2Height - 1, 65], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month8Budget", varSheet.Cells[1, 66, row2Height - 1, 66], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month9Budget", varSheet.Cells[1, 67, row2Height - 1, 67], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month10Budget", varSheet.Cells[1, 68, row2Height - 1, 68], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month11Budget", varSheet.Cells[1, 69, row2Height - 1, 69], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month12Budget", varSheet.Cells[1, 70, row2Height - 1, 70], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior1Month13Budget", varSheet.Cells[1, 71, row2Height - 1, 71], valueString);

                //Prior2
                AddNamedRange(loadVarDataArgs.Workbook, "VPriorOpening2", varSheet.Cells[1, 72, row2Height - 1, 72], valueString);
                // The second prior block's names start at column 73, after its opening column 72,
                // which is named VPriorOpening2. The adjustments name is spelled
                // Vprior2adjustments, and formulas must use that exact text to reach column 76.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2", varSheet.Cells[1, 73, row2Height - 1, 73], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Interim", varSheet.Cells[1, 74, row2Height - 1, 74], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Budget", varSheet.Cells[1, 75, row2Height - 1, 75], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "Vprior2adjustments", varSheet.Cells[1, 76, row2Height - 1, 76], valueString);

                // With no quarter columns in this block, its month names start directly at column
                // 77. The month budget names that follow run from column 90 to 102.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month1", varSheet.Cells[1, 77, row2Height - 1, 77], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month2", varSheet.Cells[1, 78, row2Height - 1, 78], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month3", varSheet.Cells[1, 79, row2Height - 1, 79], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month4", varSheet.Cells[1, 80, row2Height - 1, 80], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month5", varSheet.Cells[1, 81, row2Height - 1, 81], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month6", varSheet.Cells[1, 82, row2Height - 1, 82], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month7", varSheet.Cells[1, 83, row2Height - 1, 83], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month8", varSheet.Cells[1, 84, row2Height - 1, 84], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month9", varSheet.Cells[1, 85, row2Height - 1, 85], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month10", varSheet.Cells[1, 86, row2Height - 1, 86], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month11", varSheet.Cells[1, 87, row2Height - 1, 87], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month12", varSheet.Cells[1, 88, row2Height - 1, 88], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month13", varSheet.Cells[1, 89, row2Height - 1, 89], valueString);

                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month1Budget", varSheet.Cells[1, 90, row2Height - 1, 90], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month2Budget", varSheet.Cells[1, 91, row2Height - 1, 91], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month3Budget", varSheet.Cells[1, 92, row2Height - 1, 92], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month4Budget", varSheet.Cells[1, 93, row2Height - 1, 93], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month5Budget", varSheet.Cells[1, 94, row2Height - 1, 94], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month6Budget", varSheet.Cells[1, 95, row2Height - 1, 95], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month7Budget", varSheet.Cells[1, 96, row2Height - 1, 96], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month8Budget", varSheet.Cells[1, 97, row2Height - 1, 97], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month9Budget", varSheet.Cells[1, 98, row2Height - 1, 98], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month10Budget", varSheet.Cells[1, 99, row2Height - 1, 99], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month11Budget", varSheet.Cells[1, 100, row2Height - 1, 100], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month12Budget", varSheet.Cells[1, 101, row2Height - 1, 101], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior2Month13Budget", varSheet.Cells[1, 102, row2Height - 1, 102], valueString);

                //Prior3
                AddNamedRange(loadVarDataArgs.Workbook, "VPriorOpening3", varSheet.Cells[1, 103, row2Height - 1, 103], valueString);
                // The third prior block uses the same layout as the second, shifted to columns 103
                // to 133. Its opening column is VPriorOpening3, and its adjustments column is
                // named Vprior3adjustments.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3", varSheet.Cells[1, 104, row2Height - 1, 104], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Interim", varSheet.Cells[1, 105, row2Height - 1, 105], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Budget", varSheet.Cells[1, 106, row2Height - 1, 106], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "Vprior3adjustments", varSheet.Cells[1, 107, row2Height - 1, 107], valueString);

                // Month names for the third prior block use columns 108 to 120, and its month
                // budget names that follow use 121 to 133.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month1", varSheet.Cells[1, 108, row2Height - 1, 108], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month2", varSheet.Cells[1, 109, row2Height - 1, 109], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month3", varSheet.Cells[1, 110, row2Height - 1, 110], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month4", varSheet.Cells[1, 111, row2Height - 1, 111], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month5", varSheet.Cells[1, 112, row2Height - 1, 112], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month6", varSheet.Cells[1, 113, row2Height - 1, 113], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month7", varSheet.Cells[1, 114, row2Height - 1, 114], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month8", varSheet.Cells[1, 115, row2Height - 1, 115], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month9", varSheet.Cells[1, 116, row2Height - 1, 116], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month10", varSheet.Cells[1, 117, row2Height - 1, 117], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month11", varSheet.Cells[1, 118, row2Height - 1, 118], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month12", varSheet.Cells[1, 119, row2Height - 1, 119], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month13", varSheet.Cells[1, 120, row2Height - 1, 120], valueString);

                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month1Budget", varSheet.Cells[1, 121, row2Height - 1, 121], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month2Budget", varSheet.Cells[1, 122, row2Height - 1, 122], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month3Budget", varSheet.Cells[1, 123, row2Height - 1, 123], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month4Budget", varSheet.Cells[1, 124, row2Height - 1, 124], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month5Budget", varSheet.Cells[1, 125, row2Height - 1, 125], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month6Budget", varSheet.Cells[1, 126, row2Height - 1, 126], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month7Budget", varSheet.Cells[1, 127, row2Height - 1, 127], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month8Budget", varSheet.Cells[1, 128, row2Height - 1, 128], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month9Budget", varSheet.Cells[1, 129, row2Height - 1, 129], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month10Budget", varSheet.Cells[1, 130, row2Height - 1, 130], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month11Budget", varSheet.Cells[1, 131, row2Height - 1, 131], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month12Budget", varSheet.Cells[1, 132, row2Height - 1, 132], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior3Month13Budget", varSheet.Cells[1, 133, row2Height - 1, 133], valueString);

                //Prior4
                AddNamedRange(loadVarDataArgs.Workbook, "VPriorOpening4", varSheet.Cells[1, 134, row2Height - 1, 134], valueString);
                // The fourth prior block names only columns 134 to 138: opening, prior, interim,
                // budget and adjustments, matching its five headers.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior4", varSheet.Cells[1, 135, row2Height - 1, 135], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior4Interim", varSheet.Cells[1, 136, row2Height - 1, 136], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior4Budget", varSheet.Cells[1, 137, row2Height - 1, 137], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "Vprior4adjustments", varSheet.Cells[1, 138, row2Height - 1, 138], valueString);


                //Prior5
                AddNamedRange(loadVarDataArgs.Workbook, "VPriorOpening5", varSheet.Cells[1, 139, row2Height - 1, 139], valueString);
                // The fifth prior block names columns 139 to 143, the last header columns. Its
                // adjustments name, Vprior5adjustments, points at column 143.
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior5", varSheet.Cells[1, 140, row2Height - 1, 140], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior5Interim", varSheet.Cells[1, 141, row2Height - 1, 141], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "VPrior5Budget", varSheet.Cells[1, 142, row2Height - 1, 142], valueString);
                AddNamedRange(loadVarDataArgs.Workbook, "Vprior5adjustments", varSheet.Cells[1, 143, row2Height - 1, 143], valueString);

                // SetData is the final step and only runs once every name has been added. It
                // receives the workbook, the sheet, the same IValues view and row2Height by
                // reference, along with the text "LOAD COMPLETE" and empty strings. Nothing in
                // this method reads row2Height after the call.
                SetData(loadVarDataArgs.Workbook, varSheet, values, "LOAD COMPLETE", string.Empty, string.Empty, ref row2Height, "");
            }
        }
        
    }
}
