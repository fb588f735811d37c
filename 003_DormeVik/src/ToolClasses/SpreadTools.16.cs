/*
 * Builds sheet titles and runs several workbook maintenance tasks for the spreadsheet layer.
 * IndexDescriptionForSheet maps a sheet code to a display title. The title is either plain text or
 * an Excel formula that the workbook evaluates against its own defined names. FixShowDetail chains
 * FindFaultyShowDetailRows and RecreateRow to rebuild flagged outline rows in place.
 * AlignCurrencySymbolCells sets the horizontal alignment of currency-symbol cells and of selected
 * named ranges while holding the workbook set lock. cmdShowHideRowsAndColumns wraps the row and
 * column show/hide handler in a SpreadsheetGear command that runs with calculation switched to
 * manual.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using SpreadsheetGear;
using SpreadsheetGear.Commands;
using SpreadsheetGear.Windows.Forms;
using DranoVex;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        /// <summary>
        /// Returns the title for a sheet code, choosing among three switch tables. When
        /// guidColumnEnabled is set, the first table is tried, and a match returns straight away.
        /// An unmatched code falls through to the Afrikaans table or the English table, depending
        /// on afrikaans. Both of those tables end with a default that returns the sheet code
        /// unchanged, so an unknown code becomes its own title. Strings starting with "=" are
        /// formulas; names such as Director2, Consoli or DisclosureType must exist in the workbook
        /// for them to evaluate.
        /// </summary>
        public static string IndexDescriptionForSheet(string entityType, string sheet, bool afrikaans, bool guidColumnEnabled)
        {
            // This table is checked before the language flag, so it overrides Afrikaans for every
            // code it lists. For example, sheet "Index" with afrikaans and guidColumnEnabled both
            // true returns "Index", not "Inhoudsopgawe".
            if (guidColumnEnabled)
            {
                switch (sheet)
                {
                    case "Index":
                        return "Index";
                    case "ManInfo":
                        return "General Information";
                    case "Response":
                        // A non-empty Director2 cell selects the plural possessive name, otherwise
                        // the singular one; both come from workbook names rather than fixed text.
                        return "=IF(Director2<>\"\",ManagementDescriptionPluralApostrophe&\" Responsibilities and Approval\",ManagementDescriptionSingularApostrophe&\" Responsibilities and Approval\")";
                    case "Secretary":
                        return "=\"Certificate by the \"&EntityDescription&\" Secretary\"";
                    case "Committee":
                        return "Report of the Audit Committee";
                    case "Notice":
                        return "Notice of Meeting";
                    case "Directors":
                        return "=IF(Director2<>\"\",ManagementDescriptionPluralApostrophe&\" Report\",ManagementDescriptionSingularApostrophe&\" Report\")";
                    case "ReportAudit":
                        return "Independent Auditor's Report";
                    case "ReportReview":
                        return "Report of the Independent Reviewer";
                    case "ReportCompiler":
                        return "Report of the Compiler";
                    case "ReportOfficer":
                        return "Report of the Accounting Officer";
                    case "ReportSAICA":
                        return "The Chartered Accountant (South Africa) Declaration";
                    case "SoFP":
                        // Consoli=1 turns "Statement" into "Statements". For example, Consoli=1
                        // yields "Statements of Financial Position".
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Financial Position\"";
                    case "SoCI":
                        // GRAP or IPSAS gives "Financial Performance". IFRS prefixes the PSUpper
                        // and LDUpper names. FRS102 or IFRS for SME with SummarySoCE "Y" gives
                        // "Income and Retained Earnings". IFERROR makes a missing SummarySoCE
                        // count as "N". For example, Consoli=0, DisclosureType "IFRS for SME" and
                        // SummarySoCE "Y" give "Statement of Income and Retained Earnings".
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of \"&IF(OR(DisclosureType=\"GRAP\",DisclosureType=\"IPSAS\"),\"Financial Performance\",IF(DisclosureType=\"IFRS\",PSUpper&\" or \"&LDUpper&\" and Other \",\"\")&IF(AND(IFERROR(SummarySoCE,\"N\")=\"Y\",OR(DisclosureType=\"FRS102\",DisclosureType=\"IFRS for SME\")),\"Income and Retained Earnings\",\"Comprehensive Income\"))";
                    case "SoCoBA":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Comparision of Budget and Actual Amounts\"";
                    case "SoCE":
                        // GRAP gives "Net Assets", a Trust gives "Trust Funds", and anything else
                        // gives "Equity". Consolidated workbooks also get a " - Group" suffix,
                        // which the SoCEC variant below replaces with the entity description.
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Changes in \"&IF(DisclosureType=\"GRAP\",\"Net Assets\",IF(EntityType=\"Trust\",\"Trust Funds\",\"Equity\"))&IF(Consoli=1,\" - Group\",\"\")";
                    case "SoCEC":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Changes in \"&IF(DisclosureType=\"GRAP\",\"Net Assets\",IF(EntityType=\"Trust\",\"Trust Funds\",\"Equity\"))&\" - \"&EntityDescription";
                    case "CashFlow":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Cash Flows\"";
                    case "AccPolicies":
                        return "Accounting Policies";
                    case "Notes":
                        // Example: Consoli=1, AnnualAFS=1, AccountingPeriod=12 and
                        // ManagementAccounts=0 give "Notes to the Consolidated and Separate Annual
                        // Financial Statements". An AccountingPeriod other than 12 drops "Annual
                        // ".
                        return "=\"Notes to the \"&IF(Consoli=1,\"Consolidated and Separate \",\"\")&IF(AND(AnnualAFS=1,AccountingPeriod=12),\"Annual \", \"\")&IF(ManagementAccounts=1, \"Management\", \"Financial\")&\" Statements\"";
                    case "VAS":
                        return "Value Added Statement";
                    case "FinSum":
                        return "Financial Summary";
                    case "NetInvestment":
                        return "Statement of Net Investment";
                    case "DetailedIS":
                        return "Detailed Income Statement";
                    case "DetailedIS1":
                        return "Detailed Income Statement 1";
                    case "DetailedIS2":
                        return "Detailed Income Statement 2";
                    case "DetailedIS3":
                        return "Detailed Income Statement 3";
                    case "DetailedIS4":
                        return "Detailed Income Statement 4";
                    case "DetailedIS5":
                        return "Detailed Income Statement 5";
                    case "Ratios":
                        return "Ratio Analysis";
                    case "TaxCalc":
                        return "Income Tax Computation";
                    case "MSoFP":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Financial Position\"";
                    case "MSoCIBudget":
                        return "=\"Statement of Comprehensive Income - Actual vs Budget\"";
                    case "MSoCIPrior":
                        return "=\"Statement of Comprehensive Income - Actual vs Prior\"";
                    case "MDetailedISBudget":
                        return "Detailed Income Statement - Actual vs Budget";
                    case "MDetailedISPrior":
                        return "Detailed Income Statement  - Actual vs Budget";
                }
            }
            // The Afrikaans table uses its own codes (Balance, Income, Equity, CFlow) alongside
            // shared ones, and its default returns the code, so the English table is never reached
            // when afrikaans is true.
            if (afrikaans)
            {
                switch (sheet)
                {
                    case "Index":
                        return "Inhoudsopgawe";
                    case "ManInfo":
                        return "Algemene Inligting";
                    case "ReportAudit":
                        // Picks the plural auditors' title when ReportingAs1 equals "Ons",
                        // otherwise the singular one.
                        return "=IF(ReportingAs1=\"Ons\", (\"Verslag van die Onafhanklike Ouditeure\"), (\"Verslag van die Onafhanklike Ouditeur\"))";
                    case "ReportAccountant":
                        return "Verslag van die Rekenmeester";
                    case "ReportReview":
                        return "Verslag van die Onafhanklike Nasiener";
                    case "ReportCompilation":
                        return "Verslag van die Professionele Rekenmeester";
                    case "ReportOfficer":
                        return "Verslag van die Rekeningkundige Beampte";
                    case "ReportTrust":
                        return "=\"Verslag van die \"&IF(Director2=\"\", \"trustee\", \"trustees\")";
                    case "ReportSAICA":
                        return "Die Geoktrooieerde Rekenmeester (Suid-Afrika) Verklaring";
                    case "Notice":
                        return "Kennisgewing van vergadering";
                    case "Response":
                        // Each entity-type branch returns, so control never falls into the next
                        // outer case; unlisted entity types take the default branch.
                        switch (entityType)
                        {
                            case "Close Corporation":
                                return "=IF(Director2<>\"\", \"Lede se verantwoordelikhede en goedkeuring\", \"Lid se verantwoordelikhede en goedkeuring\")";
                            case "Body Corporate":
                            case "Trust":
                                return "=IF(Director2<>\"\", \"Trustees se verantwoordelikheide en goedkeuring\", \"Trustee se Verantwoordelikheid en Goedkeuring\")";
                            case "Sole Proprietor":
                                return "Eienaar se Verantwoordelikhede en Goedkeuring";
                            default:
                                return "=IF(ReportingAs1=\"We\", \"Verslag van die Onafhanklike Ouditeure\", \"Verslag van die Onafhanklike Ouditeur\")";
                        }
                    case "Directors":
                        // Body corporates get a trustee-style title keyed on Director2; every
                        // other entity type gets the directors' form.
                        if (entityType == "Body Corporate")
                            return "=\"Verslag van die \"&IF(Director2=\"\", \"Trustee\", \"Trustees\")";
                        else
                            return "=IF(Director2<>\"\", \"Direkteure se Verslag\", \"Direkteur se Verslag\")";
                    case "Members":
                        switch (entityType)
                        {
                            case "Partnership":
                                return "Verslag van die Vennootskap";
                            case "Proprietary Limited":
                                return "Verslag van die Direkteur";
                            default:
                                // Unlike the Director2-based titles, member titles switch to
                                // plural on a non-empty ShareHolder2.
                                return "=\"Verslag van die \"&IF(ShareHolder2 <> \"\", \"Lede\", \"Lid\")";
                        }
                    case "Balance":
                        return "Staat van Finansiële Posisie";
                    case "Income":
                        return "Staat van Omvattende Inkomste";
                    case "Equity":
                        if (entityType == "Trust")
                            return "=(\"Staat van Verandering in \"&IF(ShareHolder2<>\"\",\"Ledebelang\",\"Lid se Belang\")";
                        else
                            return "Staat van Verandering in Ekwiteit";
                    case "CFlow":
                        return "Kontantvloeistaat";
                    case "AccPolicies":
                        return "Rekeningkundige beleid";
                    case "Notes":
                        // AccountingPeriod=12 chooses the annual wording; Consoli=1 adds the
                        // consolidated phrase before it.
                        return "=\"Aantekeninge tot die \"&IF(Consoli=1,\"gekonsolideerde state \",\"\")&IF(AccountingPeriod=12, \"finansiële jaarstate\", \"finansiële state\")&\"\"";
                    case "DetailedIS":
                        return "Gedetailleerde Inkomstestaat";
                    case "DetailedIS1":
                        return "Gedetailleerde Inkomstestaat 1";
                    case "DetailedIS2":
                        return "Gedetailleerde Inkomstestaat 2";
                    case "DetailedIS3":
                        return "Gedetailleerde Inkomstestaat 3";
                    case "DetailedIS4":
                        return "Gedetailleerde Inkomstestaat 4";
                    case "DetailedIS5":
                        return "Gedetailleerde Inkomstestaat 5";
                    case "ManufactS":
                        return "Vervaardigings Inkomstestaat";
                    case "NetInvestment":
                        return "Staat van Netto Beleggings";
                    case "TaxCalc":
                        return "Belastingberekening";
                    case "Ratios":
                        return "Verhoudings";
                    default:
                        return sheet;
                }
            }
            else
            {
                // English table, reached when afrikaans is false and the guid table had no match
                // or was skipped. Its SoCI formula handles GRAP and IFRS only; it has no IPSAS or
                // SummarySoCE branch, unlike the guid table.
                switch (sheet)
                {
                    case "ManInfo":
                        return "General Information";
                    case "ReportAudit":
                        return "=IF(ReportingAs1=\"We\", (\"Independent Auditor's Report\"),(\"Independent Auditor's Report\"))";
                    case "ReportAccountant":
                        return "Report of the Accountant";
                    case "ReportReview":
                        return "Report of the Independent Reviewer";
                    case "ReportCompilation":
                        // This test can succeed, because the guid table has no "ReportCompilation"
                        // case. With guidColumnEnabled true and afrikaans false, that code arrives
                        // here and returns "Report of the Compiler".
                        if (guidColumnEnabled)
                            return "Report of the Compiler";
                        else
                            return "Report of the Professional Accountant";
                    case "ReportOfficer":
                        return "Report of the Accounting Officer";
                    case "ReportTrust":
                        return "=\"Report of the \"&IF(Director2=\"\", \"Trustee\", \"Trustees\")";
                    case "ReportSAICA":
                        return "The Chartered Accountant (South Africa) Declaration";
                    case "Notice":
                        return "Notice of Meeting";
                    case "Response":
                        switch (entityType)
                        {
                            case "Close Corporation":
                                return "=IF(Director2<>\"\", \"Members' Responsibilities and Approval\", \"Member's Responsibilities and Approval\")";
                            case "Non-Profit Organisation":
                                // For non-profits, ReportTo "members" or "directors" picks that
                                // group's wording, singular or plural by Director2. Any other
                                // ReportTo value falls back to the management title.
                                return "=IF(ReportTo=\"members\", IF(Director2<>\"\", \"Members' Responsibilities and Approval\", \"Member's Responsibilities and Approval\"), IF(ReportTo=\"directors\", IF(Director2<>\"\", \"Directors' Responsibilities and Approval\", \"Director's Responsibilities and Approval\"), \"Managements' Responsibilities and Approval\"))";
                            case "Body Corporate":
                            case "Trust":
                                return "=IF(Director2<>\"\", \"Trustees' Responsibilities and Approval\", \"Trustee's Responsibilities and Approval\")";
                            case "Sole Proprietor":
                                return "Owner's Responsibilities and Approval";
                            default:
                                return "=IF(Director2<>\"\", \"Directors' Responsibilities and Approval\", \"Director's Responsibilities and Approval\")";
                        }
                    case "Directors":
                        switch (entityType)
                        {
                            case "Close Corporation":
                                return "=IF(Director2<>\"\", \"Members' Report\", \"Member's Report\")";
                            case "Body Corporate":
                                return "=\"Report of the \"&IF(Director2=\"\", \"Trustee\", \"Trustees\")";
                            case "Non-Profit Organisation":
                                // Mirrors the Response title for non-profits: ReportTo chooses
                                // members, directors or management, and Director2 chooses singular
                                // or plural.
                                return "=IF(ReportTo=\"members\", IF(Director2<>\"\", \"Members' Report\", \"Member's Report\"), IF(ReportTo=\"directors\", IF(Director2<>\"\", \"Directors' Report\", \"Director's Report\"), \"Managements’ Report\"))";
                            default:
                                return "=IF(Director2<>\"\", \"Directors' Report\", \"Director's Report\")";
                        }
                    case "Members":
                        switch (entityType)
                        {
                            case "Partnership":
                                return "Report of the Partnership";
                            case "Proprietary Limited":
                                return "Report of the Director";
                            default:
                                return "=\"Report of the \"&IF(ShareHolder2 <> \"\", \"Members\", \"Member\")";
                        }
                    case "Balance":
                        return "Statement of Financial Position";
                    case "Income":
                        return "Statement of Comprehensive Income";
                    case "Equity":
                        switch (entityType)
                        {
                            case "Close Corporation":
                                // Close corporations report members' interest rather than equity,
                                // pluralised on ShareHolder2. For example, a non-empty
                                // ShareHolder2 gives "Statement of Changes in Members' Interest".
                                return "=(\"Statement of Changes in \"&IF(ShareHolder2<>\"\",\"Members'\",\"Member's\")&\" Interest\")";
                            case "Trust":
                                return "Statement of Changes in Trust Funds";
                            default:
                                return "Statement of Changes in Equity";
                        }
                    case "CFlow":
                        return "Statement of Cash Flows";
                    case "AccPolicies":
                        return "Accounting Policies";
                    case "Notes":
                        return "=\"Notes to the \"&IF(Consoli=1,\"Consolidated and Separate \",\"\")&IF(AND(AnnualAFS=1,AccountingPeriod=12),\"Annual \", \"\")&IF(ManagementAccounts=1, \"Management\", \"Financial\")&\" Statements\"";
                    case "DetailedIS":
                        return "Detailed Income Statement";
                    case "DetailedIS1":
                        return "Detailed Income Statement 1";
                    case "DetailedIS2":
                        return "Detailed Income Statement 2";
                    case "DetailedIS3":
                        return "Detailed Income Statement 3";
                    case "DetailedIS4":
                        return "Detailed Income Statement 4";
                    case "DetailedIS5":
                        return "Detailed Income Statement 5";
                    case "ManufactS":
                        return "Manufacturing Statement";
                    case "TaxCalc":
                        return "Income Tax Computation";
                    case "NetInvestment":
                        return "Statement of Net Investment";
                    case "SoFP":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Financial Position\"";
                    case "SoCI":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of \"&IF(DisclosureType=\"GRAP\",\"Financial Performance\",IF(DisclosureType=\"IFRS\",PSUpper&\" or \"&LDUpper&\" and Other \",\"\")&\"Comprehensive Income\")";
                    case "SoCoBA":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Comparision of Budget and Actual Amounts\"";
                    case "SoCE":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Changes in \"&IF(DisclosureType=\"GRAP\",\"Net Assets\",\"Equity\")";
                    case "CashFlow":
                        return "=\"Statement\"&IF(Consoli=1,\"s\",\"\")&\" of Cash Flows\"";
                    case "Ratios":
                        return "Ratio Analysis";
                    case "Secretary":
                        return "=\"Certificate by the \"&EntityDescription&\" Secretary\"";
                    case "Committee":
                        return "Report of the Audit Committee";
                    case "VAS":
                        return "Value Added Statement";
                    case "FinSum":
                        return "Financial Summary";
                    default:
                        return sheet;
                }
            }
        }

        /// <summary>
        /// Collects flagged rows, rebuilds each one with RecreateRow, and returns one "Sheet: row"
        /// line per row that could not be rebuilt. Row numbers in that text are zero-based. An
        /// empty string means nothing was flagged or every rebuild succeeded.
        /// </summary>
        public static string FixShowDetail(IWorkbook workbook)
        {
            var rows = FindFaultyShowDetailRows(workbook);

            StringBuilder sb = new StringBuilder();

            foreach (var row in rows)
            {
                // Indexing Worksheets by name yields null for a name that no longer matches a
                // sheet; such entries are skipped.
                if (workbook.Worksheets[row.Key] != null)
                {
                    // Rows are processed in the order they were collected. Each RecreateRow
                    // inserts one row and deletes one, so rows below keep their indices and later
                    // entries still point at the right rows.
                    foreach (int r in row.Value)
                    {
                        if (!RecreateRow(workbook.Worksheets[row.Key], r))
                            sb.AppendLine(row.Key + ": " + r);
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Scans the used range of every worksheet and flags a row when ShowDetail is false and the
        /// row directly below has the same outline level. Results are keyed by sheet name, with
        /// zero-based row indices in scan order. Sheets without a flagged row get no key, so an
        /// empty dictionary means nothing was found.
        /// </summary>
        public static Dictionary<string, List<int>> FindFaultyShowDetailRows(IWorkbook workbook)
        {
            var dic = new Dictionary<string, List<int>>();
            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                foreach (IRange row in worksheet.UsedRange.Rows)
                {
                    // Row 0 is never flagged.
                    if (row.Row == 0)
                        continue;

                    // The next row's level is read through column 0's entire row, so the
                    // comparison is between whole-row outline levels.
                    if ((!row.ShowDetail) && worksheet.Cells[row.Row + 1, 0].EntireRow.OutlineLevel == row.OutlineLevel)
                    {
                        if (!dic.ContainsKey(worksheet.Name))
                            dic.Add(worksheet.Name, new List<int>());
                        dic[worksheet.Name].Add(row.Row);
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Rebuilds a row in place. A blank row is inserted at the index, which pushes the original
        /// to row + 1. Merges, formulas or values, number format, fill colour, bold and the four
        /// edge border styles are copied back column by column, and then the original is deleted so
        /// the copy takes its index. Any exception is caught and reported as false, and the steps
        /// already done are not reversed.
        /// </summary>
        public static bool RecreateRow(IWorksheet worksheet, int row)
        {
            try
            {
                worksheet.Cells[row, 0].EntireRow.Insert(InsertShiftDirection.Down);

                // Columns run from 0 to UsedRange.ColumnCount - 1, read fresh on each pass.
                for (int i = 0; i < worksheet.UsedRange.ColumnCount; i++)
                {
                    if (worksheet.Cells[row + 1, i].MergeCells == true)
                    {
                        // Merging happens only at the first column of a merge area, so a span is
                        // merged once. For example, a source area covering columns 2 to 4 merges
                        // columns 2 through 2 + 3 - 1 = 4 of the new row at i = 2.
                        if (i == worksheet.Cells[row + 1, i].MergeArea.Column)
                        {
                            worksheet.Cells[row, i, row, i + worksheet.Cells[row + 1, i].MergeArea.ColumnCount - 1].Merge();
                        }
                    }

                    if (worksheet.Cells[row + 1, i].HasFormula)
                    {
                        // The capturing group makes Regex.Split keep the digit and letter runs as
                        // elements, so appending the pieces rebuilds the formula. Any digit run
                        // equal to row + 2, the one-based number of the shifted original, becomes
                        // row + 1. For example, with row = 4, "=B6*2" becomes "=B5*2".
                        string[] splitArray = Regex.Split(worksheet.Cells[row + 1, i].Formula, @"(\d+|[A-Za-z]+)");
                        StringBuilder formulaSB = new StringBuilder();
                        foreach (string splitString in splitArray)
                        {
                            int nr = 0;
                            if (int.TryParse(splitString, out nr))
                            {
                                if (nr == row + 2)
                                    formulaSB.Append(row + 1);
                                else
                                    formulaSB.Append(splitString);
                            }
                            else
                                formulaSB.Append(splitString);
                        }
                        worksheet.Cells[row, i].Formula = formulaSB.ToString();
                    }
                    else
                        worksheet.Cells[row, i].Value = worksheet.Cells[row + 1, i].Value;

                    // Number format, fill colour, bold and the four edge line styles are the
                    // formatting copied explicitly; other formatting is not transferred by this
                    // loop.
                    worksheet.Cells[row, i].NumberFormat = worksheet.Cells[row + 1, i].NumberFormat;
                    worksheet.Cells[row, i].Interior.Color = worksheet.Cells[row + 1, i].Interior.Color;
                    worksheet.Cells[row, i].Font.Bold = worksheet.Cells[row + 1, i].Font.Bold;


                    worksheet.Cells[row, i].Borders[BordersIndex.EdgeTop].LineStyle = worksheet.Cells[row + 1, i].Borders[BordersIndex.EdgeTop].LineStyle;
                    worksheet.Cells[row, i].Borders[BordersIndex.EdgeBottom].LineStyle = worksheet.Cells[row + 1, i].Borders[BordersIndex.EdgeBottom].LineStyle;
                    worksheet.Cells[row, i].Borders[BordersIndex.EdgeLeft].LineStyle = worksheet.Cells[row + 1, i].Borders[BordersIndex.EdgeLeft].LineStyle;
                    worksheet.Cells[row, i].Borders[BordersIndex.EdgeRight].LineStyle = worksheet.Cells[row + 1, i].Borders[BordersIndex.EdgeRight].LineStyle;
                }

                // Removing the original shifts everything below back up by one, which restores the
                // row count that existed before the insert.
                worksheet.Cells[row + 1, 0].EntireRow.Delete(DeleteShiftDirection.Up);
                
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Maps "Left", "Middle" or "Right" to an HAlign value; any other string keeps Left. Sheets
        /// not listed as system sheets get formula-filtered alignment. Names starting with
        /// "HeaderAutoAlign_" are then aligned on every cell of their range.
        /// </summary>
        public static void AlignCurrencySymbolCells(IWorkbook workbook, string horizontalAlignmentString)
        {
            HAlign horizontalAlignment = HAlign.Left;
            switch (horizontalAlignmentString)
            {
                case "Left":
                    horizontalAlignment = HAlign.Left;
                    break;
                case "Middle":
                    horizontalAlignment = HAlign.Center;
                    break;
                case "Right":
                    horizontalAlignment = HAlign.Right;
                    break;
            }
            // The workbook set lock is held across both loops and paired with ReleaseLock at the
            // end, so the cells cannot change under the loops from another thread.
            workbook.WorkbookSet.GetLock();
            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                // The sheet name is lowercased before the lookup, so SYSTEM_SHEETS entries only
                // match when they are stored in lower case.
                if (!EnumsClass.SYSTEM_SHEETS.Contains(worksheet.Name.ToLower()))
                {
                    AlignCurrencySymbolCells(worksheet, horizontalAlignment);
                }
            }

            //Align named ranges incase defined names are used
            foreach (IName currentName in workbook.Names)
            {
                if (currentName.Name.StartsWith("HeaderAutoAlign_"))
                {
                    // Names that do not resolve to a range return null and are skipped. Ranges
                    // that do resolve are aligned without the CurrencySymbolAdd formula test.
                    if (currentName.RefersToRange != null)
                        AlignCurrencySymbolCells(currentName.RefersToRange, horizontalAlignment, false);
                }
            }

            workbook.WorkbookSet.ReleaseLock();
        }

        public static void AlignCurrencySymbolCells(IWorksheet worksheet, HAlign horizontalAlignment)
        {
            // Covers the whole used range and restricts changes to cells whose formula mentions
            // CurrencySymbolAdd.
            AlignCurrencySymbolCells(worksheet.UsedRange, horizontalAlignment, true);
        }

        public static void AlignCurrencySymbolCells(IRange range, HAlign horizontalAlignment, bool requiresFormula)
        {
            foreach (IRange cell in range)
            {
                // When requiresFormula is false, every cell in the range is aligned. When it is
                // true, only formula cells containing "CurrencySymbolAdd" are aligned, and that
                // text match is case-sensitive.
                if (!requiresFormula || (requiresFormula && cell.HasFormula && cell.Formula.Contains("CurrencySymbolAdd")))
                    cell.HorizontalAlignment = horizontalAlignment;
            }
        }
    }

    /// <summary>
    /// SpreadsheetGear command that shows or hides rows and columns by calling
    /// SpreadTools.cmdHideRowsAndColumnsHandler. It targets either the active sheet or every
    /// visible sheet, with the options fixed at construction.
    /// </summary>
    class cmdShowHideRowsAndColumns : Command
    {
        IWorkbook _workbook;
        bool _currentSheetOnly;
        bool _show;
        private bool _guidColumnEnabled;

        public cmdShowHideRowsAndColumns(IWorkbook workbook, bool currentSheetOnly, bool show, bool guidColumnEnabled)
            : base(workbook)
        {
            _workbook = workbook;
            _currentSheetOnly = currentSheetOnly;
            _show = show;
            this._guidColumnEnabled = guidColumnEnabled;
        }

        public override string DisplayText
        {
            get
            {
                return "Show / Hide Rows and Columns";
            }
        }

        public override CommandUndoSupport UndoSupport
        {
            get
            {
                // RedoOnly means the command can be redone through the command manager but offers
                // no undo.
                return CommandUndoSupport.RedoOnly;
            }
        }

        protected override bool Execute()
        {
            // Calculation is saved and set to Manual, so showing or hiding many rows does not
            // trigger recalculation at each step. The saved mode is put back once the handlers
            // finish.
            var origSetting = _workbook.WorkbookSet.Calculation;
            _workbook.WorkbookSet.Calculation = Calculation.Manual;
            // With currentSheetOnly, the active worksheet is processed whatever its visibility.
            // Otherwise only sheets whose Visible value is Visible are processed, so hidden and
            // very hidden sheets are skipped.
            if (_currentSheetOnly)
            {
                SpreadTools.cmdHideRowsAndColumnsHandler(_workbook.ActiveWorksheet, _show, _guidColumnEnabled);
            }
            else
            {
                foreach (IWorksheet sheet in _workbook.Worksheets)
                {
                    if (sheet.Visible == SheetVisibility.Visible)
                    {
                        SpreadTools.cmdHideRowsAndColumnsHandler(sheet, _show, _guidColumnEnabled);
                    }
                }
            }

            _workbook.WorkbookSet.Calculation = origSetting;


            // Execute reports success unconditionally.
            return true;
        }
    }
}
