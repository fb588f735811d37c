/*
 * Builds rows of financial data from trial balance items and writes once-off totals into a
 * spreadsheet. FinDataClassWithGenericData copies an item's fields into a new FinDataClass and
 * sets its consolidation link through GetCLink. setLeadA fills that row's lead slots from the
 * account map. SetNetIncome is called per item to add income-statement amounts into the year
 * totals of a shared FinDataOnceOffClass. LoadFinDataOnceOffRow then writes those totals, rounded
 * by RoundedAmount, into one row of a values block. Two public helpers lock the workbook set to
 * scan note rows or add named ranges.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SpreadsheetGear;
using DranoVex.Structures;
using DormeVik.Classes.Arguments;
using DranoVex.Views;
using SpreadsheetGear.Advanced.Cells;
using DormeVik.Extensions;
using System.Data.SqlClient;
using DormeVik.Classes;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        #region Private Methods

        /// <summary>
        /// Each entry in the account map's lead list for the item's MapNo fills the next slot, A to
        /// D, in enumeration order. Any entries after the fourth are ignored. A later slot is
        /// skipped when its lead equals an earlier slot's lead whose type is "All".
        /// </summary>
        private static void setLeadA(LoadFinDataArgs loadFinDataArgs, KeyValuePair<int, TrialBalanceItem> taxYearKVP, FinDataClass finDataClass)
        {
            //Lead A, B, C, D
            var leadCounter = 1;
            foreach (var leadKey in loadFinDataArgs.AccountMapLeadsDictionary[taxYearKVP.Value.MapNo])
            {
                switch (leadCounter)
                {
                    case 1: //Lead A
                        finDataClass.LeadA = leadKey.Lead;
                        finDataClass.LeadAType = LeadSchedulesWorker.GetAccountMapLeadDescription(leadKey);
                        break;
                    case 2: //Lead B
                        // If Lead A is lead "X" of type "All" and the second entry is also "X",
                        // Lead B keeps whatever value it already had.
                        if (finDataClass.LeadA == leadKey.Lead && finDataClass.LeadAType == "All") break;
                        finDataClass.LeadB = leadKey.Lead;
                        finDataClass.LeadBType = LeadSchedulesWorker.GetAccountMapLeadDescription(leadKey);
                        break;
                    case 3: //Lead C
                        if (finDataClass.LeadA == leadKey.Lead && finDataClass.LeadAType == "All" ||
                            finDataClass.LeadB == leadKey.Lead && finDataClass.LeadBType == "All") break;
                        finDataClass.LeadC = leadKey.Lead;
                        finDataClass.LeadCType = LeadSchedulesWorker.GetAccountMapLeadDescription(leadKey);
                        break;
                    case 4: //Lead D
                        if (finDataClass.LeadA == leadKey.Lead && finDataClass.LeadAType == "All" ||
                            finDataClass.LeadB == leadKey.Lead && finDataClass.LeadBType == "All" ||
                            finDataClass.LeadC == leadKey.Lead && finDataClass.LeadCType == "All") break;
                        finDataClass.LeadD = leadKey.Lead;
                        finDataClass.LeadDType = LeadSchedulesWorker.GetAccountMapLeadDescription(leadKey);
                        break;
                }

                // The counter advances even when a slot is skipped, so a skipped entry leaves a
                // gap instead of moving later entries up.
                leadCounter++;
            }
        }

        /// <summary>
        /// The item's key picks the bucket: the tax year adds Final, tax year minus one adds Prior,
        /// and tax year minus two adds Prior2. For example, with taxYear 2023 an item keyed 2022
        /// adds its Prior amount. Items with any other key are ignored. Only types starting with
        /// "Income Statement" count.
        /// </summary>
        private static void SetNetIncome(Dictionary<string, ConsolidationItem> consolidationDictionary, KeyValuePair<int, TrialBalanceItem> taxYearKVP, int taxYear, ref FinDataOnceOffClass finDataOnceOffClass)
        {
            if (taxYearKVP.Key == taxYear)
            {
                // With consolidation data, holding type "h" feeds the H totals and "s" or "d" feed
                // the S totals. Items with no client or no resolved holding type add nothing. The
                // plain NetIncome totals are used only when there is no consolidation data.
                if (consolidationDictionary.Count > 0)
                {
                    if (!string.IsNullOrEmpty(taxYearKVP.Value.Client))
                    {
                        var holdingType = CompanySetupWorker.GetHoldingType(consolidationDictionary, taxYearKVP.Value.Client);
                        if (!string.IsNullOrEmpty(holdingType))
                        {
                            if (holdingType.Equals("h") && taxYearKVP.Value.Type.StartsWith("Income Statement"))
                                finDataOnceOffClass.HNetIncome += taxYearKVP.Value.Final;
                            else if ((holdingType.Equals("s") || holdingType.Equals("d")) && taxYearKVP.Value.Type.StartsWith("Income Statement"))
                                finDataOnceOffClass.SNetIncome += taxYearKVP.Value.Final;
                        }
                    }
                }
                else if (taxYearKVP.Value.Type.StartsWith("Income Statement"))
                {
                    finDataOnceOffClass.NetIncome += taxYearKVP.Value.Final;
                }
            }
            else if (taxYearKVP.Key == taxYear - 1)
            {
                if (consolidationDictionary.Count > 0)
                {
                    if (!string.IsNullOrEmpty(taxYearKVP.Value.Client))
                    {
                        var holdingType = CompanySetupWorker.GetHoldingType(consolidationDictionary, taxYearKVP.Value.Client);
                        if (!string.IsNullOrEmpty(holdingType))
                        {
                            if (holdingType.Equals("h") && taxYearKVP.Value.Type.StartsWith("Income Statement"))
                                finDataOnceOffClass.HPrior1NetIncome += taxYearKVP.Value.Prior;
                            else if ((holdingType.Equals("s") || holdingType.Equals("d")) && taxYearKVP.Value.Type.StartsWith("Income Statement"))
                                finDataOnceOffClass.SPrior1NetIncome += taxYearKVP.Value.Prior;
                        }
                    }
                }
                else if (taxYearKVP.Value.Type.StartsWith("Income Statement"))
                {
                    finDataOnceOffClass.Prior1NetIncome += taxYearKVP.Value.Prior;
                }
            }
            else if (taxYearKVP.Key == taxYear - 2)
            {
                if (consolidationDictionary.Count > 0)
                {
                    if (!string.IsNullOrEmpty(taxYearKVP.Value.Client))
                    {
                        var holdingType = CompanySetupWorker.GetHoldingType(consolidationDictionary, taxYearKVP.Value.Client);
                        if (!string.IsNullOrEmpty(holdingType))
                        {
                            if (holdingType.Equals("h") && taxYearKVP.Value.Type.StartsWith("Income Statement"))
                                finDataOnceOffClass.HPrior2NetIncome += taxYearKVP.Value.Prior2;
                            else if ((holdingType.Equals("s") || holdingType.Equals("d")) && taxYearKVP.Value.Type.StartsWith("Income Statement"))
                                finDataOnceOffClass.SPrior2NetIncome += taxYearKVP.Value.Prior2;
                        }
                    }
                }
                else if (taxYearKVP.Value.Type.StartsWith("Income Statement"))
                {
                    finDataOnceOffClass.Prior2NetIncome += taxYearKVP.Value.Prior2;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the item has no client, no MapNo, or a holding type other
        /// than "h", "s" or "d".
        /// </summary>
        private static string GetCLink(Dictionary<string, ConsolidationItem> consolidationDictionary, KeyValuePair<int, TrialBalanceItem> taxYearKVP)
        {
            var cLink = string.Empty;
            if (!string.IsNullOrEmpty(taxYearKVP.Value.Client))
            {
                if (!string.IsNullOrEmpty(taxYearKVP.Value.MapNo))
                {
                    var holdingType = string.Empty;
                    // The item's own HoldingType takes precedence, and the consolidation lookup is
                    // only a fallback.
                    if (!string.IsNullOrEmpty(taxYearKVP.Value.HoldingType))
                    {
                        holdingType = taxYearKVP.Value.HoldingType;
                    }

                    if (string.IsNullOrEmpty(holdingType))
                    {
                        holdingType = CompanySetupWorker.GetHoldingType(consolidationDictionary, taxYearKVP.Value.Client);
                    }
                    if (!string.IsNullOrEmpty(holdingType))
                        switch (holdingType)
                        {
                            case "h":
                                cLink = "h." + taxYearKVP.Value.MapNo;
                                break;
                            // Subsidiaries and "d" share the "s." prefix, so MapNo "400" with type
                            // "d" gives "s.400".
                            case "s":
                            case "d":
                                cLink = "s." + taxYearKVP.Value.MapNo;
                                break;
                        }
                }
            }
            return cLink;
        }

        private static FinDataClass FinDataClassWithGenericData(KeyValuePair<string, Dictionary<string, Dictionary<int, TrialBalanceItem>>> clientKVP, KeyValuePair<int, TrialBalanceItem> taxYearKVP, Dictionary<string, ConsolidationItem> consolidationDictionary)
        {
            // Type drops the space that follows "Income Statement", so "Income Statement " becomes
            // "Income Statement".
            var finData = new FinDataClass()
            {
                Client = clientKVP.Key,
                WTBSeq = taxYearKVP.Value.Seq,
                AccountNumber = taxYearKVP.Value.AccountNo,
                Name = taxYearKVP.Value.Name,
                Type = taxYearKVP.Value.Type.Replace("Income Statement ", "Income Statement"),
                Link = taxYearKVP.Value.MapNo,
                TickMarkSeq = taxYearKVP.Value.TickMarkSeq,
                TickMark2Seq = taxYearKVP.Value.TickMark2Seq,
                OpeningReference = taxYearKVP.Value.OpeningReference,
                AdjustmentsReference = taxYearKVP.Value.AdjustmentsReference,
                Reference = taxYearKVP.Value.Reference,
                Reference2 = taxYearKVP.Value.Reference2,
                Notes = taxYearKVP.Value.Note
            };
            // Without consolidation data CLink is simply the MapNo. With consolidation data but no
            // client, CLink keeps its default value.
            if (consolidationDictionary.Count > 0)
            {
                if (!string.IsNullOrEmpty(taxYearKVP.Value.Client))
                {
                    finData.CLink = GetCLink(consolidationDictionary, taxYearKVP);
                }
            }
            else
            {
                finData.CLink = taxYearKVP.Value.MapNo;
            }
            return finData;
        }

        /// <summary>
        /// Holds the workbook set lock while reading cells. Falls back to column 0 of the starting
        /// row when no qualifying row is found.
        /// </summary>
        public static string FindPreviousNoteRowGUID(IWorksheet worksheet, int rowIndex)
        {
            ((ISheet)worksheet).WorkbookSet.GetLock();

            var result = worksheet.Cells[rowIndex, 0].Text;

            // The scan starts at rowIndex itself and moves upward. It stops before row 0, so row 0
            // is never checked.
            for (var i = rowIndex; i > 0; i--)
            {
                // A match needs "A" in column 1, ignoring spaces, and a row that is shown in
                // detail, not collapsed.
                if (worksheet.Cells[i, 1].Text.Trim().Equals("A") && worksheet.Cells[i, 1].EntireRow.ShowDetail)
                {
                    result = worksheet.Cells[i, 0].Text;
                    break;
                }
            }

            ((ISheet)worksheet).WorkbookSet.ReleaseLock();

            return result;
        }

        /// <summary>
        /// Replaces any existing name with the same text. The new name points at range's sheet and
        /// address, for example "=Sheet1!$B$2:$B$10".
        /// </summary>
        public static void AddNamedRange(IWorkbook workbook, string namedRange, IRange range, string numberFormat = "")
        {
            var calculationMode = workbook.WorkbookSet.Calculation;
            // Calculation is switched to manual while the name is deleted and re-added.
            workbook.WorkbookSet.Calculation = SpreadsheetGear.Calculation.Manual;
            if (workbook.Names[namedRange] != null)
            {
                workbook.Names[namedRange].Delete();
            }
            // The optional number format is applied to the range only when it is non-empty.
            workbook.Names.Add(namedRange, "=" + ((ISheet)range.Worksheet).Name + "!" + range.Address);
            if (!string.IsNullOrEmpty(numberFormat))
                range.NumberFormat = numberFormat;
            // Restores whichever calculation mode was active on entry, not always automatic.
            workbook.WorkbookSet.Calculation = calculationMode;
        }

        /// <summary>
        /// Divides by the scale the rounding name selects and then rounds to a whole number with
        /// ToString("0"), which rounds halves away from zero. For example, "Thousands" turns
        /// 1,234,567 into 1234.567, which gives 1235. "Decimals" and any unknown name only round,
        /// and "None" returns the amount unchanged. A failed parse returns 0.
        /// </summary>
        private static decimal RoundedAmount(string rounding, decimal originalAmount)
        {
            var finalAmount = originalAmount;
            switch (rounding)
            {
                case "None":
                    finalAmount = originalAmount;
                    break;
                case "Decimals":
                    decimal.TryParse(originalAmount.ToString("0"), out finalAmount);
                    break;
                case "Thousands":
                    originalAmount = originalAmount / 1000;
                    decimal.TryParse(originalAmount.ToString("0"), out finalAmount);
                    break;
                case "Hundred Thousands":
                    originalAmount = originalAmount / 100000;
                    decimal.TryParse(originalAmount.ToString("0"), out finalAmount);
                    break;
                case "Millions":
                    originalAmount = originalAmount / 1000000;
                    decimal.TryParse(originalAmount.ToString("0"), out finalAmount);
                    break;
                case "Billions":
                    originalAmount = originalAmount / 1000000000;
                    decimal.TryParse(originalAmount.ToString("0"), out finalAmount);
                    break;
                default:
                    decimal.TryParse(originalAmount.ToString("0"), out finalAmount);
                    break;
            }

            return finalAmount;
        }
        /// <summary>
        /// Writes to row 1 of the values block, with the holding and subsidiary totals interleaved.
        /// Columns 55 and 56 hold current H and S, 57 and 58 hold prior-year H and S, and 59 and 60
        /// hold two-years-prior H and S. Columns 73 to 75 hold the non-consolidated totals.
        /// </summary>
        private static void LoadFinDataOnceOffRow(IValues findataValues, FinDataOnceOffClass finDataOnceOffClass,
            string rounding)
        {
            // Consoli is written as is, without rounding.
            findataValues.SetNumber(1, 54, (double)finDataOnceOffClass.Consoli);

            //Current Year
            findataValues.SetNumber(1, 55, RoundedAmount(rounding, finDataOnceOffClass.HNetIncome));
            findataValues.SetNumber(1, 57, RoundedAmount(rounding, finDataOnceOffClass.HPrior1NetIncome));
            findataValues.SetNumber(1, 59, RoundedAmount(rounding, finDataOnceOffClass.HPrior2NetIncome));
            findataValues.SetNumber(1, 56, RoundedAmount(rounding, finDataOnceOffClass.SNetIncome));
            findataValues.SetNumber(1, 58, RoundedAmount(rounding, finDataOnceOffClass.SPrior1NetIncome));
            findataValues.SetNumber(1, 60, RoundedAmount(rounding, finDataOnceOffClass.SPrior2NetIncome));
            findataValues.SetNumber(1, 73, RoundedAmount(rounding, finDataOnceOffClass.NetIncome));
            findataValues.SetNumber(1, 74, RoundedAmount(rounding, finDataOnceOffClass.Prior1NetIncome));
            findataValues.SetNumber(1, 75, RoundedAmount(rounding, finDataOnceOffClass.Prior2NetIncome));
            // Columns 86 to 88 always receive the fixed values 0, -1 and -2, whatever the input.
            findataValues.SetNumber(1, 86, 0d);
            findataValues.SetNumber(1, 87, -1d);
            findataValues.SetNumber(1, 88, -2d);
        }

        #endregion Private Methods
    }
}
