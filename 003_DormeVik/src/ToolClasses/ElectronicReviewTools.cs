/*
 * Sets the electronic review flags (prepared, reviewed, exception, not applicable, locked,
 * delegation) on menu items. For lead schedules, a schedule counts as applicable when any of its
 * linked account numbers has a trial balance entry for the selected tax year. The links come from
 * a dictionary keyed by file number prefix, or else from the first column of the workbook's
 * LeadData sheet. The resulting NotApplicable value is copied onto the matching entry in the path
 * dictionary. The two setter overloads only switch flags on and never clear them, so they add to
 * whatever state the menu item already has.
 */
using DormeVik.Classes;
using DormeVik.Classes.Common;
using DormeVik.Extensions;
using DranoVex.Views;
using SpreadsheetGear;
using System;
using System.Collections.Generic;

namespace DormeVik.ToolClasses
{
    public class ElectronicReviewTools
    {
        /// <summary>
        /// Acts only when key is "Lead Schedules" and leaves everything unchanged for any other
        /// key. Trial balance keys are "year,link": tax year 2023 and link 1100 give "2023,1100".
        /// </summary>
        public static void CheckLeadScheduleApplicability(Dictionary<string, ElectronicReviewItem> electronicReviewPathDictionary, Dictionary<string, TrialBalanceItem> trialBalanceDictionary, Dictionary<string, AuditProgramsMenuItem> auditProgramsMenuDictionary, Dictionary<string, List<LeadClass>> leadScheduleAccountsDictionary, string key, string fullFilePath, ElectronicReviewMenuClass electronicReviewItem, string relativeFilePath, bool openFile, int selectedTaxYear)
        {
            if (key == "Lead Schedules")
            {
                ElectronicReviewItem electronicReviewItemTemp;
                if (trialBalanceDictionary.Count > 0)
                {
                    try
                    {
                        string fileNumberPrefix = FileTools.GetFileNumberPrefix(fullFilePath, false);
                        if (leadScheduleAccountsDictionary.TryGetValue(fileNumberPrefix, out List<LeadClass> linkNumbers))
                        {
                            // Starts as not applicable and becomes applicable on the first linked
                            // account found in the trial balance for that year.
                            electronicReviewItem.NotApplicable = true;
                            foreach (LeadClass linkNumber in linkNumbers)
                            {
                                if (trialBalanceDictionary.ContainsKey(selectedTaxYear + "," +  linkNumber.LinkNumber))
                                {
                                    electronicReviewItem.NotApplicable = false;
                                    return;
                                }
                            }
                        }
                        else // Check the lead schedule data if the linkNumbers was not in the database.
                        {
                            // If the prefix has no stored links and openFile is false,
                            // NotApplicable keeps the value it came in with.
                            if (openFile)
                            {
                                IWorkbook wb = SpreadTools.OpenWorkbook(fullFilePath, false);
                                // A workbook without a LeadData sheet also leaves NotApplicable
                                // unchanged.
                                if (wb.Worksheets["LeadData"] != null)
                                {
                                    // Scans column A from row 0 through the row index equal to
                                    // UsedRange.RowCount, and skips null or empty cells.
                                    foreach (IRange cell in wb.Worksheets["LeadData"].Cells[0, 0, wb.Worksheets["LeadData"].UsedRange.RowCount, 0])
                                    {
                                        if (cell.Value != null && cell.Value.ToString().Length > 0 && trialBalanceDictionary.ContainsKey(selectedTaxYear + "," + cell.Value.ToString()))
                                        {
                                            electronicReviewItem.NotApplicable = false;
                                            return;
                                        }
                                    }
                                    electronicReviewItem.NotApplicable = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and not rethrown, so NotApplicable keeps
                        // whatever value it had reached and the copy step below still runs.
                        ex.Log();
                    }
                }
                else
                {
                    // With an empty trial balance no link can match, so the schedule is marked not
                    // applicable without opening the file.
                    electronicReviewItem.NotApplicable = true;
                }
                // The lookup uses the lowercased relative path, so it finds only entries whose
                // keys are stored in lowercase.
                if (electronicReviewPathDictionary.TryGetValue(relativeFilePath.ToLower(), out electronicReviewItemTemp))
                    electronicReviewItemTemp.NotApplicable = electronicReviewItem.NotApplicable;
            }
        }

        /// <summary>
        /// Copies each flag that is true in the stored entry. Locked is copied only when loginType
        /// is below 3. Delegation is set when the path is found in the delegation dictionary either
        /// as given or with ".dxdb" appended.
        /// </summary>
        public static void SetElectronicReviewProperties(Dictionary<string, ElectronicReviewItem> electronicReviewDictionary, Dictionary<string, DelegatedFileItem> delegationDictionary, string filePath, ElectronicReviewMenuClass electronicReviewItem, int loginType)
        {
            if (electronicReviewDictionary.TryGetValue(filePath, out ElectronicReviewItem info1))
            {
                if (info1.Prepared)
                    electronicReviewItem.Prepared = true;
                if (info1.Reviewed)
                    electronicReviewItem.Reviewed = true;
                if (info1.PartnerReviewed)
                    electronicReviewItem.PartnerReviewed = true;
                if (info1.Exception)
                    electronicReviewItem.Exception = true;
                if (info1.NotApplicable)
                    electronicReviewItem.NotApplicable = true;
                if (loginType < 3 && info1.Locked)
                    electronicReviewItem.Locked = true;
            }
            if (delegationDictionary.ContainsKey(filePath) || delegationDictionary.ContainsKey(filePath + ".dxdb"))
                electronicReviewItem.Delegation = true;
        }

        /// <summary>
        /// This overload is keyed by menu and item and has no delegation check. It sets Reviewed
        /// when the stored entry has either Reviewed or PartnerReviewed set.
        /// </summary>
        public static void SetElectronicReviewProperties(Dictionary<string, ElectronicReviewItem> electronicReviewDictionary, string menuAndItem, ElectronicReviewMenuClass electronicReviewItem, int loginType)
        {
            if (electronicReviewDictionary.TryGetValue(menuAndItem, out ElectronicReviewItem info))
            {
                if (info.Prepared)
                    electronicReviewItem.Prepared = true;
                if (info.Reviewed || info.PartnerReviewed)
                    electronicReviewItem.Reviewed = true;
                if (info.Exception)
                    electronicReviewItem.Exception = true;
                if (info.NotApplicable)
                    electronicReviewItem.NotApplicable = true;
                if (loginType < 3 && info.Locked)
                    electronicReviewItem.Locked = true;
            }
        }
    }
}
