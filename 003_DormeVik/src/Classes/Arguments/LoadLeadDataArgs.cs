/*
 * Packages the inputs for filling lead data into a workbook: the workbook, company settings,
 * accounts-in-year and trial balance collections, the account map leads dictionary, and display
 * settings such as font and number format. All properties remain settable after construction, so a
 * caller can adjust one value and reuse the object.
 */
using System.Collections.Generic;
using DranoVex.Structures;
using DranoVex.Views;
using SpreadsheetGear;

namespace DormeVik.Classes.Arguments
{
    public class LoadLeadDataArgs
    {
        #region Constructor
        public LoadLeadDataArgs(IWorkbook workbook, CompanySettingsClass companySettings, AccountsInYearCollection accountsInYearCollection, TrialBalanceCollection trialBalanceCollection, Dictionary<string, List<AccountMapLeadItem>> accountMapLeadsDictionary, string loadedFromMenu, string defaultFont, string numberFormat, bool isConsolidation)
        {
            this.Workbook = workbook;
            this.CompanySettings = companySettings;
            this.AccountsInYearCollection = accountsInYearCollection;
            this.TrialBalanceCollection = trialBalanceCollection;
            this.AccountMapLeadsDictionary = accountMapLeadsDictionary;
            this.LoadedFromMenu = loadedFromMenu;
            this.DefaultFont = defaultFont;
            this.NumberFormat = numberFormat;
            this.IsConsolidation = isConsolidation;
        }
        #endregion

        public IWorkbook Workbook { get; set; }
        public CompanySettingsClass CompanySettings { get; set; }
        public AccountsInYearCollection AccountsInYearCollection { get; set; }
        public TrialBalanceCollection TrialBalanceCollection { get; set; }
        public Dictionary<string, List<AccountMapLeadItem>> AccountMapLeadsDictionary { get; set; }
        public string LoadedFromMenu { get; set; }
        /// <summary>
        /// DefaultFont and NumberFormat are plain strings passed through unchanged; nothing here
        /// checks that they name a real font or a valid format.
        /// </summary>
        public string DefaultFont { get; set; }
        public string NumberFormat { get; set; }
        public bool IsConsolidation { get; set; }
    }
}
