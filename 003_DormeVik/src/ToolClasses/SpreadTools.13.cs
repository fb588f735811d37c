/*
 * Helpers for SpreadsheetGear workbooks: matching lead-data keys against '?' patterns, localizing
 * numeric text, formatting header cells, writing lead rows, loading notes as visible cell
 * comments, returning localized month names, naming address cells on the CoData sheet, filling
 * sign-off cells, and handling rounding between named equity and assets totals. In the rounding
 * flow, CalculateRounding uses GetRounding to read each period's pair of totals, and SetRounding
 * writes those results into named rounding cells. ClearRounding zeroes the same rounding cells,
 * re-enters the total formulas and recalculates. Most workbook-editing methods save the workbook
 * set's calculation mode, switch to manual while they write, and restore the saved mode at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpreadsheetGear;
using SpreadsheetGear.Advanced.Cells;
using SpreadsheetGear.Shapes;
using DormeVik.Classes;
using DranoVex.Structures;
using DranoVex.Views;
using DormeVik.Classes.ToolClasses;
using DormeVik.Classes.Common;
using DormeVik.Classes.Results;
using DormeVik.Extensions;

namespace DormeVik.ToolClasses
{
  public partial class SpreadTools
  {
    #region Private Functions

    /// <summary>
    /// Adds incrementBy to the caller's variable in place through the ref parameter.
    /// </summary>
    private static void IncrementBy(ref int increment, int incrementBy)
    {
      increment += incrementBy;
    }

    /// <summary>
    /// Returns false at once if the lengths differ. Otherwise, each position holding '?' in
    /// leadDataValue is overwritten with '?' in a local copy of finDataValue, and the two strings
    /// are then compared exactly and case-sensitively. For example, "4150" against "41?0" becomes
    /// "41?0" and matches, while "4250" becomes "42?0" and does not. A null argument throws on the
    /// Length check.
    /// </summary>
    public static bool MatchesWildCard(string finDataValue, string leadDataValue)
    {
      if (leadDataValue.Length == finDataValue.Length)
      {
        if (leadDataValue.Contains("?"))
        {
          for (int icnt = 0; icnt < leadDataValue.Length; icnt++)
          {
            if (leadDataValue.Substring(icnt, 1) == "?")
            {
              // Position 0 has no prefix, so the '?' is prepended to the rest of the string. Later
              // positions keep the characters before and after the '?' position, which keeps the
              // length unchanged for the final comparison.
              if (icnt == 0)
                finDataValue = "?" + finDataValue.Substring(icnt + 1);
              else
                finDataValue = finDataValue.Substring(0, icnt) + "?" + finDataValue.Substring(icnt + 1);
            }
          }
        }
        return finDataValue == leadDataValue;
      }
      else
        return false;
    }

    /// <summary>
    /// Tests each dictionary key as the value and wildCard as the pattern through MatchesWildCard.
    /// It returns the first entry found in enumeration order, so when several keys fit one pattern,
    /// only one entry is returned.
    /// </summary>
    public static LeadDataClass GetLeadData(Dictionary<string, LeadDataClass> mapSumDictionary, string wildCard)
    {
      foreach (KeyValuePair<string, LeadDataClass> item in mapSumDictionary)
      {
        if (MatchesWildCard(item.Key, wildCard))
          return item.Value;
      }

      // No key matched the pattern, so callers must handle a null result.
      return null;
    }

    /// <summary>
    /// Visits every cell in the range and skips blank or whitespace text. Parentheses are stripped
    /// only for the parse test, so "(1,234.50)" is tested as "1,234.50" under the current culture.
    /// The replacement value is built by LocalizedNumber from the cell's full original text, with
    /// the parentheses still in it.
    /// </summary>
    public static void LocalizeRangeNumbers(string locale, IRange range)
    {
      foreach (IRange cell in range)
      {
        double localizedValue;
        // double.TryParse with no style argument accepts the current culture's float and thousands
        // formats. Text that fails this test is left exactly as it was.
        if (!String.IsNullOrWhiteSpace(cell.Text) && double.TryParse(cell.Text.Replace("(", String.Empty).Replace(")", String.Empty), out localizedValue))
          cell.Value = LocalizationTools.LocalizedNumber(locale, cell.Text);
      }
    }

    /// <summary>
    /// Writes the localized header text and a continuous bottom border to the cell. The alignment
    /// is applied to the cell's entire column, so every later value in that column inherits it.
    /// Cell types not listed in the switch leave the column alignment unchanged.
    /// </summary>
    public static void SetHeaderCell(CompanySettingsClass companySettings, Dictionary<string, string> localizationDictionary, EnumsClass.CELL_TYPES cellType, IRange cell, string header, string localizeDefault = "")
    {
      cell.Value = LocalizationTools.LocalizedText(localizationDictionary, header, localizeDefault);
      cell.Borders[BordersIndex.EdgeBottom].LineStyle = LineStyle.Continuous;
      switch (cellType)
      {
        case EnumsClass.CELL_TYPES.GENERAL:
        case EnumsClass.CELL_TYPES.TEXT:
          // General and text columns both take the locale's text alignment.
          cell.EntireColumn.HorizontalAlignment = LocalizationTools.LocalizedTextAlignment(companySettings.Locale);
          break;
        case EnumsClass.CELL_TYPES.NUMERIC:
          cell.EntireColumn.HorizontalAlignment = LocalizationTools.LocalizedNumberAlignment(companySettings.Locale);
          break;
        case EnumsClass.CELL_TYPES.SPECIAL:
          // Special columns are left-aligned whatever the locale.
          cell.EntireColumn.HorizontalAlignment = HAlign.Left;
          break;
      }
    }

    /// <summary>
    /// Writes one row per lead, starting at row 0: the link number in the first column and a debit
    /// or credit marker in the second. An empty list returns before the clear, so the sheet keeps
    /// its previous contents.
    /// </summary>
    public static void PopulateLeadData(IWorksheet leadDataSheet, List<LeadClass> leads)
    {
      if (leads.Count > 0)
      {
        // Clears the whole sheet first, so rows from an earlier, longer list do not remain below
        // the new ones.
        leadDataSheet.Cells.Clear();

        int index = 0;
        foreach (LeadClass lead in leads)
        {
          // The leading apostrophe makes the spreadsheet store the trimmed link number as text, so
          // values such as "0012" keep their leading zeros. A null LinkNumber throws on Trim.
          leadDataSheet.Cells[index, 0].Value = "'" + lead.LinkNumber.Trim();
          //Leave empty when both debit and credit
          if ((!lead.Debit) || (!lead.Credit))
          {
            // Inside this block at most one of the flags is true, so only one marker is written. A
            // lead with neither flag set also gets an empty second column.
            if (lead.Debit)
              leadDataSheet.Cells[index, 1].Value = "'debit";

            if (lead.Credit)
              leadDataSheet.Cells[index, 1].Value = "'credit";
          }
          index++;
        }
      }
    }


    #endregion

    #region Public Functions

    /// <summary>
    /// Does nothing when the workbook structure is protected. Otherwise it removes all existing
    /// comments, then adds a visible comment for each incomplete note that belongs to this
    /// document. This way, notes deleted from the collection do not stay in the workbook.
    /// </summary>
    public static void LoadNotes(IWorkbook workbook, string relativeDocumentPath)
    {
      if (!workbook.ProtectStructure)
      {
        // Saves the current calculation mode so it can be restored after both the success path and
        // the logged-failure path.
        var calculation = workbook.WorkbookSet.Calculation;
        //Don't calc entire workbook while altering its contents
        workbook.WorkbookSet.Calculation = Calculation.Manual;
        try
        {
          //Clear any notes on all worksheets before loading notes (to remove notes that were deleted)
          foreach (IWorksheet worksheet in workbook.Worksheets)
          {
            // Comment text is cleared from every cell on the sheet before the comment shapes
            // themselves are removed.
            worksheet.Cells.ClearComments();

            foreach (IShape shape in worksheet.Shapes)
            {
              // Any shape whose name contains "comment", in any letter case, is deleted. This
              // includes shapes that no note produced.
              if (shape.Name.Contains("comment", StringComparison.CurrentCultureIgnoreCase))
                shape.Delete();
            }
          }

          // The default match requires the note's FilePath to equal the document path, ignoring
          // case.
          var filteredNotes = DXD.COLLECTIONS.NoteCollection.Items.Where(x => x.FilePath.Equals(relativeDocumentPath, StringComparison.CurrentCultureIgnoreCase)).ToList();
          // With an API connection, the filter is replaced by a looser test: any note whose
          // FilePath occurs inside relativeDocumentPath is kept.
          if (DXD.CLIENT.ConnectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            filteredNotes = DXD.COLLECTIONS.NoteCollection.Items.Where(x => relativeDocumentPath.Contains(x.FilePath, StringComparison.CurrentCultureIgnoreCase)).ToList();

          foreach (NoteItem item in filteredNotes)
          {
            // Each note has its own try, so a note that throws is skipped silently and the others
            // still load. For example, a RefersTo value without '!' makes IndexOf return -1, and
            // Substring then throws.
            try
            {
              if (!string.IsNullOrEmpty(item.RefersTo))
              {
                // RefersTo is split at its first '!'. For example, "Sheet1!B4" gives the sheet
                // name "Sheet1" and the address "B4".
                string worksheetName = item.RefersTo.Substring(0, item.RefersTo.IndexOf(@"!"));
                string range = item.RefersTo.Substring(item.RefersTo.IndexOf(@"!") + 1);
                IRange cell = null;
                // A sheet-level name "NOTE" plus the note GUID takes priority over the stored
                // address. This keeps the comment on the named cell even if that cell has moved
                // since the address was stored.
                if (workbook.Worksheets[worksheetName].Names["NOTE" + item.GUID] != null)
                  cell = workbook.Worksheets[worksheetName].Names["NOTE" + item.GUID].RefersToRange;
                else
                  cell = workbook.Worksheets[worksheetName].Cells[range];

                // Completed notes are skipped, so after the earlier clearing step they have no
                // comment at all.
                if ((cell != null) && (!item.Completed))
                {
                  cell.AddComment(item.Description);
                  cell.Comment.Visible = true;
                }
              }
            }
            catch { }
          }
        }
        catch (Exception ex)
        {
          // Failures outside the per-note loop are logged and not rethrown. Execution then
          // continues to the line that restores the calculation mode.
          ex.Log();
        }
        workbook.WorkbookSet.Calculation = calculation;
      }
    }

    /// <summary>
    /// Indexes the list from GetMonths with Month - 1, so March with shortDate set in "English"
    /// returns "Mar". A locale that GetMonths does not list gives an empty list, and the indexer
    /// then throws ArgumentOutOfRangeException.
    /// </summary>
    public static string LanguageBasedMonth(bool shortDate, DateTime inDate, string locale)
    {
      var months = GetMonths(locale, shortDate);

      return months[inDate.Month - 1];
    }

    /// <summary>
    /// Matches locale exactly and case-sensitively against "Afrikaans", "Arabic" and "English". It
    /// returns twelve names starting with January, either abbreviated or full, and an empty list
    /// for any other value.
    /// </summary>
    private static List<string> GetMonths(string locale, bool abbreviated)
    {
      List<string> months = new List<string>();

      switch (locale)
      {
        case "Afrikaans":
          if (abbreviated)
          {
            months.Add("Jan");
            months.Add("Feb");
            months.Add("Mrt");
            months.Add("Apr");
            months.Add("Mei");
            months.Add("Jun");
            months.Add("Jul");
            months.Add("Aug");
            months.Add("Sep");
            months.Add("Okt");
            months.Add("Nov");
            months.Add("Des");
          }
          else
          {
            months.Add("Januarie");
            months.Add("Februarie");
            months.Add("Maart");
            months.Add("April");
            months.Add("Mei");
            months.Add("Junie");
            months.Add("Julie");
            months.Add("Augustus");
            months.Add("September");
            months.Add("Oktober");
            months.Add("November");
            months.Add("Desember");
          }
          break;
        case "Arabic":
          if (abbreviated)
          {
            months.Add("يناير");
            months.Add("فبراير");
            months.Add("مارس");
            months.Add("أبريل");
            months.Add("مايو");
            months.Add("يونيو");
            months.Add("يوليو");
            months.Add("أغسطس");
            months.Add("سبتمبر");
            months.Add("أكتوبر");
            months.Add("نوفمبر");
            months.Add("ديسمبر");
          }
          else
          {
            months.Add("يناير");
            months.Add("فبراير");
            months.Add("مارس");
            months.Add("أبريل");
            months.Add("مايو");
            months.Add("يونيو");
            months.Add("يوليو");
            months.Add("أغسطس");
            months.Add("سبتمبر");
            months.Add("أكتوبر");
            months.Add("نوفمبر");
            months.Add("ديسمبر");
          }
          break;
        case "English":
          if (abbreviated)
          {
            months.Add("Jan");
            months.Add("Feb");
            months.Add("Mar");
            months.Add("Apr");
            months.Add("May");
            months.Add("Jun");
            months.Add("Jul");
            months.Add("Aug");
            months.Add("Sep");
            months.Add("Oct");
            months.Add("Nov");
            months.Add("Dec");
          }
          else
          {
            months.Add("January");
            months.Add("February");
            months.Add("March");
            months.Add("April");
            months.Add("May");
            months.Add("June");
            months.Add("July");
            months.Add("August");
            months.Add("September");
            months.Add("October");
            months.Add("November");
            months.Add("December");
          }
          break;
        default:
          //Do Nothing
          break;
      }
      return months;
    }

    /// <summary>
    /// On the CoData sheet, column index 1 of row iRow holds a label. Columns 2 to 6 receive the
    /// four address lines and the code. For each of these five cells, a workbook name is created
    /// from the label with spaces removed plus a suffix from 1 to 5. For example, the label "Postal
    /// Address" gives names from "PostalAddress1" to "PostalAddress5".
    /// </summary>
    private static void LoadCoDataAddress(IWorkbook workbook, IWorksheets worksheets, AddressItem row, int iRow)
    {
      IRange cell;
      IWorksheet worksheet = worksheets["CoData"];

      // Empty address parts are not written, so the cell keeps whatever it already holds. The name
      // on the next lines is still created for it.
      if (!string.IsNullOrEmpty(row.Address1))
        worksheet.Cells[iRow, 2].Value = row.Address1;

      cell = worksheet.Cells[iRow, 2];
      // Reads the label again for each name. A null label throws on ToString.
      workbook.Names.Add(worksheet.Cells[iRow, 1].Value.ToString().Replace(" ", "") + "1", "=CoData!" + cell.Address);

      if (!string.IsNullOrEmpty(row.Address2))
        worksheet.Cells[iRow, 3].Value = row.Address2;

      cell = worksheet.Cells[iRow, 3];
      workbook.Names.Add(worksheet.Cells[iRow, 1].Value.ToString().Replace(" ", "") + "2", "=CoData!" + cell.Address);

      if (!string.IsNullOrEmpty(row.Address3))
        worksheet.Cells[iRow, 4].Value = row.Address3;

      cell = worksheet.Cells[iRow, 4];
      workbook.Names.Add(worksheet.Cells[iRow, 1].Value.ToString().Replace(" ", "") + "3", "=CoData!" + cell.Address);

      if (!string.IsNullOrEmpty(row.Address4))
        worksheet.Cells[iRow, 5].Value = row.Address4;

      cell = worksheet.Cells[iRow, 5];
      workbook.Names.Add(worksheet.Cells[iRow, 1].Value.ToString().Replace(" ", "") + "4", "=CoData!" + cell.Address);

      // The code gets an apostrophe prefix so it is stored as text, for example keeping leading
      // zeros.
      if (!string.IsNullOrEmpty(row.Code))
        worksheet.Cells[iRow, 6].Value = "'" + row.Code;

      cell = worksheet.Cells[iRow, 6];
      workbook.Names.Add(worksheet.Cells[iRow, 1].Value.ToString().Replace(" ", "") + "5", "=CoData!" + cell.Address);
    }

    /// <summary>
    /// Loads the clerk, manager and partner names and their sign-off dates from FileTools, then
    /// fills the three sign-off named cells. Calculation is kept manual while the cells are
    /// written, and the saved mode is restored at the end.
    /// </summary>
    public static void PopulateSignOffs(IWorkbook workbook, string sLoadedFromMenu, string sLeadName, string relativeFilePath)
    {
      var calculation = workbook.WorkbookSet.Calculation;
      workbook.WorkbookSet.Calculation = Calculation.Manual;

      string clerk = string.Empty;
      string manager = string.Empty;
      string partner = string.Empty;

      FileTools.LoadSignOffs(sLoadedFromMenu, sLeadName, relativeFilePath, ref clerk, ref manager, ref partner);

      DateTime clerkSignOff = DateTime.MinValue;
      DateTime managerSignOff = DateTime.MinValue;
      DateTime partnerSignOff = DateTime.MinValue;

      FileTools.LoadSignOffDates(sLoadedFromMenu, sLeadName, relativeFilePath, ref clerkSignOff, ref managerSignOff, ref partnerSignOff);

      // A cell is written only if the name exists and refers to a range. It receives the person's
      // name, a space and the short date in the current culture. If either the name or the date is
      // missing, the cell is blanked, so no stale sign-off remains.
      if (workbook.Names["clerk_signoff"] != null && workbook.Names["clerk_signoff"].RefersToRange != null)
      {
        if (clerkSignOff != DateTime.MinValue && clerk != string.Empty)
        {
          workbook.Names["clerk_signoff"].RefersToRange.Value = clerk + " " + clerkSignOff.ToShortDateString();
        }
        else
        {
          workbook.Names["clerk_signoff"].RefersToRange.Value = string.Empty;
        }
      }
      if (workbook.Names["manager_signoff"] != null && workbook.Names["manager_signoff"].RefersToRange != null)
      {
        if (managerSignOff != DateTime.MinValue && manager != string.Empty)
        {
          workbook.Names["manager_signoff"].RefersToRange.Value = manager + " " + managerSignOff.ToShortDateString();
        }
        else
        {
          workbook.Names["manager_signoff"].RefersToRange.Value = string.Empty;
        }
      }
      if (workbook.Names["partner_signoff"] != null && workbook.Names["partner_signoff"].RefersToRange != null)
      {
        if (partnerSignOff != DateTime.MinValue && partner != string.Empty)
        {
          workbook.Names["partner_signoff"].RefersToRange.Value = partner + " " + partnerSignOff.ToShortDateString();
        }
        else
        {
          workbook.Names["partner_signoff"].RefersToRange.Value = string.Empty;
        }
      }

      workbook.WorkbookSet.Calculation = calculation;
    }

    /// <summary>
    /// Clears the formula of the named range's cell and then sets the same formula text again, so
    /// the cell ends up with its own formula re-entered. It does nothing when the name is missing,
    /// has no range, or the cell holds no formula.
    /// </summary>
    public static void ResetFormulaForRange(IName namedRange)
    {
      if (namedRange != null && namedRange.RefersToRange != null)
      {
        IRange namedRangeCell = namedRange.RefersToRange;
        if (namedRangeCell.HasFormula)
        {
          string formula = namedRangeCell.Formula;
          namedRangeCell.Formula = string.Empty;
          namedRangeCell.Formula = formula;
        }
      }
    }

    /// <summary>
    /// Writes the number through the worksheet's IValues interface at the range's top-left row and
    /// column, replacing what that cell held. A missing name, or one without a range, is ignored.
    /// </summary>
    public static void SetValueForRange(IName namedRange, double value)
    {
      if (namedRange != null && namedRange.RefersToRange != null)
      {
        IRange namedRangeCell = namedRange.RefersToRange;
        ((IValues)namedRangeCell.Worksheet).SetNumber(namedRangeCell.Row, namedRangeCell.Column, value);
      }
    }

    /// <summary>
    /// Reads the top-left cell's numeric value through IValues. It returns 0 when the name is
    /// missing or has no range, so callers cannot tell an absent name from a real zero.
    /// </summary>
    public static double GetValueForRange(IName namedRange)
    {
      double value = 0;
      if (namedRange != null && namedRange.RefersToRange != null)
      {
        IRange namedRangeCell = namedRange.RefersToRange;
        value = ((IValues)namedRangeCell.Worksheet)[namedRangeCell.Row, namedRangeCell.Column].Number;
      }
      return value;
    }

    /// <summary>
    /// Holds the workbook-set lock for the whole operation, from zeroing the twelve rounding cells
    /// to re-entering the total formulas and the full recalculation. The saved calculation mode is
    /// restored before the lock is released.
    /// </summary>
    public static void ClearRounding(IWorkbook workbook, CompanySettingsClass companySettings)
    {
      workbook.WorkbookSet.GetLock();
      var calculation = workbook.WorkbookSet.Calculation;
      workbook.WorkbookSet.Calculation = Calculation.Manual;

      // The rounding cells are zeroed before the recalculation below, so any formula that reads
      // them is evaluated with zero.
      SetValueForRange(workbook.Names["CurrentRounding"], 0);
      SetValueForRange(workbook.Names["PriorRounding"], 0);
      SetValueForRange(workbook.Names["Prior2Rounding"], 0);
      SetValueForRange(workbook.Names["Prior3Rounding"], 0);
      SetValueForRange(workbook.Names["Prior4Rounding"], 0);
      SetValueForRange(workbook.Names["Prior5Rounding"], 0);
      SetValueForRange(workbook.Names["ConsoliCurrentRounding"], 0);
      SetValueForRange(workbook.Names["ConsoliPriorRounding"], 0);
      SetValueForRange(workbook.Names["ConsoliPrior2Rounding"], 0);
      SetValueForRange(workbook.Names["ConsoliPrior3Rounding"], 0);
      SetValueForRange(workbook.Names["ConsoliPrior4Rounding"], 0);
      SetValueForRange(workbook.Names["ConsoliPrior5Rounding"], 0);

      // FinancialsPlus workbooks use TotalEquityLiabilities and TotalAssets names; other workbooks
      // use the Current, Prior and Consoli names. In both cases there are twelve equity and assets
      // pairs, or twenty-four names.
      if (companySettings.FinancialsPlusSettings.FinancialsPlus)
      {
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesFinal"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsFinal"]);

        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPrior1"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPrior1"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPrior2"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPrior2"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPrior3"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPrior3"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPrior4"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPrior4"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPrior5"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPrior5"]);

        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesOpening"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsOpening"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPriorOpening"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPriorOpening"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPriorOpening2"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPriorOpening2"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPriorOpening3"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPriorOpening3"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPriorOpening4"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPriorOpening4"]);
        ResetFormulaForRange(workbook.Names["TotalEquityLiabilitiesPriorOpening5"]);
        ResetFormulaForRange(workbook.Names["TotalAssetsPriorOpening5"]);
      }
      else
      {
        ResetFormulaForRange(workbook.Names["CurrentTotalEquity"]);
        ResetFormulaForRange(workbook.Names["CurrentTotalAssets"]);
        ResetFormulaForRange(workbook.Names["PriorTotalEquity"]);
        ResetFormulaForRange(workbook.Names["PriorTotalAssets"]);
        ResetFormulaForRange(workbook.Names["Prior2TotalEquity"]);
        ResetFormulaForRange(workbook.Names["Prior2TotalAssets"]);
        ResetFormulaForRange(workbook.Names["Prior3TotalEquity"]);
        ResetFormulaForRange(workbook.Names["Prior3TotalAssets"]);
        ResetFormulaForRange(workbook.Names["Prior4TotalEquity"]);
        ResetFormulaForRange(workbook.Names["Prior4TotalAssets"]);
        ResetFormulaForRange(workbook.Names["Prior5TotalEquity"]);
        ResetFormulaForRange(workbook.Names["Prior5TotalAssets"]);

        ResetFormulaForRange(workbook.Names["ConsoliCurrentTotalEquity"]);
        ResetFormulaForRange(workbook.Names["ConsoliCurrentTotalAssets"]);
        ResetFormulaForRange(workbook.Names["ConsoliPriorTotalEquity"]);
        ResetFormulaForRange(workbook.Names["ConsoliPriorTotalAssets"]);
        ResetFormulaForRange(workbook.Names["ConsoliPrior2TotalEquity"]);
        ResetFormulaForRange(workbook.Names["ConsoliPrior2TotalAssets"]);
        ResetFormulaForRange(workbook.Names["ConsoliPrior3TotalEquity"]);
        ResetFormulaForRange(workbook.Names["ConsoliPrior3TotalAssets"]);
        ResetFormulaForRange(workbook.Names["ConsoliPrior4TotalEquity"]);
        ResetFormulaForRange(workbook.Names["ConsoliPrior4TotalAssets"]);
        ResetFormulaForRange(workbook.Names["ConsoliPrior5TotalEquity"]);
        ResetFormulaForRange(workbook.Names["ConsoliPrior5TotalAssets"]);
      }

      // CalculateFull recalculates every formula in the workbook set, including the totals
      // re-entered above, not just cells marked as changed.
      workbook.WorkbookSet.CalculateFull();

      workbook.WorkbookSet.Calculation = calculation;
      workbook.WorkbookSet.ReleaseLock();
    }

    /// <summary>
    /// Fills the twelve fields of a RoundingResults object, each with assets minus equity from
    /// GetRounding. The name pairs are chosen by the same FinancialsPlus test as in ClearRounding.
    /// When the structure is protected, the returned object keeps its default field values.
    /// </summary>
    public static RoundingResults CalculateRounding(IWorkbook workbook, CompanySettingsClass companySettings)
    {
      var roundingResults = new RoundingResults();

      if (!workbook.ProtectStructure)
      {
        if (companySettings.FinancialsPlusSettings.FinancialsPlus)
        {
          roundingResults.CurrentRounding = GetRounding(workbook, "TotalEquityLiabilitiesFinal", "TotalAssetsFinal");
          roundingResults.PriorRounding = GetRounding(workbook, "TotalEquityLiabilitiesPrior1", "TotalAssetsPrior1");
          roundingResults.Prior2Rounding = GetRounding(workbook, "TotalEquityLiabilitiesPrior2", "TotalAssetsPrior2");
          roundingResults.Prior3Rounding = GetRounding(workbook, "TotalEquityLiabilitiesPrior3", "TotalAssetsPrior3");
          roundingResults.Prior4Rounding = GetRounding(workbook, "TotalEquityLiabilitiesPrior4", "TotalAssetsPrior4");
          roundingResults.Prior5Rounding = GetRounding(workbook, "TotalEquityLiabilitiesPrior5", "TotalAssetsPrior5");
          roundingResults.ConsoliCurrentRounding = GetRounding(workbook, "TotalEquityLiabilitiesOpening", "TotalAssetsOpening");
          roundingResults.ConsoliPriorRounding = GetRounding(workbook, "TotalEquityLiabilitiesPriorOpening", "TotalAssetsPriorOpening");
          roundingResults.ConsoliPrior2Rounding = GetRounding(workbook, "TotalEquityLiabilitiesPriorOpening2", "TotalAssetsPriorOpening2");
          roundingResults.ConsoliPrior3Rounding = GetRounding(workbook, "TotalEquityLiabilitiesPriorOpening3", "TotalAssetsPriorOpening3");
          roundingResults.ConsoliPrior4Rounding = GetRounding(workbook, "TotalEquityLiabilitiesPriorOpening4", "TotalAssetsPriorOpening4");
          roundingResults.ConsoliPrior5Rounding = GetRounding(workbook, "TotalEquityLiabilitiesPriorOpening5", "TotalAssetsPriorOpening5");
        }
        else
        {
          roundingResults.CurrentRounding = GetRounding(workbook, "CurrentTotalEquity", "CurrentTotalAssets");
          roundingResults.PriorRounding = GetRounding(workbook, "PriorTotalEquity", "PriorTotalAssets");
          roundingResults.Prior2Rounding = GetRounding(workbook, "Prior2TotalEquity", "Prior2TotalAssets");
          roundingResults.Prior3Rounding = GetRounding(workbook, "Prior3TotalEquity", "Prior3TotalAssets");
          roundingResults.Prior4Rounding = GetRounding(workbook, "Prior4TotalEquity", "Prior4TotalAssets");
          roundingResults.Prior5Rounding = GetRounding(workbook, "Prior5TotalEquity", "Prior5TotalAssets");
          roundingResults.ConsoliCurrentRounding = GetRounding(workbook, "ConsoliCurrentTotalEquity", "ConsoliCurrentTotalAssets");
          roundingResults.ConsoliPriorRounding = GetRounding(workbook, "ConsoliPriorTotalEquity", "ConsoliPriorTotalAssets");
          roundingResults.ConsoliPrior2Rounding = GetRounding(workbook, "ConsoliPrior2TotalEquity", "ConsoliPrior2TotalAssets");
          roundingResults.ConsoliPrior3Rounding = GetRounding(workbook, "ConsoliPrior3TotalEquity", "ConsoliPrior3TotalAssets");
          roundingResults.ConsoliPrior4Rounding = GetRounding(workbook, "ConsoliPrior4TotalEquity", "ConsoliPrior4TotalAssets");
          roundingResults.ConsoliPrior5Rounding = GetRounding(workbook, "ConsoliPrior5TotalEquity", "ConsoliPrior5TotalAssets");
        }
      }
      return roundingResults;
    }

    /// <summary>
    /// For each of the twelve periods, calls the five-argument SetRounding with the period's equity
    /// name, assets name and rounding-cell name, using the same pairs as CalculateRounding. Nothing
    /// happens when the workbook structure is protected.
    /// </summary>
    public static void SetRounding(IWorkbook workbook, CompanySettingsClass companySettings)
    {
      if (!workbook.ProtectStructure)
      {
        if (companySettings.FinancialsPlusSettings.FinancialsPlus)
        {
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesFinal", "TotalAssetsFinal", "CurrentRounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPrior1", "TotalAssetsPrior1", "PriorRounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPrior2", "TotalAssetsPrior2", "Prior2Rounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPrior3", "TotalAssetsPrior3", "Prior3Rounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPrior4", "TotalAssetsPrior4", "Prior4Rounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPrior5", "TotalAssetsPrior5", "Prior5Rounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesOpening", "TotalAssetsOpening", "ConsoliCurrentRounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPriorOpening", "TotalAssetsPriorOpening", "ConsoliPriorRounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPriorOpening2", "TotalAssetsPriorOpening2", "ConsoliPrior2Rounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPriorOpening3", "TotalAssetsPriorOpening3", "ConsoliPrior3Rounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPriorOpening4", "TotalAssetsPriorOpening4", "ConsoliPrior4Rounding");
          SetRounding(workbook, companySettings, "TotalEquityLiabilitiesPriorOpening5", "TotalAssetsPriorOpening5", "ConsoliPrior5Rounding");
        }
        else
        {
          SetRounding(workbook, companySettings, "CurrentTotalEquity", "CurrentTotalAssets", "CurrentRounding");
          SetRounding(workbook, companySettings, "PriorTotalEquity", "PriorTotalAssets", "PriorRounding");
          SetRounding(workbook, companySettings, "Prior2TotalEquity", "Prior2TotalAssets", "Prior2Rounding");
          SetRounding(workbook, companySettings, "Prior3TotalEquity", "Prior3TotalAssets", "Prior3Rounding");
          SetRounding(workbook, companySettings, "Prior4TotalEquity", "Prior4TotalAssets", "Prior4Rounding");
          SetRounding(workbook, companySettings, "Prior5TotalEquity", "Prior5TotalAssets", "Prior5Rounding");
          SetRounding(workbook, companySettings, "ConsoliCurrentTotalEquity", "ConsoliCurrentTotalAssets", "ConsoliCurrentRounding");
          SetRounding(workbook, companySettings, "ConsoliPriorTotalEquity", "ConsoliPriorTotalAssets", "ConsoliPriorRounding");
          SetRounding(workbook, companySettings, "ConsoliPrior2TotalEquity", "ConsoliPrior2TotalAssets", "ConsoliPrior2Rounding");
          SetRounding(workbook, companySettings, "ConsoliPrior3TotalEquity", "ConsoliPrior3TotalAssets", "ConsoliPrior3Rounding");
          SetRounding(workbook, companySettings, "ConsoliPrior4TotalEquity", "ConsoliPrior4TotalAssets", "ConsoliPrior4Rounding");
          SetRounding(workbook, companySettings, "ConsoliPrior5TotalEquity", "ConsoliPrior5TotalAssets", "ConsoliPrior5Rounding");
        }
      }
    }

    /// <summary>
    /// Reads both totals under the workbook-set lock, and returns assets minus equity rounded to
    /// two decimals. Names that are missing read as 0. Math.Round uses round-half-to-even here, so
    /// a difference of exactly 0.125 gives 0.12, while 0.135 gives 0.14 only if the double is above
    /// the midpoint.
    /// </summary>
    public static double GetRounding(IWorkbook workbook, string equityNamedRange, string assetsNamedRange)
    {
      workbook.WorkbookSet.GetLock();

      var equity = GetValueForRange(workbook.Names[equityNamedRange]);
      var assets = GetValueForRange(workbook.Names[assetsNamedRange]);

      workbook.WorkbookSet.ReleaseLock();
      return Math.Round(assets - equity, 2);
    }

    /// <summary>
    /// Writes the twelve values from roundingResults into the named rounding cells. The two current
    /// cells, CurrentRounding and ConsoliCurrentRounding, are passed currentRoundingType, and the
    /// ten prior cells are passed priorRoundingType.
    /// </summary>
    public static void SetRounding(IWorkbook workbook, RoundingResults roundingResults, string currentRoundingType, string priorRoundingType)
    {
      workbook.WorkbookSet.GetLock();

      var calculation = workbook.WorkbookSet.Calculation;
      // Keeps calculation manual while the twelve cells are written.
      workbook.WorkbookSet.Calculation = Calculation.Manual;

      SetRounding(workbook, currentRoundingType, "CurrentRounding", roundingResults.CurrentRounding);
      SetRounding(workbook, priorRoundingType, "PriorRounding", roundingResults.PriorRounding);
      SetRounding(workbook, priorRoundingType, "Prior2Rounding", roundingResults.Prior2Rounding);
      SetRounding(workbook, priorRoundingType, "Prior3Rounding", roundingResults.Prior3Rounding);
      SetRounding(workbook, priorRoundingType, "Prior4Rounding", roundingResults.Prior4Rounding);
      SetRounding(workbook, priorRoundingType, "Prior5Rounding", roundingResults.Prior5Rounding);
      SetRounding(workbook, currentRoundingType, "ConsoliCurrentRounding", roundingResults.ConsoliCurrentRounding);
      SetRounding(workbook, priorRoundingType, "ConsoliPriorRounding", roundingResults.ConsoliPriorRounding);
      SetRounding(workbook, priorRoundingType, "ConsoliPrior2Rounding", roundingResults.ConsoliPrior2Rounding);
      SetRounding(workbook, priorRoundingType, "ConsoliPrior3Rounding", roundingResults.ConsoliPrior3Rounding);
      SetRounding(workbook, priorRoundingType, "ConsoliPrior4Rounding", roundingResults.ConsoliPrior4Rounding);
      SetRounding(workbook, priorRoundingType, "ConsoliPrior5Rounding", roundingResults.ConsoliPrior5Rounding);
      workbook.WorkbookSet.Calculation = calculation;
      // Restores the saved calculation mode, then runs an ordinary Calculate, not CalculateFull,
      // before releasing the lock taken at the start.
      workbook.WorkbookSet.Calculate();
      workbook.WorkbookSet.ReleaseLock();
    }

    #endregion
  }
}
