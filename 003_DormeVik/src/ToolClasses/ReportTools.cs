/*
 * Builds GrapeCity ActiveReports section reports for trial balance, journal, index, note, review,
 * tax and account-detail views, each returned once Run has generated its pages. Most report
 * methods follow one sequence: broadcast a progress message, pick the data (the caller's
 * collection when the requested tax year is the one already selected, otherwise a fresh load for
 * that year), reload the three sign-off names into the ReportDetailsClass, construct the matching
 * layout, set its name and orientation, bind DataSource and run it. Progress leaves through one
 * static event that the report methods raise. Several methods read, refresh or change the shared
 * collections reached through the MINENO alias, so changes made while building one report stay
 * visible to later callers. The account-details path uses two helpers to assemble per-account
 * balances, adjustments and cashbook rows, falling back to monthly trial balance amounts when an
 * account has no cashbook rows.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Reports;
using DranoVex.Structures;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MINENO = DormeVik.DXD;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Holds no instance state: the event and every method are static, so report methods are called
    /// directly and in any order, with only the shared MINENO collections and event subscribers
    /// linking one call to the next.
    /// </summary>
    public class ReportTools
    {
        #region broadcast report events

        /// <summary>
        /// Progress callback shape: a description plus a value and a maximum; the report methods
        /// pass 0 and 0 when they have no count to report, and ProvisionalTaxReport passes the
        /// running client number and the client total.
        /// </summary>
        public delegate void ReportEventHandler(string description, int value, int max);
        /// <summary>
        /// Being static, one subscription receives progress from every report built in the process
        /// until it is removed.
        /// </summary>
        public static event ReportEventHandler ReportDelegate;
        public static void BroadcastReportEvent(string description, int value, int max)
        {
            // The null-conditional call makes broadcasting a no-op when nothing has subscribed, so
            // report methods run without any listener attached.
            ReportDelegate?.Invoke(description, value, max);
        }

        #endregion

        #region report methods     

        #region final lead schedule

        /// <summary>
        /// Recomputes each lead schedule row's Final in place from its opening balance and its two
        /// adjustment columns, overwriting whatever Final held before; the rows changed are those
        /// of the collection passed in.
        /// </summary>
        public static void FixFinalsLeadScheduleReport(LeadScheduleCollection ds)
        {            
            // Announces the step; the empty description broadcast at the end marks it finished,
            // the same way the prior fix-ups do.
            BroadcastReportEvent("fixing finals", 0, 0);            
            foreach (var row in ds.Items)
            {
                // For example an opening balance of 1000 with normal adjustments of -200 and
                // drafting adjustments of 50 gives a Final of 850; an empty Items collection
                // leaves nothing to change.
                row.Final = row.OpeningBalance + row.NormalAdjustments + row.DraftingAdjustments;
            }           
            BroadcastReportEvent("", 0, 0);
        }

        #endregion

        #region prior and prior 2

        /// <summary>
        /// Copies prior-year figures onto the lead schedule: each prior row with an account number
        /// finds lead schedule rows with the same account number, compared ignoring case, and sets
        /// their Prior. When several prior rows share a WTBSeq the value comes from the one flagged
        /// TrialBalance; otherwise the row's own Prior or OpeningBalance is used, depending on its
        /// flag.
        /// </summary>
        private static void FixPriors(PriorCollection ds, LeadScheduleCollection leadSchedule)
        {
            BroadcastReportEvent("fixing priors", 0, 0);            
            foreach (var prow in ds.Items)
            {
                // Starts as an empty list so rows with a blank or whitespace account number skip
                // the lookup and update no lead row.
                List<LeadScheduleItem> leadItems = new List<LeadScheduleItem>();
                if (!string.IsNullOrWhiteSpace(prow.AccountNo))    
                    leadItems = leadSchedule.Items.Where(x => x.AccountNo.Equals(prow.AccountNo, StringComparison.CurrentCultureIgnoreCase)).ToList();

                // Only the count decides whether lead rows are updated; when no lead row shares
                // the account number the lead schedule is left as it was.
                if (leadItems != null && leadItems.Count > 0)
                {
                    // The duplicate WTBSeq test below is evaluated again for each matched lead
                    // row, scanning the whole prior collection each time, so its cost grows with
                    // matched lead rows times prior rows.
                    foreach (var row in leadItems)
                    {
                        // is it for the trial balance
                        // do we have a duplcate wtbseq
                        if (ds.Items.Where(x => x.WTBSeq == prow.WTBSeq).ToList().Count > 1)
                        {
                            // Precondition: at least one prior row sharing this WTBSeq must have
                            // TrialBalance set, since the first such row is indexed directly and
                            // an empty list would throw. Example: two rows with WTBSeq 7, one
                            // flagged with Prior 500, give 500 to every lead row matched by either
                            // of them.
                            var tbprior = ds.Items.Where(x => x.WTBSeq == prow.WTBSeq && x.TrialBalance).ToList();
                            row.Prior = tbprior[0].Prior;
                        }
                        else
                        {
                            // With a unique WTBSeq, a TrialBalance row supplies its Prior and any
                            // other row supplies its OpeningBalance; a non-flagged row with
                            // OpeningBalance 120 sets the lead row's Prior to 120.
                            if (prow.TrialBalance)
                                row.Prior = prow.Prior;
                            else
                                row.Prior = prow.OpeningBalance;
                        }
                    }
                }
            }
            BroadcastReportEvent("", 0, 0);
        }
 
        /// <summary>
        /// Same matching rules as FixPriors, but fills the lead schedule's Prior2 column from a
        /// Prior2Collection; the source values are still that collection's Prior and OpeningBalance
        /// fields.
        /// </summary>
        private static void FixPriors2(Prior2Collection ds, LeadScheduleCollection leadSchedule)
        {
            BroadcastReportEvent("fixing priors2", 0, 0);            
            foreach (var prow in ds.Items)
            {
                List<LeadScheduleItem> leadItems = new List<LeadScheduleItem>();
                // Length is read directly, so AccountNo must be non-null here; an empty account
                // number skips the lookup and leaves the list empty.
                if (prow.AccountNo.Length > 0)
                    leadItems = leadSchedule.Items.Where(x => x.AccountNo.Equals(prow.AccountNo, StringComparison.CurrentCultureIgnoreCase)).ToList();

                if (leadItems != null && leadItems.Count > 0)
                {
                    foreach (var row in leadItems)
                    {
                        // is it for the trial balance
                        // do we have a duplcate wtbseq
                        if (ds.Items.Where(x => x.WTBSeq == prow.WTBSeq).ToList().Count > 1)
                        {
                            var tbprior = ds.Items.Where(x => x.WTBSeq == prow.WTBSeq && x.TrialBalance).ToList();
                            // When a WTBSeq is repeated, the first row flagged TrialBalance
                            // supplies Prior2; as in FixPriors, at least one such row must exist
                            // or the index throws.
                            row.Prior2 = tbprior[0].Prior;
                        }
                        else
                        {
                            // A lone row flagged TrialBalance gives its Prior, any other lone row
                            // its OpeningBalance, to Prior2.
                            if (prow.TrialBalance)
                                row.Prior2 = prow.Prior;
                            else
                                row.Prior2 = prow.OpeningBalance;
                        }
                    }
                }
            }
            BroadcastReportEvent("", 0, 0);
        }

        #endregion    

        #region final trial balance
                
        /// <summary>
        /// Builds the final trial balance report for reportDetails.TaxYear: rows come from the
        /// caller's collection or a fresh load of that year, are optionally stripped of all-zero
        /// rows, sorted by account number and bound to a portrait layout, or to a landscape one
        /// when consolidation is set.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport FinalTrialBalanceReport(ConnectionInformation connectionInformation, 
            CompanySettingsClass companySettings, ReportDetailsClass reportDetails, TrialBalanceCollection trialBalanceCollection, 
            AccountMapLeadCollection accountMapLeadsCollection, DateTime clientTaxYearEndDate, 
            int selectedTaxYear, bool consolidation, string sortOrder, string sortOrderType)
        {
            TrialBalanceCollection tbItems = new TrialBalanceCollection();
            // if we are selecting the same tax year being viewed for the report then
            // lets use the collection that's loaded for that year, otherwise
            // load up the year the report is requested for
            if (reportDetails.TaxYear == selectedTaxYear)
            {
                // The caller's collection is used by reference, not copied, so the report reads
                // the same items the caller holds.
                tbItems = trialBalanceCollection;
            }
            else
            {
                // Fresh collections receive the other year's trial balance, adjustments and contra
                // accounts; only the trial balance is read afterwards.
                TrialBalanceCollection priorYearTB = new TrialBalanceCollection();
                AdjustmentCollection priorYearAdjustments = new AdjustmentCollection();
                ContraAccountCollection priorYearContraAccounts = new ContraAccountCollection();
                // LoadTaxYear fills the three new collections for reportDetails.TaxYear using the
                // company settings and account map leads passed in.
                TrialBalanceTools.LoadTaxYear(companySettings, priorYearTB, priorYearAdjustments, priorYearContraAccounts, accountMapLeadsCollection, reportDetails.TaxYear);
                tbItems = priorYearTB;
            }

            BroadcastReportEvent("reviewed by", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            // Fills the three local names from the stored sign-offs keyed by the "Reports"
            // category and this report's name; they are copied onto reportDetails next, and the
            // layout receives reportDetails in its constructor.
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            // When the report's tax year differs from the year of clientTaxYearEndDate, for
            // example 2023 against a 2024 year end, the three local names are replaced with the
            // marker text.
            if (reportDetails.TaxYear != clientTaxYearEndDate.Year)
            {
                preparedBy = "PRIOR YEAR REPORT";
                reviewedBy = "PRIOR YEAR REPORT";
                partnerReviewedBy = "PRIOR YEAR REPORT";
            }

            // Both branches below replace this instance with a concrete layout before any property
            // is set.
            GrapeCity.ActiveReports.SectionReport report = new GrapeCity.ActiveReports.SectionReport();
            if (consolidation)
            {
                // The landscape layout takes only reportDetails; the portrait one also receives
                // the account map leads dictionary from MINENO.DICTIONARIES.
                report = new rptFinalTrialBalanceLandscape(reportDetails);
                report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            }
            else
            {
                report = new rptFinalTrialBalance(reportDetails, MINENO.DICTIONARIES.AccountMapLeadsDictionary);
                report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            }
            // Name and Document.Name both carry the year, for example "Final Trial Balance -
            // 2024".
            report.Name = "Final Trial Balance - " + reportDetails.TaxYear.ToString();
            report.Document.Name = "Final Trial Balance - " + reportDetails.TaxYear.ToString();
            BroadcastReportEvent("binding data", 0, 0);
            List<TrialBalanceItem> balanceItems = null;
            // With NilBalances set, a row survives if any of its opening, adjustments,
            // transactions, final or prior values is non-zero; a row with only Prior 150 stays,
            // and a row of five zeros is dropped.
            if (reportDetails.NilBalances)
            {
                balanceItems = tbItems.Items.
                    Where(x => x.OpeningBalance != 0 || x.Adjustments != 0 || x.Transactions != 0 || x.Final != 0 || x.Prior != 0).ToList();
            }
            else
            {
                // Without NilBalances every row is kept, zero rows included.
                balanceItems = tbItems.Items.ToList();
            }

            // Only the exact string "Ascending" sorts upward; any other value, including null or
            // "ascending", sorts descending.
            if (sortOrderType == "Ascending")
            {
                // AccountNo is sorted as text with the default string comparer, so "1000" comes
                // before "200" in ascending order.
                balanceItems = balanceItems.OrderBy(trialBalanceItem => trialBalanceItem.AccountNo).ToList();
            }
            else
            {
                balanceItems = balanceItems.OrderByDescending(trialBalanceItem => trialBalanceItem.AccountNo).ToList();
            }

            // DataSource must be set before Run, which reads the bound list to generate the pages
            // returned to the caller.
            report.DataSource = balanceItems;            
            report.Run();
            return report;
        }

        /// <summary>
        /// Same data selection, sign-off loading, zero filter and account-number sort as
        /// FinalTrialBalanceReport, but always portrait with the by-link layout, and the year
        /// comparison uses reportDetails.TaxYearEndDate rather than a separate date parameter. The
        /// whole year's collection is handed to the layout's constructor, alongside the filtered
        /// and sorted list bound as DataSource.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport FinalTrialBalanceByLinkReport(ConnectionInformation connectionInformation,
            CompanySettingsClass companySettings, ReportDetailsClass reportDetails, TrialBalanceCollection trialBalanceCollection,
            AccountMapLeadCollection accountMapLeadsCollection, int selectedTaxYear, string sortOrder, string sortOrderType)
        {
            // ReportName is lowered for the message, so it must be non-null here; the same holds
            // for every method that builds this message.
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);            
            TrialBalanceCollection tbItems = new TrialBalanceCollection();
            // if we are selecting the same tax year being viewed for the report then
            // lets use the collection that's loaded for that year, otherwise
            // load up the year the report is requested for
            if (reportDetails.TaxYear == selectedTaxYear)
            {
                tbItems = trialBalanceCollection;
            }
            else
            {
                TrialBalanceCollection priorYearTB = new TrialBalanceCollection();
                AdjustmentCollection priorYearAdjustments = new AdjustmentCollection();
                ContraAccountCollection priorYearContraAccounts = new ContraAccountCollection();
                TrialBalanceTools.LoadTaxYear(companySettings, priorYearTB, priorYearAdjustments, priorYearContraAccounts, accountMapLeadsCollection, reportDetails.TaxYear);
                tbItems = priorYearTB;
            }

            BroadcastReportEvent("reviewed by", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            // For example TaxYear 2023 with a TaxYearEndDate in 2024 puts the marker text into the
            // three locals.
            if (reportDetails.TaxYear != reportDetails.TaxYearEndDate.Year)
            {
                preparedBy = "PRIOR YEAR REPORT";
                reviewedBy = "PRIOR YEAR REPORT";
                partnerReviewedBy = "PRIOR YEAR REPORT";
            }

            // The nested initializers set Document.Name and PageSettings.Orientation on the
            // objects the report already owns, rather than replacing those objects.
            GrapeCity.ActiveReports.SectionReport report = new rptFinalTrialBalanceByLink(reportDetails, tbItems)
            {
                Name = "Final Trial Balance by Link - " + reportDetails.TaxYear.ToString(),
                Document = { Name = "Final Trial Balance by Link - " + reportDetails.TaxYear.ToString() },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            List<TrialBalanceItem> balanceItems = null;
            if (reportDetails.NilBalances)
            {
                balanceItems = tbItems.Items.
                    Where(x => x.OpeningBalance != 0 || x.Adjustments != 0 || x.Transactions != 0 || x.Final != 0 || x.Prior != 0).ToList();
            }
            else
            {
                balanceItems = tbItems.Items.ToList();
            }

            // Same rule as the other trial balance reports: anything but the exact text
            // "Ascending" gives a descending account-number order.
            if (sortOrderType == "Ascending")
            {
                balanceItems = balanceItems.OrderBy(trialBalanceItem => trialBalanceItem.AccountNo).ToList();
            }
            else
            {
                balanceItems = balanceItems.OrderByDescending(trialBalanceItem => trialBalanceItem.AccountNo).ToList();
            }

            report.DataSource = balanceItems;            
            report.Run();
            return report;
        }

        /// <summary>
        /// By-lead variant: before binding, a row with an empty Lead1 and a non-empty Lead2 gets
        /// Lead2 copied into Lead1, and rows are sorted by Lead1 instead of account number;
        /// leadNames goes to the layout together with the full collection.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport FinalTrialBalanceByLeadReport(ConnectionInformation connectionInformation,
            CompanySettingsClass companySettings, ReportDetailsClass reportDetails, TrialBalanceCollection trialBalanceCollection,
            AccountMapLeadCollection accountMapLeadsCollection, Dictionary<string, string> leadNames,
            int selectedTaxYear, string sortOrder, string sortOrderType)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);            
            TrialBalanceCollection tbItems = new TrialBalanceCollection();
            // if we are selecting the same tax year being viewed for the report then
            // lets use the collection that's loaded for that year, otherwise
            // load up the year the report is requested for
            if (reportDetails.TaxYear == selectedTaxYear)
            {
                tbItems = trialBalanceCollection;
            }
            else
            {
                TrialBalanceCollection priorYearTB = new TrialBalanceCollection();
                AdjustmentCollection priorYearAdjustments = new AdjustmentCollection();
                ContraAccountCollection priorYearContraAccounts = new ContraAccountCollection();
                TrialBalanceTools.LoadTaxYear(companySettings, priorYearTB, priorYearAdjustments, priorYearContraAccounts, accountMapLeadsCollection, reportDetails.TaxYear);
                tbItems = priorYearTB;
            }

            BroadcastReportEvent("reviewed by", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            if (reportDetails.TaxYear != reportDetails.TaxYearEndDate.Year)
            {
                preparedBy = "PRIOR YEAR REPORT";
                reviewedBy = "PRIOR YEAR REPORT";
                partnerReviewedBy = "PRIOR YEAR REPORT";
            }

			// group by Lead2 where Lead1 is not set
			foreach (TrialBalanceItem tbItem in tbItems.Items)
			{
				// The copy changes the trial balance items themselves, so when tbItems is the
				// caller's collection the filled Lead1 values remain on it afterwards. Example:
				// Lead1 "" with Lead2 "B" becomes Lead1 "B"; Lead1 "" with Lead2 "" stays empty.
				if(string.IsNullOrEmpty(tbItem.Lead1)&&!string.IsNullOrEmpty(tbItem.Lead2))
				{
					tbItem.Lead1=tbItem.Lead2;
				}
			}

            // Built after the Lead1 fill, so the layout's constructor receives the collection with
            // those values in place.
            GrapeCity.ActiveReports.SectionReport report = new rptFinalTrialBalanceByLead(reportDetails, tbItems, leadNames)
            {
                Name = "Final Trial Balance by Lead - " + reportDetails.TaxYear.ToString(),
                Document = { Name = "Final Trial Balance by Lead - " + reportDetails.TaxYear.ToString() },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            List<TrialBalanceItem> balanceItems = null;
            if (reportDetails.NilBalances)
            {
                balanceItems = tbItems.Items.
                    Where(x => x.OpeningBalance != 0 || x.Adjustments != 0 || x.Transactions != 0 || x.Final != 0 || x.Prior != 0).ToList();
            }
            else
            {
                balanceItems = tbItems.Items.ToList();
            }

            if (sortOrderType == "Ascending")
            {
                // Sorting Lead1 as text groups rows by lead; rows whose Lead1 is still null or
                // empty come first in ascending order.
                balanceItems = balanceItems.OrderBy(trialBalanceItem => trialBalanceItem.Lead1).ToList();
            }
            else
            {
                balanceItems = balanceItems.OrderByDescending(trialBalanceItem => trialBalanceItem.Lead1).ToList();
            }

            report.DataSource = balanceItems;            
            report.Run();
            return report;
        }

        #endregion

        #region audit programs index

        /// <summary>
        /// Each entry in auditProgramsIndex has NotApplicable recomputed from the shared electronic
        /// review items, then the items of auditProgramsIndexCollection still not flagged are
        /// bound, ordered by Group; OrderBy is stable, so entries within one group keep the
        /// collection's order. No sign-offs are loaded.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport AuditProgramsIndexReport(
            ReportDetailsClass reportDetails, AuditProgramsIndexCollection auditProgramsIndexCollection,
            List<AuditProgramsIndexItem> auditProgramsIndex)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);            
            GrapeCity.ActiveReports.SectionReport report = new rptAuditProgramsIndex(reportDetails) { Name = reportDetails.ReportName };
            report.Document.Name = reportDetails.ReportName;
            report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;            
            
            #region not applicable

            foreach (AuditProgramsIndexItem auditProgramIndex in auditProgramsIndex)
            {
                // Resetting first clears a flag left by an earlier run unless a matching review
                // item is still marked not applicable.
                auditProgramIndex.NotApplicable = false;
                // Matches review items on FilePath ignoring case; one not-applicable match is
                // enough to set the flag.
                if (MINENO.COLLECTIONS.ElectronicReviewCollection.Items.Where(x => x.FilePath.Equals(auditProgramIndex.FilePath, StringComparison.CurrentCultureIgnoreCase) && x.NotApplicable).ToList().Count > 0)
                {
                    auditProgramIndex.NotApplicable = true;
                }                
            }
            
            #endregion

            // remove the items that are not applicable, then order by group
            report.DataSource = auditProgramsIndexCollection.Items.Where(x => x.NotApplicable == false).OrderBy(auditProgramsIndexItem => auditProgramsIndexItem.Group).ToList();
            report.Run();
            return report;
        }

        #endregion

        #region lead schedule index

        /// <summary>
        /// Scans the "Lead Schedules" folder under rowPath: each file is matched by its number
        /// prefix to an audit program, grouped under that program's name or under "Misc Documents",
        /// de-duplicated by relative path, flagged from the shared electronic review items and
        /// bound without the not-applicable entries, using the audit programs index layout.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport LeadSchedulesIndexReport(ReportDetailsClass reportDetails,
            string rowPath, string startupPath)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);            
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            // Only PreparedBy and ReviewedBy are copied onto reportDetails here; PartnerReviewedBy
            // keeps the value it already had.
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            BroadcastReportEvent("binding data", 0, 0);
            GrapeCity.ActiveReports.SectionReport report = new rptAuditProgramsIndex(reportDetails) { Name = reportDetails.ReportName };
            report.Document.Name = reportDetails.ReportName;
            report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            // Starts empty and is filled only from the folder scan below, so it holds no entries
            // from an earlier call.
            AuditProgramsIndexCollection auditProgramsIndexCollection = new AuditProgramsIndexCollection();
            // retrieve all the audit programs
            AuditProgramCollection auditProgramCollection = new AuditProgramCollection();
            // Both collections are read in full before the scan; the file collection is what the
            // prefix lookup searches, and the program collection supplies the group names.
            auditProgramCollection.ReadItems();
            AuditProgramFileCollection auditProgramFileCollection = new AuditProgramFileCollection();
            auditProgramFileCollection.ReadItems();

            #region audit programs index
            
            // now go and get the folder and retreive its files
            FileCollection filesCollection = new FileCollection();
            // Fills filesCollection from the folder, using the client connection held in
            // MINENO.CLIENT rather than a parameter.
            FileWorker.LoadFolderFiles(MINENO.CLIENT.ConnectionInformation, filesCollection, rowPath, "Lead Schedules", true);
            foreach (FileItem row in filesCollection.Items)
            {
                var fileInfo = new FileInfo(row.FilePath);
                // A ".vdb3" file is handled as the file named without that extension, so "A1
                // Cash.xlsx.vdb3" is treated as "A1 Cash.xlsx" for prefix, name and path.
                if (fileInfo.Extension.Equals(".vdb3", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Rebuilding the FileInfo from the shortened full name makes Extension and
                    // Name below refer to the inner file name.
                    fileInfo = new FileInfo(fileInfo.FullName.Substring(0, fileInfo.FullName.Length - fileInfo.Extension.Length));
                }
                string fileNumberPrefix = FileTools.GetFileNumberPrefix(fileInfo, true);
                int iAuditProgramSeq = 0;
                // A sequence above zero counts as a match; zero or a negative value sends the file
                // to the "Misc Documents" branch.
                iAuditProgramSeq = FileTools.GetAuditProgramForPrefix(fileNumberPrefix, auditProgramFileCollection);
                // match with the audit program
                if (iAuditProgramSeq > 0)
                {
                    // When no audit program has that Seq, the file is skipped entirely rather than
                    // falling back to the misc group.
                    List<AuditProgramItem> ap = auditProgramCollection.Items.Where(x => x.Seq == iAuditProgramSeq).ToList();
                    if (ap != null && ap.Count > 0)
                    {
                        // The display name is the file name without its last extension, so "A1
                        // Cash.xlsx" becomes "A1 Cash".
                        string filepath = fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length);
                        // The relative path is the de-duplication key: a second file resolving to
                        // the same path, compared ignoring case, is not added again.
                        string relativeFilePath = FileTools.GetRelativeFilePath(fileInfo.FullName, rowPath, startupPath, true);
                        // have we already added a path with spaces in it
                        if (auditProgramsIndexCollection.Items.Where(x => x.FilePath.Equals(relativeFilePath, StringComparison.CurrentCultureIgnoreCase)).ToList().Count == 0)
                        {
                            // audit programs index item
                            AuditProgramsIndexItem auditProgramsIndexItem = 
                                new AuditProgramsIndexItem
                                {
                                    Group = ap[0].AuditProgram,
                                    AuditProgram = filepath,
                                    FilePath = FileTools.GetRelativeFilePath(fileInfo.FullName, rowPath, startupPath, true),
                                    NotApplicable = false
                                };
                            // Group takes the first matching program's name, so files sharing a
                            // program sit together once the list is ordered by Group.
                            auditProgramsIndexCollection.Items.Add(auditProgramsIndexItem);
                        }
                    }
                }
                else
                {
                    // Files with no matching program get the same display-name rule and the fixed
                    // "Misc Documents" group.
                    string filepath = fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length);
                    string relativeFilePath = FileTools.GetRelativeFilePath(fileInfo.FullName, rowPath, startupPath, false);
                    // have we already added a path with spaces in it
                    if (auditProgramsIndexCollection.Items.Where(x => x.FilePath.Equals(relativeFilePath, StringComparison.CurrentCultureIgnoreCase)).ToList().Count == 0)
                    {
                        // audit programs index item                        
                        AuditProgramsIndexItem auditProgramsIndexItem =
                            new AuditProgramsIndexItem
                            {
                                Group = "Misc Documents",
                                AuditProgram = filepath,
                                FilePath = FileTools.GetRelativeFilePath(fileInfo.FullName, rowPath, startupPath, true),
                                NotApplicable = false
                            };
                        auditProgramsIndexCollection.Items.Add(auditProgramsIndexItem);
                    }
                }
            }
            
            #endregion
                        
            #region not applicable           
            // Each index entry takes NotApplicable from every review item with the same FilePath,
            // ignoring case, in turn, so the last matching item decides; entries with no match
            // keep false.
            foreach (var auditProgramIndex in auditProgramsIndexCollection.Items)
            {
                foreach (ElectronicReviewItem er in MINENO.COLLECTIONS.ElectronicReviewCollection.Items.Where(x => x.FilePath.Equals(auditProgramIndex.FilePath, StringComparison.CurrentCultureIgnoreCase)).ToList())
                {
                    auditProgramIndex.NotApplicable = er.NotApplicable;                    
                }                
            }           
            #endregion
            
            // remove the items that are not applicable, then order by group
            report.DataSource = auditProgramsIndexCollection.Items.Where(x => x.NotApplicable == false).OrderBy(auditProgramsIndexItem => auditProgramsIndexItem.Group).ToList();            
            report.Run();
            return report;
        }

        #endregion

        #region journal entry

        /// <summary>
        /// Builds the journal entries report for reportDetails.TaxYear from adjustments and the
        /// trial balance, using the shared MINENO collections when that year is the selected one
        /// and reading both from the database for any other year.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport JournalEntriesReport(ConnectionInformation connectionInformation,
            ReportDetailsClass reportDetails, DateTime clientTaxYearEndDate, bool isConsolidation)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            TrialBalanceCollection tbItems = new TrialBalanceCollection();            
            AdjustmentCollection fjeCollection = new AdjustmentCollection();
            // if we are selecting the same tax year being viewed for the report then
            // lets use the collection that's loaded for that year, otherwise
            // load up the year the report is requested for
            if (reportDetails.TaxYear == MINENO.CLIENT.SelectedTaxYear)
            {
                // The shared collections are used by reference, so the report sees their current
                // in-memory contents rather than a fresh read.
                tbItems = MINENO.COLLECTIONS.TrialBalanceCollection;
                fjeCollection = MINENO.COLLECTIONS.AdjustmentCollection;
            }
            else
            {
                TrialBalanceCollection priorYearTB = new TrialBalanceCollection();
                // Both collections are read for the requested year through connectionInformation;
                // no contra accounts or account map are loaded on this path.
                priorYearTB.ReadItems(reportDetails.TaxYear, connectionInformation);
                AdjustmentCollection priorYearAdjustments = new AdjustmentCollection();
                priorYearAdjustments.ReadItems(reportDetails.TaxYear, connectionInformation);
                tbItems = priorYearTB;
                fjeCollection = priorYearAdjustments;
            }
            
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            // The loaded sign-offs are copied onto reportDetails, which the layout receives in its
            // constructor.
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            if (reportDetails.TaxYear != clientTaxYearEndDate.Year)
            {
                preparedBy = "PRIOR YEAR REPORT";
                reviewedBy = "PRIOR YEAR REPORT";
                partnerReviewedBy = "PRIOR YEAR REPORT";
            }
            BroadcastReportEvent("binding data", 0, 0);
            // Replaced in both branches by the same layout class; isConsolidation changes only the
            // orientation, landscape when set and portrait otherwise.
            GrapeCity.ActiveReports.SectionReport report = new GrapeCity.ActiveReports.SectionReport();
            if (isConsolidation)
            {
                report = new rptFinalAdjustingJournalEntriesLandscape(reportDetails);
                report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            }
            else
            {
                report = new rptFinalAdjustingJournalEntriesLandscape(reportDetails);
                report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            }
            // A report name "Journals - Final" with year 2024 gives "Journals - Final - 2024".
            report.Name = reportDetails.ReportName + " - " + reportDetails.TaxYear.ToString();
            report.Document.Name = reportDetails.ReportName + " - " + reportDetails.TaxYear.ToString();
            // The report name minus "Journals - " goes to the conversion together with the trial
            // balance, so "Journals - Final" passes "Final"; a name without that text passes
            // through unchanged.
            report.DataSource = fjeCollection.AsFinalAdjustingJournalEntriesItemList(tbItems, reportDetails.ReportName.Replace("Journals - ", string.Empty));
            report.Run();
            return report;
        }

        #endregion

        #region provisional tax - turnover and profit

        /// <summary>
        /// Builds one turnover and profit row per client, reading each client's own database when
        /// its file exists in the client's folder; clients without the file keep zero figures and
        /// clients whose read throws are left out. Rows are ordered by client name, then tax year.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport ProvisionalTaxReport(string applicationName, ClientCollection clientCollection)
        {
            BroadcastReportEvent("retrieving turnover / profit report", 0, 0);
            ProvisionalTaxCollection provisionalTaxCollection = new ProvisionalTaxCollection();
            // Running count for the progress event, so listeners see value i of a max equal to the
            // client total, for example 3 of 10.
            int i = 0;
            foreach (ClientItem clientItem in clientCollection.Items)
            {                
                i++;
                BroadcastReportEvent("retrieving turnover / profit report - " + clientItem.Client.ToLower(), i, clientCollection.Items.Count);                
                // The row is added with zeroed figures before any database work, so a client
                // without the database file still appears with zeros.
                ProvisionalTaxItem item = provisionalTaxCollection.Items.AddNew();                
                item.Client = clientItem.Client;
                item.TaxYear = clientItem.YearEnd;
                item.TurnOver = 0;
                item.ProfitBeforeTax = 0;
                item.ProfitAfterTax = 0;
                item.AuditFees = 0;
                // The path is joined with a backslash, so the check expects a Windows-style folder
                // path in clientItem.Path.
                if (File.Exists(clientItem.Path + "\\JalraVia.dxdb"))
                {
                    try
                    {
                        // Each client gets its own SQLite connection information, built from the
                        // application name and the client folder.
                        ConnectionInformation cInfo = ConnectionInformationTools.SQLiteConnectionInformation(applicationName, clientItem.Path);
                        bool migrateCompaniesToLatest = false;
                        // UpdateClientDatabaseFields runs on the client database before any figure
                        // is read, so an exception there also drops the client through the catch
                        // below.
                        UpdateDatabaseWorker.UpdateClientDatabaseFields(cInfo, ref migrateCompaniesToLatest, string.Empty, "ZA");
                        DateTime yearEndDate = CommonTools.ParseDateTime(CompanySettingsWorker.GetCompanySetting(cInfo, "YearEndDate"), DateTime.MinValue);
                        TrialBalanceCollection clientTrialBalance = new TrialBalanceCollection();
                        // The trial balance is read for the client's YearEnd value, the same value
                        // stored as the row's TaxYear.
                        clientTrialBalance.ReadItems(clientItem.YearEnd, cInfo);
                        // Turnover is the final for link "i." less the finals for the four other
                        // i-links; 1000 − 100 − 50 − 0 − 0 gives 850.
                        decimal rev = TrialBalanceTools.FinalForLink(clientTrialBalance, "i.");
                        decimal rev2 = TrialBalanceTools.FinalForLink(clientTrialBalance, "i2.");
                        decimal rev3 = TrialBalanceTools.FinalForLink(clientTrialBalance, "i3.");
                        decimal rev4 = TrialBalanceTools.FinalForLink(clientTrialBalance, "i4.");
                        decimal rev5 = TrialBalanceTools.FinalForLink(clientTrialBalance, "i5.");                                                
                        item.TurnOver = rev - rev2 - rev3 - rev4 - rev5;
                        // Profit after tax comes from FinalForLinkOrType with "oci." and the
                        // "Income Statement" type; profit before tax is that value minus the "t."
                        // final, so 300 after tax with taxes of -120 gives 420.
                        item.ProfitAfterTax = TrialBalanceTools.FinalForLinkOrType(clientTrialBalance, "oci.", "Income Statement");
                        decimal taxes = TrialBalanceTools.FinalForLink(clientTrialBalance, "t.");
                        item.ProfitBeforeTax = item.ProfitAfterTax - taxes;
                        item.AuditFees = TrialBalanceTools.FinalForLink(clientTrialBalance, "e.307.000");
                    }
                    catch
                    {                   
                        // Any exception while reading this client removes its row, so that client
                        // does not appear in the report at all.
                        provisionalTaxCollection.Items.Remove(item);
                    }
                }
            }            
            GrapeCity.ActiveReports.SectionReport report = new rptProvisionalTax { Name = "Turnover / Profit Report" };
            report.Document.Name = report.Name;
            report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            BroadcastReportEvent("binding data", 0, 0);
            // Bound as a deferred ordering; Run enumerates it, sorting by Client and then TaxYear.
            report.DataSource = provisionalTaxCollection.Items.OrderBy(c => c.Client).ThenBy(t => t.TaxYear);
            report.Run();
            return report;
        }

        #endregion

        #region opening balance

        /// <summary>
        /// Builds the opening balance report from the trial balance of reportDetails.TaxYear: the
        /// prior income statement total is added to the prior balance of the retained income row,
        /// then only balance sheet rows are bound, sorted by account number as text.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport OpeningBalanceReport(ConnectionInformation connectionInformation,
            CompanySettingsClass companySettings, ReportDetailsClass reportDetails, TrialBalanceCollection trialBalanceCollection,
            AccountMapLeadCollection accountMapLeadsCollection, DateTime clientTaxYearEndDate,
            double retainedIncomeAccount, int selectedTaxYear)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            TrialBalanceCollection tbItems = new TrialBalanceCollection();
            // if we are selecting the same tax year being viewed for the report then
            // lets use the collection that's loaded for that year, otherwise
            // load up the year the report is requested for
            if (reportDetails.TaxYear == selectedTaxYear)
            {
                // The caller's collection is used by reference for the selected year, so the
                // retained income change below is made on the caller's items.
                tbItems = trialBalanceCollection;
            }
            else
            {
                TrialBalanceCollection priorYearTB = new TrialBalanceCollection();
                AdjustmentCollection priorYearAdjustments = new AdjustmentCollection();
                ContraAccountCollection priorYearContraAccounts = new ContraAccountCollection();
                TrialBalanceTools.LoadTaxYear(companySettings, priorYearTB, priorYearAdjustments, priorYearContraAccounts, accountMapLeadsCollection, reportDetails.TaxYear);
                tbItems = priorYearTB;
            }

            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            if (reportDetails.TaxYear != clientTaxYearEndDate.Year)
            {
                preparedBy = "PRIOR YEAR REPORT";
                reviewedBy = "PRIOR YEAR REPORT";
                partnerReviewedBy = "PRIOR YEAR REPORT";
            }

            GrapeCity.ActiveReports.SectionReport report = new rptOpeningBalance(reportDetails) { Name = reportDetails.ReportName + " - " + reportDetails.TaxYear.ToString() };
            report.Document.Name = reportDetails.ReportName + " - " + reportDetails.TaxYear.ToString();
            report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            BroadcastReportEvent("binding data", 0, 0);

            // total the prior income statement balances
            decimal profitLoss = 0;
            // Type is compared ignoring case; income statement priors of -500 and 200 give a
            // profitLoss of -300.
            foreach(var x in tbItems.Items.Where(x => x.Type.Equals("Income Statement", StringComparison.CurrentCultureIgnoreCase)).ToList())
            {
                profitLoss = profitLoss + x.Prior;
            }

            // now find the retained income account
            string retainedIncomeAccountstring = retainedIncomeAccount.ToString();
            // The double becomes text through ToString, so 5100 matches MapNo "5100"; ToString
            // follows the current culture, so a fractional value depends on its decimal separator.
            List<TrialBalanceItem> balanceInclRetainedIncomeAccountItem = tbItems.Items.Where(x => x.MapNo.Equals(retainedIncomeAccountstring, StringComparison.CurrentCultureIgnoreCase)).ToList();
            // update it with the profit and loss
            if (balanceInclRetainedIncomeAccountItem.Count > 0)
            {
                // Only the first matching row changes, and the change is made on the item itself,
                // so it stays on the collection after the report; with no matching row the total
                // is not applied anywhere.
                balanceInclRetainedIncomeAccountItem[0].Prior =
                    balanceInclRetainedIncomeAccountItem[0].Prior + profitLoss;
            }
            
            // now group the balance sheets
            List<TrialBalanceItem> balanceItems = null;
            // Only rows typed "Balance Sheet", ignoring case, reach the report, so the income
            // statement rows summed above are not printed.
            balanceItems = tbItems.Items.Where(x => x.Type.Equals("Balance Sheet", StringComparison.CurrentCultureIgnoreCase)).OrderBy(trialBalanceItem => trialBalanceItem.AccountNo).ToList();
            report.DataSource = balanceItems;
            report.Run();
            return report;
        }

        #endregion        

        #region processing a/c

        /// <summary>
        /// Reloads sign-offs onto reportDetails and binds a fresh ProcessingCollection read for
        /// reportDetails.TaxYear.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport ProcessingReport(ConnectionInformation connectionInformation, 
            ReportDetailsClass reportDetails)
        {
            // The progress text uses reportDetails.Account, not the report name, so Account must
            // be non-null here.
            BroadcastReportEvent("retrieving " + reportDetails.Account.ToLower() + " report", 0, 0);            
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            ProcessingCollection processingItems = new ProcessingCollection();
            // Reads by tax year only; connectionInformation is not passed to this read.
            processingItems.ReadItems(reportDetails.TaxYear);
            BroadcastReportEvent("binding data", 0, 0);
            // All settings, DataSource included, are applied in one initializer before Run.
            GrapeCity.ActiveReports.SectionReport report = new rptProcessing(reportDetails)
            {
                Name = reportDetails.ReportName + " - " + reportDetails.TaxYear.ToString(),
                Document = { Name = reportDetails.ReportName + " - " + reportDetails.TaxYear.ToString() },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait },
                DataSource = processingItems.Items
            };            
            report.Run();
            return report;
        }

        #endregion

        #region email

        /// <summary>
        /// The message goes both to the layout's constructor and to DataSource.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport EmailReport(Aspose.Network.Mail.MailMessage mail)
        {
            BroadcastReportEvent("retrieving email report", 0, 0);
            GrapeCity.ActiveReports.SectionReport report = new rptEmail(mail)
            {
                Name = "Email Report",
                Document = { Name = "Email Report" },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            report.DataSource = mail;
            report.Run();
            return report;
        }

        #endregion

        #region client access

        /// <summary>
        /// Refreshes the shared customer access collection from connectionInformation and binds its
        /// items; no sign-offs are loaded.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport ClientAccessReport(ConnectionInformation connectionInformation,
            ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);            
            GrapeCity.ActiveReports.SectionReport report = new rptClientAccess(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            // The re-read happens on the shared MINENO collection, so other code holding that
            // collection sees the refreshed items too.
            MINENO.COLLECTIONS.CustomerAccessCollection.ReadItems(connectionInformation);            
            report.DataSource = MINENO.COLLECTIONS.CustomerAccessCollection.Items;            
            report.Run();
            return report;
        }

        #endregion

        #region client notes

        /// <summary>
        /// Binds the shared note collection as it stands in memory, with every note type included;
        /// sign-offs are reloaded first.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport ClientNotesReport(ConnectionInformation connectionInformation,
            ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            GrapeCity.ActiveReports.SectionReport report = new rptClientNotes(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            report.DataSource = MINENO.COLLECTIONS.NoteCollection.Items;            
            report.Run();
            return report;
        }

        #endregion

        #region risk register

        /// <summary>
        /// Builds the risk register from a new NoteCollection read for the risk note type only,
        /// leaving the shared note collection untouched.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport RiskRegisterReport(ConnectionInformation connectionInformation,
            ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            GrapeCity.ActiveReports.SectionReport report = new rptRiskRegister(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            // A local collection keeps this filtered read separate from
            // MINENO.COLLECTIONS.NoteCollection.
            NoteCollection noteCollection = new NoteCollection();
            // load only the risk register                        
            noteCollection.ReadItems(noteType : Convert.ToInt32(NoteTypes.Risk));
            report.DataSource = noteCollection.Items;
            report.Run();
            return report;
        }

        #endregion

        #region xbrl validation results

        /// <summary>
        /// Binds a ready-made validation list; the sign-off fields are set to empty strings instead
        /// of being loaded, and resultString goes to the layout's constructor.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport XBRLValidationReport(ConnectionInformation connectionInformation,
            ReportDetailsClass reportDetails, List<XBRLValidationClass> xbrlValidationList, string resultString)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            GrapeCity.ActiveReports.SectionReport report = new rptValidationXBRL(reportDetails, resultString)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);            
            report.DataSource = xbrlValidationList;
            report.Run();
            return report;
        }

        #endregion

        #region management notes

        /// <summary>
        /// Uses the client notes layout but binds the shared notes minus those of type ClientNote,
        /// so every other note type prints with that layout.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport ManagementNotesReport(ConnectionInformation connectionInformation,
            ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            GrapeCity.ActiveReports.SectionReport report = new rptClientNotes(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            // NoteType is compared with the enum value cast to int; ToList takes a snapshot of the
            // matching notes before Run.
            report.DataSource = MINENO.COLLECTIONS.NoteCollection.Items.Where(x => x.NoteType != (int)NoteTypes.ClientNote).ToList();
            report.Run();
            return report;
        }

        #endregion

        #region mlp

        /// <summary>
        /// Re-reads the shared MLP collection and binds only entries whose Closed flag is false.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport MLPReport(ConnectionInformation connectionInformation,
            ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            GrapeCity.ActiveReports.SectionReport report = new rptMLP(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            MINENO.COLLECTIONS.MLPCollection.ReadItems();
            // Bound without ToList, so the filter is evaluated when Run enumerates the items,
            // against the collection just read.
            report.DataSource = MINENO.COLLECTIONS.MLPCollection.Items.Where(x => x.Closed == false);            
            report.Run();
            return report;
        }

        #endregion

        #region public interest score

        /// <summary>
        /// The layout receives pisItem in its constructor and no DataSource is set, so all content
        /// comes from that item; no sign-offs are loaded.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport PISReport(PISClass pisItem)
        {
            GrapeCity.ActiveReports.SectionReport report = new rptPublicInterestScore(pisItem)
            {
                Name = "P.I.S Report",
                Document = { Name = "P.I.S Report" },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            report.Run();
            return report;
        }

        #endregion

        #region engagement continuance

        /// <summary>
        /// Same pattern as PISReport, with eccItem passed to the engagement continuance layout.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport ECCReport(ECCClass eccItem)
        {
            GrapeCity.ActiveReports.SectionReport report = new rptEngagementContinuance(eccItem)
            {
                Name = "E.C.C Report",
                Document = { Name = "E.C.C Report" },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            report.Run();
            return report;
        }

        #endregion

        #region file reviewed

        /// <summary>
        /// Binds the shared electronic review items ordered by Group descending; only PreparedBy
        /// and ReviewedBy are refreshed on reportDetails.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport FileReviewReport(ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;            
            GrapeCity.ActiveReports.SectionReport report = new rptFileReview(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            report.DataSource = MINENO.COLLECTIONS.ElectronicReviewCollection.Items.OrderByDescending(x => x.Group).ToList();
            report.Run();
            return report;
        }

        #endregion

        #region file partner reviewed

        /// <summary>
        /// Like FileReviewReport but orders the review items by Group ascending and uses the
        /// partner-reviewed layout.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport FilePartnerReviewReport(ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            GrapeCity.ActiveReports.SectionReport report = new rptFilePartnerReviewed(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("binding data", 0, 0);
            report.DataSource = MINENO.COLLECTIONS.ElectronicReviewCollection.Items.OrderBy(x => x.Group).ToList();
            report.Run();
            return report;
        }

        #endregion

        #region electronic review

        /// <summary>
        /// Calls SetDefaultGroups on the shared electronic review collection before binding it,
        /// ordered by Group and then Item; whatever that call changes stays on the shared
        /// collection for later reports.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport ElectronicReviewReport(ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;
            GrapeCity.ActiveReports.SectionReport report = new rptElectronicReview(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("fixing groups", 0, 0);
            // Runs before the sort, so items are ordered by their Group values as they stand after
            // this call.
            MINENO.COLLECTIONS.ElectronicReviewCollection.SetDefaultGroups();
            BroadcastReportEvent("binding data", 0, 0);
            report.DataSource = MINENO.COLLECTIONS.ElectronicReviewCollection.Items.OrderBy(x => x.Group).ThenBy(x => x.Item).ToList();
            report.Run();
            return report;
        }

        #endregion

        #region file prepared

        /// <summary>
        /// Like ElectronicReviewReport, calls SetDefaultGroups first, but orders by Group
        /// descending with the file-prepared layout and refreshes only PreparedBy and ReviewedBy.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport FilePreparedReport(ReportDetailsClass reportDetails)
        {
            BroadcastReportEvent("retrieving " + reportDetails.ReportName.ToLower() + " report", 0, 0);
            // re-load the sign offs
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            GrapeCity.ActiveReports.SectionReport report = new rptFilePrepared(reportDetails)
            {
                Name = reportDetails.ReportName,
                Document = { Name = reportDetails.ReportName },
                PageSettings = { Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait }
            };
            BroadcastReportEvent("fixing groups", 0, 0);
            MINENO.COLLECTIONS.ElectronicReviewCollection.SetDefaultGroups();
            BroadcastReportEvent("binding data", 0, 0);
            report.DataSource = MINENO.COLLECTIONS.ElectronicReviewCollection.Items.OrderByDescending(x => x.Group).ToList();
            report.Run();
            return report;
        }

        #endregion

        #region account details

        /// <summary>
        /// Builds per-account detail for reportDetails.Account, or for every trial balance row when
        /// Account is empty: each account gets opening balance, adjustments and cashbook rows,
        /// accounts with neither are dropped, totals and finals are computed, and each remaining
        /// account is followed by a blank row. Returns null when no account has activity, so
        /// callers must handle a null report.
        /// </summary>
        public static GrapeCity.ActiveReports.SectionReport AccountDetailsReport(ConnectionInformation connectionInformation, 
            ReportDetailsClass reportDetails)
        {            
            // re-load the sign offs            
            BroadcastReportEvent("reviewed by", 0, 0);
            string preparedBy = string.Empty;
            string reviewedBy = string.Empty;
            string partnerReviewedBy = string.Empty;
            FileTools.LoadSignOffs("Reports", reportDetails.ReportName, string.Empty, ref preparedBy, ref reviewedBy, ref partnerReviewedBy);
            reportDetails.PreparedBy = preparedBy;
            reportDetails.ReviewedBy = reviewedBy;
            reportDetails.PartnerReviewedBy = partnerReviewedBy;

            // Both collections are read for reportDetails.TaxYear through connectionInformation
            // and passed to the helper, which negates some cashbook rows in place and can add rows
            // to the cashbook collection.
            ReportCashBookCollection reportCashbookCollection = new ReportCashBookCollection();
            reportCashbookCollection.ReadItems(reportDetails.TaxYear, connectionInformation);
            TrialBalanceCollection trialBalanceCollection = new TrialBalanceCollection();
            trialBalanceCollection.ReadItems(reportDetails.TaxYear, connectionInformation);

            // need to go and get factor which is the year end
            var taxYearEnd = CommonTools.ParseDateTime(CompanySettingsWorker.GetCompanySetting(connectionInformation, "YearEndDate"), DateTime.Now);
            // taxYearEnd, parsed from the YearEndDate setting with DateTime.Now passed as the
            // fallback, is the date the helper starts from when it builds monthly rows.
            BroadcastReportEvent("binding data", 0, 0);
            #region account details report

            var accountDetailslist = new List<AccountDetailsClass>();
            // Account is lowered before the emptiness test, so it must be non-null; an empty value
            // means every trial balance row is processed.
            if (!string.IsNullOrEmpty(reportDetails.Account.ToLower()))
            {
                accountDetailslist.Add(AdjustmentsAndTransactionsForAccount(reportDetails.Account, reportDetails, reportCashbookCollection, trialBalanceCollection, taxYearEnd));
            }
            else
            {
                foreach (TrialBalanceItem trialBalanceItem in trialBalanceCollection.Items)
                {
                    // One entry per trial balance row, so an account number on several rows yields
                    // several entries, each already summing all rows of that number.
                    accountDetailslist.Add(AdjustmentsAndTransactionsForAccount(trialBalanceItem.AccountNo, reportDetails, reportCashbookCollection, trialBalanceCollection, taxYearEnd));
                }
            }

            var nilAccountDetailslist = new List<AccountDetailsClass>();
            foreach (var accountDetail in accountDetailslist)
            {
                // An entry is nil when it has no cashbook rows and no adjustments; it still gets a
                // Final below but is removed before binding.
                if (accountDetail.Transactions.Length == 0 && accountDetail.Adjustments.Length == 0)
                {
                    nilAccountDetailslist.Add(accountDetail);
                }
                else
                {
                    foreach (var c in accountDetail.Adjustments)
                    {
                        // Adds Debit plus Credit for each adjustment, so the sign of the stored
                        // amounts decides the direction; debit 30 with credit 0 adds 30.
                        accountDetail.AdjustmentsTotal += c.Debit + c.Credit;
                    }

                    // Cashbook rows are summed only when the trial balance rows supplied no
                    // transactions total, so the two sources are never added together.
                    if (accountDetail.TransactionsTotal == 0)
                    {
                        foreach (var c in accountDetail.Transactions)
                        {
                            accountDetail.TransactionsTotal += c.Including;
                        }
                    }
                }

                // Opening 1000, cashbook Including values 200 and -50 with no trial balance
                // transactions, and one adjustment of 30 give TransactionsTotal 150,
                // AdjustmentsTotal 30 and Final 1180.
                accountDetail.Final = accountDetail.OpeningBalance + accountDetail.TransactionsTotal + accountDetail.AdjustmentsTotal;
            }

            // Removal happens in a second loop because the list cannot change while the loop above
            // enumerates it.
            foreach (var accountDetail in nilAccountDetailslist)
            {
                accountDetailslist.Remove(accountDetail);
            }

            if (accountDetailslist.Count > 0)
            {
                // The layout receives the filtered list in its constructor, while DataSource gets
                // the version with blank rows.
                GrapeCity.ActiveReports.SectionReport report = new rptAccountDetails(reportDetails, accountDetailslist)
                {
                    Name = "Account Details - " + reportDetails.Account
                };
                report.Document.Name = "Account Details - " + reportDetails.Account;
                report.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;

                // follow each account with a blank row of the same account
                var accountDetailslistforreport = new List<AccountDetailsClass>();
                foreach (var accountDetail in accountDetailslist)
                {
                    accountDetailslistforreport.Add(accountDetail);
                    // The blank entry is built from the account alone, so the bound order runs A,
                    // blank A, B, blank B.
                    accountDetailslistforreport.Add(new AccountDetailsClass(accountDetail.Account));
                }

                report.DataSource = accountDetailslistforreport;
                report.Run();
                return report;
            }
            // Reached when no processed account had adjustments or cashbook rows; the caller
            // receives null instead of a report.
            return null;
            #endregion
        }

        /// <summary>
        /// Sums opening balance and transactions from the matching trial balance rows, takes
        /// adjustments from the shared MINENO collections, and gathers cashbook rows that touch the
        /// account through its account, contra or VAT column. With no cashbook rows it substitutes
        /// one row per non-zero trial balance month, dated from transDate onward.
        /// </summary>
        private static AccountDetailsClass AdjustmentsAndTransactionsForAccount(string account,
            ReportDetailsClass reportDetails, ReportCashBookCollection reportCashbookCollection,
            TrialBalanceCollection trialBalanceCollection, DateTime transDate)
        {
            // The lowered account is used in each account comparison below.
            var accountLower = account.ToLower();
            var accountDetail = new AccountDetailsClass(account);

            var foundTBAccounts = trialBalanceCollection.Items.Where(x => x.AccountNo.Equals(accountLower, StringComparison.CurrentCultureIgnoreCase)).ToList();
            foreach (var foundTBAccount in foundTBAccounts)
            {
                // CalculateFinal runs on each matching row before its opening balance and
                // transactions are added in.
                TrialBalanceTools.CalculateFinal(foundTBAccount);

                // Rows with the same account number add together, so openings of 400 and 600 give
                // 1000.
                accountDetail.OpeningBalance += foundTBAccount.OpeningBalance;
                accountDetail.TransactionsTotal += foundTBAccount.Transactions;
            }

            // get the adj's
            // reference the collections straight from the Globals. No need for more calls to the same colleciton from DB
            accountDetail.Adjustments = MINENO.COLLECTIONS.AdjustmentCollection.AsFinalAdjustingJournalEntriesItemList(MINENO.COLLECTIONS.TrialBalanceCollection, null, accountLower).ToArray();
            // get the tran's cashbook rows where this account is debited, influenced or taxed
            accountDetail.Transactions = reportCashbookCollection.Items.Where(x => (x.ContraAccount.Equals(accountLower, StringComparison.CurrentCultureIgnoreCase) || x.VatAccount.Equals(accountLower, StringComparison.CurrentCultureIgnoreCase)) || x.Account.Equals(accountLower, StringComparison.CurrentCultureIgnoreCase)).ToArray();
            // The array holds the collection's own row objects, so negating them changes the rows
            // inside reportCashbookCollection as well.
            foreach (var cashbookrow in accountDetail.Transactions)
            {
                // check the contra, this is accountDetail item
                // so reverse the figures
                if (cashbookrow.ContraAccount == accountLower)
                {
                    // A row where this account is the contra side has Excluding, VAT and Including
                    // negated, so Including 115 becomes -115.
                    cashbookrow.Excluding = decimal.Negate(cashbookrow.Excluding);
                    cashbookrow.VAT = decimal.Negate(cashbookrow.VAT);
                    cashbookrow.Including = decimal.Negate(cashbookrow.Including);
                }
            }

            // If there are no transactions then for this year then lets find the 'last' years transactions
            // and pop in transaction records for those months, so the user can see the 'historic'
            // monthly transactions in the access to substanciate the monthly balance
            if (accountDetail.Transactions.Length == 0)
            {
                // Same lookup as above; only the first matching row supplies the monthly amounts.
                List<TrialBalanceItem> foundTBAccounts2 = trialBalanceCollection.Items.Where(x => x.AccountNo.Equals(accountLower, StringComparison.CurrentCultureIgnoreCase)).ToList();
                if (foundTBAccounts2.Count > 0)
                {
                    TrialBalanceItem foundTBAccount = foundTBAccounts2[0];
                    // go back a tax year from transration date
                    transDate = TrialBalanceTools.SelectedTaxYearStartDate(transDate, transDate.Year - reportDetails.TaxYear);
                    // Starts from the empty array, so the list ends up holding only the monthly
                    // rows added below.
                    var transObject = accountDetail.Transactions.ToList();
                    // add the rows
                    var crows = reportCashbookCollection.Items.AddNew();
                    // CalculateFinal runs on the first row before its Month values are read.
                    TrialBalanceTools.CalculateFinal(foundTBAccount);
                    // A zero month returns null and is left out of transObject; with transDate on
                    // 1 March, Month1 is dated 1 March and Month2 1 April.
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month1, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    // AddMonths clamps to a shorter month's last day, so 31 January becomes 28 or
                    // 29 February and later months keep that day.
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month2, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month3, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month4, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month5, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month6, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month7, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month8, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month9, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);
                    
                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month10, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month11, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month12, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    crows = reportCashbookCollection.Items.AddNew();
                    // Thirteen month columns are mapped, so the last row is dated twelve months
                    // after the first.
                    crows = TrialBalanceMonthReportRow(foundTBAccount.Month13, transDate, foundTBAccount, crows);
                    if (crows != null)
                        transObject.Add(crows);
                    transDate = transDate.AddMonths(1);

                    // copy it back
                    accountDetail.Transactions = transObject.ToArray();                                        
                }                    
            }
            // Transactions now holds either the matched cashbook rows or the monthly rows;
            // AdjustmentsTotal and Final are left to AccountDetailsReport.
            return accountDetail;
        }

        /// <summary>
        /// Turns one trial balance month amount into a cashbook-style row by filling the row passed
        /// in and returning it; a zero amount returns null and leaves that row untouched.
        /// </summary>
        public static ReportCashBookItem TrialBalanceMonthReportRow(decimal monthAmount, DateTime month, TrialBalanceItem trialbalanceItem, ReportCashBookItem cashBookRow)
        {
            // skip the nil ammounts
            if (monthAmount == 0) return null;
            // transacton date
            cashBookRow.TransactionDate = month;
            cashBookRow.WTBSeq = 0;
            // contra account is this one
            cashBookRow.ContraAccount = string.Empty;
            cashBookRow.ContraAccountSeq = 0;
            // set the amounts to the month's monthAmount
            cashBookRow.Including = monthAmount;
            // Including and Excluding both equal the month amount and VAT is zero, so an amount of
            // 250 gives 250, 250 and 0 with no VAT split.
            cashBookRow.Excluding = monthAmount;
            // set description
            cashBookRow.Description = string.Empty;
            // account no/name
            cashBookRow.Account = trialbalanceItem.AccountNo;
            cashBookRow.VatAccount = string.Empty;
            cashBookRow.VATApplicable = false;
            cashBookRow.VAT = 0;
            cashBookRow.Name = trialbalanceItem.Name;
            // The object passed in is the one returned, so the caller's new collection row and the
            // returned value are the same item.
            return cashBookRow;
        }

        #endregion

        #endregion        
    }
}
