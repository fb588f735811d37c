/*
 * Groups what is needed to load financial data: a database connection, the workbook, company
 * settings, the trial balance, tax-year information, consolidation flags and a lookup of account
 * map leads. Each constructor parameter is copied into the matching property; CompanySettings is
 * assigned before Workbook even though the parameters arrive in the other order, which changes
 * nothing because the assignments are independent.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using DranoVex.Structures;
using SpreadsheetGear;
using DranoVex.Views;

namespace DormeVik.Classes.Arguments
{
    public class LoadFinDataArgs
    {
        #region Constructor
        public LoadFinDataArgs(ConnectionInformation connectionInformation, IWorkbook workbook, CompanySettingsClass companySettings, TrialBalanceCollection trialBalanceCollection, int taxYear, bool singleYear, bool isConsolidation, int clientTaxYearEndDateMonth, Dictionary<string, List<AccountMapLeadItem>> accountMapLeadsDictionary)
        {
            this.ConnectionInformation = connectionInformation;
            this.CompanySettings = companySettings;
            this.Workbook = workbook;
            this.TrialBalanceCollection = trialBalanceCollection;
            this.TaxYear = taxYear;
            this.SingleYear = singleYear;
            this.IsConsolidation = isConsolidation;
            this.ClientTaxYearEndDateMonth = clientTaxYearEndDateMonth;
            this.AccountMapLeadsDictionary = accountMapLeadsDictionary;
        }
        #endregion

        #region Public Properties
        public ConnectionInformation ConnectionInformation { get; set; }
        public CompanySettingsClass CompanySettings { get; set; }
        public IWorkbook Workbook { get; set; }
        public TrialBalanceCollection TrialBalanceCollection { get; set; }
        public int TaxYear { get; set; }
        public bool SingleYear { get; set; }
        public bool IsConsolidation { get; set; }
        public int ClientTaxYearEndDateMonth { get; set; }
        /// <summary>
        /// Keyed by string, each entry holding a list of AccountMapLeadItem; the reference is
        /// stored as passed, so changes the caller makes to the dictionary afterwards are visible
        /// through this property.
        /// </summary>
        public Dictionary<string, List<AccountMapLeadItem>> AccountMapLeadsDictionary { get; set; }
        #endregion

    }
}
