/*
 * Holds the figures of the client summary page as plain data, with no logic of its own. Totals are
 * kept as preformatted text, chart series as decimal lists, and the rows of the MLP, delegated
 * file and account lists as three small classes. Only those row classes have constructors, each
 * setting every property from its arguments. DashboardClass sets none of its own lists, so each
 * stays null until a caller assigns it.
 */
using System.Collections.Generic;

namespace DormeVik.Classes
{
    /// <summary>
    /// Every figure of the client summary page. DashboardWorker.ExportDashboardValues writes it
    /// into the page's $.Values script, so the names here are the names the page reads.
    /// </summary>
    public class DashboardClass
    {
        public string CurrencySymbol { get; set; }
        public int TaxYear { get; set; }
        public string HealthStatus { get; set; }
        /// <summary>
        /// A string like the totals below, so any currency or number formatting is applied before
        /// it is set.
        /// </summary>
        public string HealthAmount { get; set; }
        public string MLP { get; set; }
        public string DelegatedFiles { get; set; }
        public int DelegatedFileCount { get; set; }
        public string ProfitLossTotal { get; set; }
        public string RevenueTotal { get; set; }
        public string TaxTotal { get; set; }
        public string AuditFeesTotal { get; set; }

        /// <summary>
        /// The chart series are decimals, unlike the text totals above; nothing here checks that a
        /// labels list and its values lists have the same length.
        /// </summary>
        public List<string> YearlyLabels { get; set; }
        public List<decimal> YearlyIncomeValues { get; set; }
        public List<decimal> YearlyExpensesValues { get; set; }
        public List<decimal> YearlyCostOfSalesValues { get; set; }

        public List<string> MonthlyLabels { get; set; }
        public List<decimal> MonthlyIncomeValues { get; set; }
        public List<decimal> MonthlyExpensesValues { get; set; }
        public List<decimal> MonthlyCostOfSalesValues { get; set; }

        /// <summary>
        /// A separate count, not derived from MLPList, so whoever fills the class keeps the two in
        /// step.
        /// </summary>
        public int MLPCount { get; set; }
        public List<Dashboard_MLPClass> MLPList { get; set; }
        public List<Dashboard_DelegatedFileClass> DelegatedFilesList { get; set; }

        public List<string> IncomeStatementAccountLabels { get; set; }
        public List<decimal> IncomeStatementAccountValues { get; set; }
        /// <summary>
        /// Colours are plain strings taken as given; like the labels and values, they are neither
        /// checked nor paired with them here.
        /// </summary>
        public List<string> IncomeStatementAccountColours { get; set; }
        public List<Dashboard_AccountClass> IncomeStatementAccountsList { get; set; }
        public List<string> BalanceSheetAccountLabels { get; set; }
        public List<decimal> BalanceSheetAccountValues { get; set; }
        public List<string> BalanceSheetAccountColours { get; set; }
        public List<Dashboard_AccountClass> BalanceSheetAccountsList { get; set; }

        /// <summary>
        /// Counts of audit programs by state; nothing here ties the state counts to
        /// AuditProgramsTotal or stops one program being counted in several states.
        /// </summary>
        public int AuditProgramsTotal { get; set; }
        public int AuditProgramsPrepared { get; set; }
        public int AuditProgramsReviewed { get; set; }
        public int AuditProgramsPartnerReviewed { get; set; }
        public int AuditProgramsException { get; set; }
        public int AuditProgramsNotApplicable { get; set; }
        public int AuditProgramsLocked { get; set; }
    }

    /// <summary>
    /// One row of the MLP list on the summary page
    /// </summary>
    public class Dashboard_MLPClass
    {
        public string Type { get; set; }
        public string Category { get; set; }
        public string Heading { get; set; }
        public string Rating { get; set; }

        /// <summary>
        /// Sets all four properties, so a row is complete once built; no argument is checked for
        /// null.
        /// </summary>
        public Dashboard_MLPClass(string type, string category, string heading, string rating)
        {
            Type = type;
            Category = category;
            Heading = heading;
            Rating = rating;
        }
    }

    /// <summary>
    /// One row of the delegated files list; FileType holds the icon's CSS classes
    /// </summary>
    public class Dashboard_DelegatedFileClass
    {
        public string FileType { get; set; }
        public string FileName { get; set; }
        public string DelegatedTo { get; set; }

        /// <summary>
        /// As with the MLP rows, every property comes straight from the arguments without checks.
        /// </summary>
        public Dashboard_DelegatedFileClass(string fileType, string fileName, string delegatedTo)
        {
            FileType = fileType;
            FileName = fileName;
            DelegatedTo = delegatedTo;
        }
    }

    /// <summary>
    /// One account of the income statement and balance sheet lists
    /// </summary>
    public class Dashboard_AccountClass
    {
        public string Map { get; set; }
        public string Amount { get; set; }
        /// <summary>
        /// Kept per account, so each row of the lists can carry its own colour.
        /// </summary>
        public string TextColour { get; set; }

        public Dashboard_AccountClass(string map, string amount, string textColour)
        {
            Map = map;
            Amount = amount;
            TextColour = textColour;
        }
    }
}
