using System;

namespace DormeVik.Classes
{
    /// <summary>
    /// The heading details that each report in Reports takes: client, year, report name and the
    /// sign-offs that ReportTools reloads before a report runs.
    /// </summary>
    public class ReportDetailsClass
    {
        /// <summary>
        /// Name of the report, also the key its sign-offs are stored under
        /// </summary>
        public string ReportName { get; set; }
        /// <summary>
        /// Client name printed in the report heading
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// Client folder; link file names are appended to it as they are
        /// </summary>
        public string ClientPath { get; set; }
        /// <summary>
        /// Tax year the report is run for
        /// </summary>
        public int TaxYear { get; set; }
        /// <summary>
        /// Year end date printed in the heading
        /// </summary>
        public DateTime TaxYearEndDate { get; set; }
        /// <summary>
        /// When set, the reports print the override dates instead of the sign-off names
        /// </summary>
        public bool OverrideDates { get; set; }
        /// <summary>
        /// When set, rows with all balances zero are left out
        /// </summary>
        public bool NilBalances { get; set; }
        /// <summary>
        /// Account the account reports are run for; empty for every account
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// Opening balance of the account drill down
        /// </summary>
        public double OpeningBalance { get; set; }
        /// <summary>
        /// Prepared by sign-off
        /// </summary>
        public string PreparedBy { get; set; }
        /// <summary>
        /// Reviewed by sign-off
        /// </summary>
        public string ReviewedBy { get; set; }
        /// <summary>
        /// Partner reviewed by sign-off
        /// </summary>
        public string PartnerReviewedBy { get; set; }
    }
}
