/*
 * Holds the inputs for loading variable data: a connection, the workbook, company settings, the
 * trial balance, the tax year and the month of the client's tax year end. It carries a subset of
 * the fields in LoadFinDataArgs, lacking the single-year, consolidation and map lead values, and
 * the constructor simply copies each parameter into its property.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using DranoVex.Structures;
using DranoVex.Views;
using SpreadsheetGear;



namespace DormeVik.Classes.Arguments
{
    public class LoadVarDataArgs
    {
        #region Constructor
        public LoadVarDataArgs(ConnectionInformation connectionInformation, IWorkbook workbook, CompanySettingsClass companySettings, TrialBalanceCollection trialBalanceCollection, int taxYear, int clientTaxYearEndDateMonth)
        {
            this.ConnectionInformation = connectionInformation;
            this.CompanySettings = companySettings;
            this.Workbook = workbook;
            this.TrialBalanceCollection = trialBalanceCollection;
            this.TaxYear = taxYear;
            this.ClientTaxYearEndDateMonth = clientTaxYearEndDateMonth;

        }
        #endregion

        #region Public Properties
        public ConnectionInformation ConnectionInformation { get; set; }
        public IWorkbook Workbook { get; set; }
        public CompanySettingsClass CompanySettings { get; set; }
        public TrialBalanceCollection TrialBalanceCollection { get; set; }
        public int TaxYear { get; set; }
        public int ClientTaxYearEndDateMonth { get; set; }

        #endregion
    }
}
