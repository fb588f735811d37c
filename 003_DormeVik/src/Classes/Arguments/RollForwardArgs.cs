/*
 * Collects every setting a roll-forward needs in one object: the roll-forward type, four
 * connections, collections for account maps, trial balance, audit programs and two worksheet sets,
 * flags, several year values, framework and methodology names, and folder and file paths. Two
 * constructors exist: an empty one that leaves every property at its default, and a full one
 * taking thirty-two positional arguments. Callers using the empty constructor must set the
 * properties they need afterwards, since nothing is filled in for them.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using DranoVex.Structures;
using DranoVex.Views;
using SpreadsheetGear;

namespace DormeVik.Classes.Arguments
{
    public class RollForwardArgs
    {
        #region Constructor
        /// <summary>
        /// Allows building the object empty and assigning properties one at a time; nothing is
        /// initialised, so string properties start as null and the int year values as zero.
        /// </summary>
        public RollForwardArgs()
        {

        }
        /// <summary>
        /// Many adjacent parameters share a type (four ConnectionInformation values, three bools,
        /// four ints, fourteen strings), so an argument placed in the wrong slot still compiles;
        /// naming the arguments at the call site avoids that.
        /// </summary>
        public RollForwardArgs(EnumsClass.ROLL_FORWARD_TYPES rollForwardType, ConnectionInformation connectionInformation, ConnectionInformation originalConnectionInformation, ConnectionInformation fromFrameworkConnectionInformation, ConnectionInformation toFrameworkConnectionInformation, AccountMapLeadCollection accountMapLeadsCollection, TrialBalanceCollection trialBalanceCollection, CompanySettingsClass companySettings, AuditProgramCollection auditProgramsFileDataSet, WorkSheetCollection firstFileDS, WorkSheetCollection secondFileDS, bool isConsolidation, bool keepFinancials, bool replaceSheetsCheck, int selectedTaxYear, int taxYear, int newTaxYear, int clientTaxYearEndDateMonth, string framework, string originalFramework, string methodology, string retainedIncomeAccount, string retainedIncomeMap, string clientPath, string entityType, string originalAuditProgramsFolder, string originalLeadSchedulesFolder, string templatesFolder, string priorFinancialsFolderPath, string firstFinancialsDataFile, string secondFinancialsDataFile, string numberFormat)
        {
            this.RollForwardType = rollForwardType;
            this.ConnectionInformation = connectionInformation;
            this.OriginalConnectionInformation = originalConnectionInformation;
            this.FromFrameworkConnectionInformation = fromFrameworkConnectionInformation;
            this.ToFrameworkConnectionInformation = toFrameworkConnectionInformation;
            this.AccountMapLeadsCollection = accountMapLeadsCollection;
            this.TrialBalanceCollection = trialBalanceCollection;
            this.CompanySettings = companySettings;
            this.AuditProgramsFileDataSet = auditProgramsFileDataSet;
            this.FirstFileDS = firstFileDS;
            this.SecondFileDS = secondFileDS;
            this.IsConsolidation = isConsolidation;
            this.KeepFinancials = keepFinancials;
            this.ReplaceSheetsCheck = replaceSheetsCheck;
            this.SelectedTaxYear = selectedTaxYear;
            this.TaxYear = taxYear;
            this.NewTaxYear = newTaxYear;
            this.ClientTaxYearEndDateMonth = clientTaxYearEndDateMonth;
            this.Framework = framework;
            this.OriginalFramework = originalFramework;
            this.Methodology = methodology;
            this.RetainedIncomeAccount = retainedIncomeAccount;
            this.RetainedIncomeMap = retainedIncomeMap;
            this.ClientPath = clientPath;
            this.EntityType = entityType;
            this.OriginalAuditProgramsFolder = originalAuditProgramsFolder;
            this.OriginalLeadSchedulesFolder = originalLeadSchedulesFolder;
            this.TemplatesFolder = templatesFolder;
            this.FirstFinancialsDataFile = firstFinancialsDataFile;
            this.SecondFinancialsDataFile = secondFinancialsDataFile;
            this.NumberFormat = numberFormat;
        }
        #endregion

        #region Public Properties
        public EnumsClass.ROLL_FORWARD_TYPES RollForwardType { get; set; }

        /// <summary>
        /// Four connections are held: ConnectionInformation, OriginalConnectionInformation, and a
        /// from/to pair named for the frameworks, mirroring the pair in SwitchFrameworkArgs.
        /// </summary>
        public ConnectionInformation ConnectionInformation { get; set; }
        public ConnectionInformation OriginalConnectionInformation { get; set; }
        public ConnectionInformation FromFrameworkConnectionInformation { get; set; }
        public ConnectionInformation ToFrameworkConnectionInformation { get; set; }
        public AccountMapLeadCollection AccountMapLeadsCollection { get; set; }
        public TrialBalanceCollection TrialBalanceCollection { get; set; }
        public CompanySettingsClass CompanySettings { get; set; }
        public AuditProgramCollection AuditProgramsFileDataSet { get; set; }
        /// <summary>
        /// FirstFileDS and SecondFileDS are both WorkSheetCollection values kept in the order given
        /// to the constructor, as are FirstFinancialsDataFile and SecondFinancialsDataFile.
        /// </summary>
        public WorkSheetCollection FirstFileDS { get; set; }
        public WorkSheetCollection SecondFileDS { get; set; }
        public bool IsConsolidation { get; set; }
        public bool KeepFinancials { get; set; }
        public bool ReplaceSheetsCheck { get; set; }
        /// <summary>
        /// SelectedTaxYear, TaxYear and NewTaxYear are independent ints alongside the year-end
        /// month; nothing here enforces any relation between them, such as NewTaxYear coming after
        /// TaxYear.
        /// </summary>
        public int SelectedTaxYear { get; set; }
        public int TaxYear { get; set; }
        public int NewTaxYear { get; set; }
        public int ClientTaxYearEndDateMonth { get; set; }
        public string Framework { get; set; }
        public string OriginalFramework { get; set; }
        public string Methodology { get; set; }
        public string RetainedIncomeAccount { get; set; }
        public string RetainedIncomeMap { get; set; }
        public string ClientPath { get; set; }
        public string EntityType { get; set; }
        public string OriginalAuditProgramsFolder { get; set; }
        public string OriginalLeadSchedulesFolder { get; set; }
        public string TemplatesFolder { get; set; }
        public string FirstFinancialsDataFile { get; set; }
        public string SecondFinancialsDataFile { get; set; }
        public string NumberFormat { get; set; }
        #endregion
    }
}
