/*
 * Builds fixed audit-program menus for a chosen methodology, checks file names against a set of
 * accepted extensions, and moves template files between local storage and a remote service. Each
 * method that talks to the service first calls AuthWorker.CloudRefresh and stops when it returns
 * null. Downloads and the menu fetch start an async service call through Task.Factory.StartNew and
 * block on it. Uploads build a RestSharp POST by hand with bearer, PracticeId and ClientId
 * headers. The two collection builders are a matched pair: for one methodology, their entries
 * share ids, one side holding display labels and the other the file-number codes.
 */
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    /// <summary>
    /// Every member is static, the one field included, so callers use the class without an
    /// instance. The connection details are passed into each call rather than stored here.
    /// </summary>
    public class MenuItemWorker
    {
        /// <summary>
        /// Not read: GetFile and GetAllFiles set TemplateWorker.fileDownloadPath, the path that
        /// TemplateService writes downloads to.
        /// </summary>
        public static string fileDownloadPath;
        /// <summary>
        /// Refreshes the cloud session, then fetches the menu items through a BaseService of
        /// MenuItem, blocking the calling thread until the fetch completes. When the refresh yields
        /// null, no request is made.
        /// </summary>
        public static List<string> GetMenuList(CloudConnectionInformation ConnectionInformation, string methodology)
        {
            // The refresh result itself is discarded. Only whether it is null matters, and null
            // ends the method without a request.
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The service is built fresh on each call from the connection's authentication
                // context and the 'MenuItems' name, so nothing from an earlier call is reused.
                var baseService = new BaseService<MenuItem>(ConnectionInformation.ToAuthenticationContext, "MenuItems", true);
                // StartNew does not unwrap an async lambda, so it yields a task whose result is
                // the inner task. The first Result waits for that inner task to be handed back,
                // and the second waits for the fetch itself. A failure in the fetch surfaces from
                // the second Result as an AggregateException wrapping the original error.
                var response = Task.Factory.StartNew(async () => await baseService.Get()).Result.Result;

                foreach (var item in response.ToList())
                {

                }
            }

            return null;
        }

        /// <summary>
        /// Replaces the contents of the given collection with the labelled sections for a
        /// methodology. Each entry pairs a numeric id with a label whose leading code, such as
        /// '00-09' or 'A-Z', names the file-number range of that section.
        /// GetAuditProgramFileCollection fills a second collection with the same ids and those
        /// codes for the same methodology, so a change to an entry here needs the matching change
        /// there.
        /// </summary>
        public static void GetAuditProgramCollection(AuditProgramCollection auditProgramCollection, string methodology)
        {
            // Clearing first means a second call, or a switch of methodology, leaves one list
            // instead of appending another. A null collection throws here before anything is
            // added.
            auditProgramCollection.Items.Clear();
            // Matching is exact and case-sensitive on the whole string, so 'review+' or 'Review '
            // falls to the default list, as does null. The default label sits first in the switch,
            // but C# still tries every named case before using it.
            switch (methodology)
            {
                // Used for any methodology not named below, null included. Its 37 entries are
                // identical to the 'Audit Lite+' list, ids and labels alike.
                default:
                    // The id is the link to the file collection: id 1 here and id 1 there ('00',
                    // '09') describe the same section. Ids must therefore stay unique within one
                    // methodology and equal on both sides.
                    auditProgramCollection.Items.Add(new AuditProgramItem(1, "00-09 Finalisation"));
                    // The sequence interleaves two- and three-digit codes, '10' then '100-199'
                    // then '11-12', so the list is not in numeric order. Ids rise in list order
                    // all the same.
                    auditProgramCollection.Items.Add(new AuditProgramItem(2, "10 Engagement and team setup"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(3, "100-199 Working Papers Control and Financial Data"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(4, "11-12 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(5, "15-16 Risk Assessment per Component"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(6, "17 Audit Plan"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(7, "18-19 Other planning documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(8, "200-299 Engagement Acceptance"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(9, "20-28 Special Risk Items"));
                    // Ids jump from 9 to 11 here, so ids are keys rather than positions: with 37
                    // entries the last id is 43, not 37.
                    auditProgramCollection.Items.Add(new AuditProgramItem(11, "29 EAAB report"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(12, "30 Investment property and fixed assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(13, "300-399 Completion Documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(14, "31 Intangible assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(15, "32 Biological assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(16, "33 Loans and investment activities cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(17, "34 Inventory cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(18, "35 Revenue and receivables cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(19, "36 Cash and cash equivalents cycle"));
                    // The next gap, 19 to 25, appears in the default file list too, which keeps
                    // the two sides paired.
                    auditProgramCollection.Items.Add(new AuditProgramItem(25, "37-39 Other Asset and income cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(26, "400-499 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(27, "40-49 Equity Cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(28, "50 Borrowings and interest expense cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(29, "500-599 Risk Assessment"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(30, "51 Trade payables, expenditure and cost of sales cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(31, "52 Taxation cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(32, "53-59 Other liabilities and expenditure cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(33, "60 Payroll cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(34, "600-699 Response to Assessed Risks"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(35, "61-69 Other Income statement cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(36, "700-799 Statement of comprehensive income"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(37, "70-79 Completeness of components"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(38, "800-899 Other Working Papers, Forms, Plans, Checklists"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(39, "80-89 Templates"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(40, "900-999 Tests of control"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(41, "A-Z Statement of financial position -assets"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(42, "AA-ZZ Statement of financial position Liabilities and Equity"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(43, "Important Notice"));
                    break;
                // Same 37 entries as the default block. Keep this block, the default, and both
                // matching blocks in the file method in step when any of them changes.
                case "Audit Lite+":
                    auditProgramCollection.Items.Add(new AuditProgramItem(1, "00-09 Finalisation"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(2, "10 Engagement and team setup"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(3, "100-199 Working Papers Control and Financial Data"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(4, "11-12 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(5, "15-16 Risk Assessment per Component"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(6, "17 Audit Plan"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(7, "18-19 Other planning documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(8, "200-299 Engagement Acceptance"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(9, "20-28 Special Risk Items"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(11, "29 EAAB report"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(12, "30 Investment property and fixed assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(13, "300-399 Completion Documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(14, "31 Intangible assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(15, "32 Biological assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(16, "33 Loans and investment activities cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(17, "34 Inventory cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(18, "35 Revenue and receivables cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(19, "36 Cash and cash equivalents cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(25, "37-39 Other Asset and income cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(26, "400-499 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(27, "40-49 Equity Cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(28, "50 Borrowings and interest expense cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(29, "500-599 Risk Assessment"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(30, "51 Trade payables, expenditure and cost of sales cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(31, "52 Taxation cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(32, "53-59 Other liabilities and expenditure cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(33, "60 Payroll cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(34, "600-699 Response to Assessed Risks"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(35, "61-69 Other Income statement cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(36, "700-799 Statement of comprehensive income"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(37, "70-79 Completeness of components"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(38, "800-899 Other Working Papers, Forms, Plans, Checklists"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(39, "80-89 Templates"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(40, "900-999 Tests of control"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(41, "A-Z Statement of financial position -assets"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(42, "AA-ZZ Statement of financial position Liabilities and Equity"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(43, "Important Notice"));
                    break;
                // The empty 'Accounting Officer' case falls through, so both names get one list of
                // 36 entries. Ids for a given section differ from the default list: '30 Investment
                // property and fixed assets cycle' is id 12 there and id 11 here. Ids are
                // therefore not comparable across methodologies.
                case "Accounting Officer":
                case "Accounting Officer+":
                    auditProgramCollection.Items.Add(new AuditProgramItem(1, "00-09 Finalisation"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(2, "10 Engagement and team setup"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(3, "100-199 Working Papers Control and Financial Data"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(4, "11-12 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(5, "15-16 Risk Assessment per Component"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(6, "17 Audit Plan"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(7, "18-19 Other planning documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(8, "200-299 Engagement Acceptance"));
                    // Id 9 covers '20-29' in one section, where the default splits it into '20-28'
                    // and a separate '29' entry. The file list pairs id 9 with '20' and '29'.
                    auditProgramCollection.Items.Add(new AuditProgramItem(9, "20-29 Audit Programs - Special Risk Items"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(11, "30 Investment property and fixed assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(12, "300-399 Completion Documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(13, "31 Intangible assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(14, "32 Biological assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(15, "33 Loans and investment activities cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(16, "34 Inventory cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(17, "35 Revenue and receivables cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(18, "36 Cash and Cash equivalents Cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(19, "37-39 Other Asset and income cycles"));
                    // Ids skip from 19 to 21 and again from 21 to 24, and the Accounting Officer
                    // file list has the same gaps.
                    auditProgramCollection.Items.Add(new AuditProgramItem(21, "400-499 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(24, "40-49 Equity Cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(25, "50 Borrowings and interest expense cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(26, "500-599 Risk Assessment"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(27, "51 Trade payables, expenditure and cost of sales cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(28, "52 Taxation cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(29, "53-59 Other liabilities and expenditure cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(30, "60 Payroll cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(31, "600-699 Response to Assessed Risks"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(32, "61-69 Other Income statement cycles"));
                    // The label wording for '700-799' differs from the default list, while its
                    // file codes stay '700' and '799'.
                    auditProgramCollection.Items.Add(new AuditProgramItem(33, "700-799 Income Statement"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(34, "70-79 Completeness of components"));
                    // Id 35 is absent here and in the matching file list, so '800-899' takes id
                    // 36.
                    auditProgramCollection.Items.Add(new AuditProgramItem(36, "800-899 Other Working Papers, Forms, Plans, Checklists"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(37, "80-89 Templates"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(38, "900-999 Tests of control"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(39, "A-Z Assets"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(40, "AA-ZZ Liabilities and Equity"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(41, "Important notice"));
                    break;
                // 'Review' and 'Review+' share one list of 36 entries with the same ids as the
                // Accounting Officer list. The two lists differ in the wording of the labels for
                // ids 9, 33, 34, 39 and 40.
                case "Review":
                case "Review+":
                    auditProgramCollection.Items.Add(new AuditProgramItem(1, "00-09 Finalisation"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(2, "10 Engagement and team setup"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(3, "100-199 Working Papers Control and Financial Data"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(4, "11-12 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(5, "15-16 Risk Assessment per Component"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(6, "17 Audit Plan"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(7, "18-19 Other planning documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(8, "200-299 Engagement Acceptance"));
                    // Only the label text changes here. The file codes for id 9 are still '20' and
                    // '29'.
                    auditProgramCollection.Items.Add(new AuditProgramItem(9, "20-29 Audit Programs -Special Risk Items"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(11, "30 Investment property and fixed assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(12, "300-399 Completion Documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(13, "31 Intangible assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(14, "32 Biological assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(15, "33 Loans and investment activities cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(16, "34 Inventory cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(17, "35 Revenue and receivables cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(18, "36 Cash and Cash equivalents Cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(19, "37-39 Other Asset and income cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(21, "400-499 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(24, "40-49 Equity Cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(25, "50 Borrowings and interest expense cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(26, "500-599 Risk Assessment"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(27, "51 Trade payables, expenditure and cost of sales cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(28, "52 Taxation cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(29, "53-59 Other liabilities and expenditure cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(30, "60 Payroll cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(31, "600-699 Response to Assessed Risks"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(32, "61-69 Other Income statement cycles"));
                    // Wording differs from the Accounting Officer label for id 33, but the
                    // section's file codes are unchanged.
                    auditProgramCollection.Items.Add(new AuditProgramItem(33, "700-799 Audit Plans and Procedures Income Statement"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(34, "70-79 Audit Programs -Completeness"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(36, "800-899 Other Working Papers, Forms, Plans, Checklists"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(37, "80-89 Templates"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(38, "900-999 Tests of control"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(39, "A-Z Audit Plans and Procedures Assets"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(40, "AA-ZZ Audit Plans and Procedures Liabilities and Equity"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(41, "Important notice"));
                    break;
                // 'Compilation' and 'Compilation+' use the Accounting Officer and Review ids. Id 9
                // reads '20-29 Procedures' here, and ids 33, 39 and 40 use the Review wording.
                case "Compilation":
                case "Compilation+":
                    auditProgramCollection.Items.Add(new AuditProgramItem(1, "00-09 Finalisation"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(2, "10 Engagement and team setup"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(3, "100-199 Working Papers Control and Financial Data"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(4, "11-12 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(5, "15-16 Risk Assessment per Component"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(6, "17 Audit Plan"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(7, "18-19 Other planning documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(8, "200-299 Engagement Acceptance"));
                    // Same id and '20-29' code as the other two lists of this family, with a
                    // shorter label.
                    auditProgramCollection.Items.Add(new AuditProgramItem(9, "20-29 Procedures"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(11, "30 Investment property and fixed assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(12, "300-399 Completion Documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(13, "31 Intangible assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(14, "32 Biological assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(15, "33 Loans and investment activities cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(16, "34 Inventory cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(17, "35 Revenue and receivables cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(18, "36 Cash and Cash equivalents Cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(19, "37-39 Other Asset and income cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(21, "400-499 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(24, "40-49 Equity Cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(25, "50 Borrowings and interest expense cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(26, "500-599 Risk Assessment"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(27, "51 Trade payables, expenditure and cost of sales cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(28, "52 Taxation cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(29, "53-59 Other liabilities and expenditure cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(30, "60 Payroll cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(31, "600-699 Response to Assessed Risks"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(32, "61-69 Other Income statement cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(33, "700-799 Audit Plans and Procedures Income Statement"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(34, "70-79 Completeness of components"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(36, "800-899 Other Working Papers, Forms, Plans, Checklists"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(37, "80-89 Templates"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(38, "900-999 Tests of control"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(39, "A-Z Audit Plans and Procedures Assets"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(40, "AA-ZZ Audit Plans and Procedures Liabilities and Equity"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(41, "Important notice"));
                    break;
                // The RAC list is the shortest, at 28 entries, and drops every three-digit block
                // except '700-799'. Its ids run 1, 3, 5, 14 and onward, with a gap from 5 to 14
                // wider than in any other methodology.
                case "RAC":
                    auditProgramCollection.Items.Add(new AuditProgramItem(1, "00-09 Finalisation"));
                    // Id 3 carries the '10' section here, where the other lists use id 2, and the
                    // RAC file list uses id 3 to match.
                    auditProgramCollection.Items.Add(new AuditProgramItem(3, "10 Engagement and team setup"));
                    // The label wording differs from the '11-12 Planning' of other lists, yet the
                    // file codes under id 5 are still '11' and '12'.
                    auditProgramCollection.Items.Add(new AuditProgramItem(5, "11-12 Planning and risk identification"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(14, "15-16 Risk Assessment per Component"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(15, "17 Audit Plan"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(16, "18-19 Other planning documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(18, "20-29 Special risk items"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(20, "30 Investment property and fixed assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(24, "31 Intangible assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(25, "32 Biological assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(27, "33 Loans and investment activities cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(28, "34 Inventory cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(29, "35 Revenue and receivables cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(30, "36 Cash and cash equivalents cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(31, "37-39 Other asset and income cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(32, "40-49 Equity cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(33, "50 Borrowings and interest expense cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(34, "51 Trade payables, expenditure and cost of sales cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(35, "52 Taxation cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(36, "53-59 Other liabilities and expenditure cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(37, "60 Payroll cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(38, "61-69 Other income statement cycles"));
                    // The only three-digit block in the RAC list, paired with the codes '700' and
                    // '799' under id 39.
                    auditProgramCollection.Items.Add(new AuditProgramItem(39, "700-799 Income statement leads"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(40, "70-79 Completeness of components"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(41, "80-89 Templates"));
                    // In this list 'AA-ZZ' (id 42) comes before 'A-Z' (id 43), and the RAC file
                    // list follows the same order, so the pairing by id holds.
                    auditProgramCollection.Items.Add(new AuditProgramItem(42, "AA-ZZ Equity and liabilities leads"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(43, "A-Z Assets leads"));
                    // Id 44 is the highest id of any methodology in either method.
                    auditProgramCollection.Items.Add(new AuditProgramItem(44, "Important notices"));
                    break;
                // Attorney Trust Audit has 36 entries. Unlike the Accounting Officer family, it
                // places '400-499' and '40-49' at consecutive ids 20 and 21, then jumps to 26.
                case "Attorney Trust Audit":
                    auditProgramCollection.Items.Add(new AuditProgramItem(1, "00-09 Finalisation"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(2, "10 Engagement and team setup"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(3, "100-199 Working Papers Control and Financial Data"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(4, "11-12 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(5, "15-16 Risk Assessment per Component"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(6, "17 Audit Plan"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(7, "18-19 Other planning documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(8, "200-299 Engagement Acceptance"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(9, "20-29 Procedures"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(11, "30 Investment property and fixed assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(12, "300-399 Completion Documents"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(13, "31 Intangible assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(14, "32 Biological assets cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(15, "33 Loans and investment activities cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(16, "34 Inventory cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(17, "35 Revenue and receivables cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(18, "36 Cash and Cash equivalents Cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(19, "37-39 Other Asset and income cycles"));
                    // Id 20 is used here for '400-499', where the Accounting Officer family leaves
                    // 20 unused and starts this section at 21.
                    auditProgramCollection.Items.Add(new AuditProgramItem(20, "400-499 Planning"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(21, "40-49 Equity Cycles"));
                    // Ids 22 to 25 are absent in this list and in its matching file list.
                    auditProgramCollection.Items.Add(new AuditProgramItem(26, "50 Borrowings and interest expense cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(27, "500-599 Risk Assessment"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(28, "51 Trade payables, expenditure and cost of sales cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(29, "52 Taxation cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(30, "53-59 Other liabilities and expenditure cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(31, "60 Payroll cycle"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(32, "600-699 Response to Assessed Risks"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(33, "61-69 Other Income statement cycles"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(34, "700-799 Audit Plans and Procedures Income Statement"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(35, "70-79 Completeness of components"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(36, "800-899 Other Working Papers, Forms, Plans, Checklists"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(37, "80-89 Templates"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(38, "900-999 Tests of control"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(39, "A-Z Audit Plans and Procedures Assets"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(40, "AA-ZZ Audit Plans and Procedures Liabilities and Equity"));
                    auditProgramCollection.Items.Add(new AuditProgramItem(41, "Important notices"));
                    break;
            }
        }

        public static bool UpdateDocument(CloudConnectionInformation cloudConnectionInformation, DocumentItem documentItem)
        {
            return false;
        }

        /// <summary>
        /// Replaces the contents of the given collection with the file-number codes for each
        /// section of a methodology. Entries are built with one code, such as '10', or two, such as
        /// '00' and '09', taken from the leading code of the label that GetAuditProgramCollection
        /// gives the same id. The methodology names and branches match that method, so both must be
        /// changed together.
        /// </summary>
        public static void GetAuditProgramFileCollection(AuditProgramFileCollection auditProgramFileCollection, string methodology)
        {
            // Clearing first replaces any earlier list, so a methodology change leaves no codes
            // from the previous one behind.
            auditProgramFileCollection.Items.Clear();
            // Same exact, case-sensitive matching as the label method: null or an unknown name
            // gets the default codes.
            switch (methodology)
            {
                default:
                    // Worked pairing: id 1 with '00' and '09' matches the label '00-09
                    // Finalisation', and id 3 with '100' and '199' matches '100-199 Working Papers
                    // Control and Financial Data'.
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(1, "00", "09"));
                    // A section whose label starts with one number, such as '10 Engagement and
                    // team setup', gets the one-code form.
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(2, "10"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(3, "100", "199"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(4, "11", "12"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(5, "15", "16"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(6, "17"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(7, "18", "19"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(8, "200", "299"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(9, "20", "28"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(11, "29"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(12, "30"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(13, "300", "399"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(14, "31"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(15, "32"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(16, "33"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(17, "34"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(18, "35"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(19, "36"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(25, "37", "39"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(26, "400", "499"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(27, "40", "49"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(28, "50"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(29, "500", "599"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(30, "51"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(31, "52"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(32, "53", "59"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(33, "60"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(34, "600", "699"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(35, "61", "69"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(36, "700", "799"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(37, "70", "79"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(38, "800", "899"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(39, "80", "89"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(40, "900", "999"));
                    // Letter sections widen to five-character codes: 'A-Z' becomes 'A000' and
                    // 'Z999', and 'AA-ZZ' becomes 'AA000' and 'ZZ999'.
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(41, "A000", "Z999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(42, "AA000", "ZZ999"));
                    // The notice section uses text instead of a number, here the full label
                    // 'Important Notice'.
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(43, "Important Notice"));
                    break;
                // Same codes and ids as the default block, entry for entry.
                case "Audit Lite+":
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(1, "00", "09"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(2, "10"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(3, "100", "199"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(4, "11", "12"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(5, "15", "16"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(6, "17"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(7, "18", "19"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(8, "200", "299"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(9, "20", "28"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(11, "29"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(12, "30"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(13, "300", "399"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(14, "31"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(15, "32"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(16, "33"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(17, "34"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(18, "35"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(19, "36"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(25, "37", "39"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(26, "400", "499"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(27, "40", "49"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(28, "50"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(29, "500", "599"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(30, "51"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(31, "52"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(32, "53", "59"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(33, "60"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(34, "600", "699"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(35, "61", "69"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(36, "700", "799"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(37, "70", "79"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(38, "800", "899"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(39, "80", "89"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(40, "900", "999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(41, "A000", "Z999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(42, "AA000", "ZZ999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(43, "Important Notice"));
                    break;
                // Both Accounting Officer names share 36 entries, with the ids of the matching
                // label list.
                case "Accounting Officer":
                case "Accounting Officer+":
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(1, "00", "09"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(2, "10"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(3, "100", "199 "));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(4, "11", "12"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(5, "15", "16"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(6, "17"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(7, "18", "19"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(8, "200", "299"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(9, "20", "29"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(11, "30"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(12, "300", "399"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(13, "31"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(14, "32"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(15, "33"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(16, "34"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(17, "35"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(18, "36"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(19, "37", "39"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(21, "400", "499"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(24, "40", "49"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(25, "50"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(26, "500", "599"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(27, "51"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(28, "52"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(29, "53", "59"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(30, "60"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(31, "600", "699"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(32, "61", "69"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(33, "700", "799"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(34, "70", "79"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(36, "800", "899"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(37, "80", "89"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(38, "900", "999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(39, "A000", "Z999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(40, "AA000", "ZZ999"));
                    // The notice entry here is 'Important', the first word of its 'Important
                    // notice' label, whereas the default block uses 'Important Notice'.
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(41, "Important"));
                    break;
                // Review codes share their ids with the Accounting Officer block and pair with the
                // Review labels.
                case "Review":
                case "Review+":
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(1, "00", "09"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(2, "10"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(3, "100", "199"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(4, "11", "12"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(5, "15", "16"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(6, "17"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(7, "18", "19"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(8, "200", "299"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(9, "20", "29"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(11, "30"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(12, "300", "399"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(13, "31"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(14, "32"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(15, "33"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(16, "34"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(17, "35"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(18, "36"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(19, "37", "39"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(21, "400", "499"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(24, "40", "49"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(25, "50"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(26, "500", "599"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(27, "51"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(28, "52"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(29, "53", "59"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(30, "60"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(31, "600", "699"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(32, "61", "69"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(33, "700", "799"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(34, "70", "79"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(36, "800", "899"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(37, "80", "89"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(38, "900", "999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(39, "A000", "Z999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(40, "AA000", "ZZ999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(41, "Important"));
                    break;
                // Same codes and ids as the Review block above.
                case "Compilation":
                case "Compilation+":
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(1, "00", "09"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(2, "10"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(3, "100", "199"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(4, "11", "12"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(5, "15", "16"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(6, "17"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(7, "18", "19"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(8, "200", "299"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(9, "20", "29"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(11, "30"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(12, "300", "399"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(13, "31"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(14, "32"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(15, "33"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(16, "34"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(17, "35"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(18, "36"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(19, "37", "39"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(21, "400", "499"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(24, "40", "49"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(25, "50"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(26, "500", "599"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(27, "51"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(28, "52"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(29, "53", "59"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(30, "60"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(31, "600", "699"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(32, "61", "69"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(33, "700", "799"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(34, "70", "79"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(36, "800", "899"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(37, "80", "89"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(38, "900", "999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(39, "A000", "Z999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(40, "AA000", "ZZ999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(41, "Important"));
                    break;
                // RAC codes pair with the 28 RAC labels by id. The only three-digit pair is '700'
                // and '799'.
                case "RAC":
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(1, "00", "09"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(3, "10"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(5, "11", "12"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(14, "15", "16"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(15, "17"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(16, "18", "19"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(18, "20", "29"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(20, "30"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(24, "31"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(25, "32"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(27, "33"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(28, "34"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(29, "35"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(30, "36"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(31, "37", "39"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(32, "40", "49"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(33, "50"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(34, "51"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(35, "52"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(36, "53", "59"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(37, "60"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(38, "61", "69"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(39, "700", "799"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(40, "70", "79"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(41, "80", "89"));
                    // 'AA000' and 'ZZ999' at id 42 come before 'A000' and 'Z999' at id 43, the
                    // same order as the RAC labels.
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(42, "AA000", "ZZ999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(43, "A000", "Z999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(44, "Important"));
                    break;
                // Attorney Trust Audit codes follow its label list, including ids 20 and 21 for
                // '400' to '499' and '40' to '49', then 26 for '50'.
                case "Attorney Trust Audit":
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(1, "00", "09"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(2, "10"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(3, "100", "199"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(4, "11", "12"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(5, "15", "16"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(6, "17"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(7, "18", "19"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(8, "200", "299"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(9, "20", "29"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(11, "30"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(12, "300", "399"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(13, "31"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(14, "32"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(15, "33"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(16, "34"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(17, "35"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(18, "36"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(19, "37", "39"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(20, "400", "499"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(21, "40", "49"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(26, "50"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(27, "500", "599"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(28, "51"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(29, "52"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(30, "53", "59"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(31, "60"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(32, "600", "699"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(33, "61", "69"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(34, "700", "799"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(35, "70", "79"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(36, "800", "899"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(37, "80", "89"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(38, "900", "999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(39, "A000", "Z999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(40, "AA000", "ZZ999"));
                    auditProgramFileCollection.Items.Add(new AuditProgramFileItem(41, "Important"));
                    break;
            }

        }

        /// <summary>
        /// Is document file extension?
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsDocumentFileExtension(string fileName)
        {
            // Returns true when the name's extension is in a fixed set of office, PDF, archive and
            // image types. Null or empty names return false without reaching Path.
            if (!string.IsNullOrEmpty(fileName))
            {
                // Path.GetExtension keeps the dot and looks only past the last one, and ToLower
                // makes the match ignore case. For example, 'Report.DOCX' gives '.docx' and true,
                // 'backup.tar.gz' gives '.gz' and false, and a name with no dot gives an empty
                // string and false.
                switch (Path.GetExtension(fileName).ToLower())
                {
                    // Spellings must match exactly after lower-casing, so 'photo.jpeg' and
                    // 'scan.tif' return false while 'photo.JPG' returns true.
                    case (".doc"):
                    case (".docx"):
                    case (".xls"):
                    case (".xlsx"):
                    case (".rar"):
                    case (".7z"):
                    case (".zip"):
                    case (".pdf"):
                    case (".bmp"):
                    case (".tiff"):
                    case (".png"):
                    case (".jpg"):
                    case (".tx"):
                        {
                            return true;
                        }
                    // Every extension outside the list, the empty one included, lands here.
                    default:
                        {
                            return false;
                        }
                }
            }

            // Reached only for null or empty input, since both switch branches return.
            return false;
        }

        /// <summary>
        /// Downloads one named template to downloadPath and returns the service's success flag. The
        /// steps run in order: refresh the session, make sure the target folder exists, publish the
        /// path through TemplateWorker.fileDownloadPath, then call TemplateService.Get(file) and
        /// block until it finishes. When the refresh yields null, it returns false without touching
        /// disk.
        /// </summary>
        public static bool GetFile(CloudConnectionInformation ConnectionInformation, string file, string downloadPath)
        {
            // The try covers folder creation as well as the download, so IO errors from creating
            // the folder reach the caller through the same catch.
            try
            {
                // A null refresh result is the one way to get false without calling the service.
                if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
                {
                    // downloadPath is treated as a file path, and its parent folder is taken from
                    // it: 'out/sub/a.docx' checks 'out/sub' under the current directory. A bare
                    // name such as 'a.docx' resolves to the current directory itself.
                    var info = new FileInfo(downloadPath);
                    if (!info.Directory.Exists)
                    {
                        // DirectoryInfo.Create builds every missing level of the path, so a deep
                        // new folder is made in one call.
                        info.Directory.Create();
                    }

                    // Set before the service is built so the download uses this path. The field is
                    // static on TemplateWorker, so one value serves the whole process, and
                    // overlapping downloads to different paths share it.
                    TemplateWorker.fileDownloadPath = downloadPath;
                    // A new TemplateService is built per call from the authentication context read
                    // after the refresh.
                    var templateService = new TemplateService(ConnectionInformation.ToAuthenticationContext);
                    // As in GetMenuList, the first Result waits for StartNew to hand back the
                    // inner task and the second waits for the download. The bool is whatever
                    // TemplateService.Get reports, and a failure arrives as an AggregateException.
                    return Task.Factory.StartNew(async () => await templateService.Get(file)).Result.Result;
                }

                // A null refresh result means no folder was created and no request was made.
                return false;
            }
            catch (Exception e)
            {
                // The caught exception goes straight back to the caller. For a failed download
                // that is the AggregateException from Result; for folder creation it is the IO
                // exception itself.
                throw e;
            }

        }

        /// <summary>
        /// Downloads every template in one call to TemplateService.Get with no name, passing
        /// downloadPath through the same static field as GetFile. Unlike GetFile, it creates no
        /// folder for downloadPath. It returns false when the refresh yields null, otherwise the
        /// service's flag.
        /// </summary>
        public static bool GetAllFiles(CloudConnectionInformation ConnectionInformation, string downloadPath)
        {
            try
            {
                // Same gate as GetFile: no request when the refresh yields null.
                if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
                {
                    // Passed on unchanged. No FileInfo is built, so the path is not split or
                    // checked here, and the static field is shared across callers as in GetFile.
                    TemplateWorker.fileDownloadPath = downloadPath;
                    var templateService = new TemplateService(ConnectionInformation.ToAuthenticationContext);
                    // Same double wait as GetFile, first for the inner task and then for the bulk
                    // download itself.
                    return Task.Factory.StartNew(async () => await templateService.Get()).Result.Result;
                }

                // False here means only that the refresh yielded null; the service was not called.
                return false;
            }
            catch (Exception e)
            {
                // Failures, including the AggregateException from Result, go back to the caller
                // unchanged.
                throw e;
            }

        }

        /// <summary>
        /// Uploads the content of stream as one multipart POST to 'templates/All' under the field
        /// 'templates', naming the part after the file name in filepath. Nothing is sent when the
        /// refresh yields null, and because the method returns nothing, the caller cannot tell that
        /// case from a completed upload. Transport failures are thrown as exceptions.
        /// </summary>
        public static void SaveAllFiles(CloudConnectionInformation ConnectionInformation, string filepath, Stream stream)
        {
            // The refresh runs before the base address and headers are read, so a null result
            // reads no configuration at all.
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The base address comes from the ServiceConfiguration singleton at call time, so
                // a change to it takes effect on the next upload. RestSharp resolves the relative
                // path against it.
                var serviceBaseUri = ServiceConfiguration.Instance.BaseAddress;
                // A fixed relative path: this bulk upload carries no template name in the address.
                var serviceUri = "templates/All";

                // Setup client
                var clnt = new RestClient(serviceBaseUri);
                // Setup request
                var request = new RestRequest(serviceUri, Method.POST);
                // 300 × 1000 = 300,000 milliseconds, or five minutes, before RestSharp gives up on
                // the request.
                request.Timeout = 300 * 1000 ; // time-out

                // Each header is added only when its value is non-empty, so a missing token sends
                // no Authorization header at all rather than a bare 'Bearer '. The values are read
                // after CloudRefresh returned, so any change the refresh made to the context is
                // what goes out.
                if (!(string.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.Access_Token)))
                    request.AddHeader("Authorization", "Bearer " + ConnectionInformation.ToAuthenticationContext.Access_Token);

                // PracticeId travels as a plain custom header under the same empty-check rule.
                if (!(string.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.PracticeId)))
                    request.AddHeader("PracticeId", ConnectionInformation.ToAuthenticationContext.PracticeId);

                // ClientId follows the same rule; an empty value leaves the header off rather than
                // sending it blank.
                if (!(string.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.ClientId)))
                    request.AddHeader("ClientId", ConnectionInformation.ToAuthenticationContext.ClientId);

                // Only the name part is used: 'work/plan.docx' gives 'plan.docx' as the uploaded
                // file name. The file at filepath is never opened; the bytes come from stream.
                FileInfo info = new FileInfo(filepath);
                MemoryStream dataStream = new MemoryStream();
                // CopyTo reads from the stream's current position to its end, so a stream already
                // partly read uploads only the remainder. The whole content is held in memory
                // before sending. The caller keeps ownership, since the stream is neither reset
                // nor closed here, and a null stream throws at this line.
                stream.CopyTo(dataStream);
                dataStream.Seek(0, SeekOrigin.Begin);
                // The multipart field is named 'templates' here, in the plural, while SaveFile
                // uses 'template'. The server side reads the part by that name.
                request.AddFile("templates", dataStream.ToArray(), info.Name);

                // Execute is synchronous, so the calling thread waits for the reply or the
                // five-minute timeout.
                var response = clnt.Execute(request);
                // RestSharp sets ErrorException for transport problems such as a timeout or a
                // refused connection. A reply with an HTTP error status and no such exception
                // returns normally, and the response body is not read.
                if (response.ErrorException != null)
                    throw response.ErrorException;
            }
        }

        /// <summary>
        /// Uploads the content of stream as a single template, posting to 'templates/' followed by
        /// filepath. The request is built as in SaveAllFiles, with the same refresh gate, headers,
        /// five-minute timeout and error check. Only the resource path and the multipart field name
        /// differ.
        /// </summary>
        public static void SaveFile(CloudConnectionInformation ConnectionInformation, string filepath, Stream stream)
        {
            // Nothing is sent and nothing is reported when the refresh yields null.
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var serviceBaseUri = ServiceConfiguration.Instance.BaseAddress;
                // The whole filepath, folders included, goes into the resource path, while only
                // its last part names the upload: 'forms/a.docx' posts to 'templates/forms/a.docx'
                // with the file name 'a.docx'.
                var serviceUri = "templates/" + filepath;

                // Setup client
                var clnt = new RestClient(serviceBaseUri);

                // Setup request
                var request = new RestRequest(serviceUri, Method.POST);
                // Same 300,000-millisecond limit as SaveAllFiles.
                request.Timeout = 300 * 1000; // time-out

                // Headers follow the same empty-check rule as SaveAllFiles, read after the
                // refresh.
                if (!(string.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.Access_Token)))
                    request.AddHeader("Authorization", "Bearer " + ConnectionInformation.ToAuthenticationContext.Access_Token);

                if (!(string.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.PracticeId)))
                    request.AddHeader("PracticeId", ConnectionInformation.ToAuthenticationContext.PracticeId);

                if (!(string.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.ClientId)))
                    request.AddHeader("ClientId", ConnectionInformation.ToAuthenticationContext.ClientId);

                // Used only for its Name; the file is not read from disk.
                FileInfo info = new FileInfo(filepath);
                MemoryStream dataStream = new MemoryStream();
                // Same buffering as SaveAllFiles: copied from the current position, with the
                // caller's stream left open.
                stream.CopyTo(dataStream);
                dataStream.Seek(0, SeekOrigin.Begin);
                // The singular field name 'template' is used for a single upload.
                request.AddFile("template", dataStream.ToArray(), info.Name);

                // Blocks the calling thread until the reply arrives or the timeout passes.
                var response = clnt.Execute(request);
                // Only transport failures throw; HTTP error statuses return normally, as in
                // SaveAllFiles.
                if (response.ErrorException != null)
                    throw response.ErrorException;
            }
        }
    }
}
