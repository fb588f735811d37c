/*
 * Carries the inputs for loading company data into a SpreadsheetGear workbook: the workbook
 * itself, company settings, public interest score data, file and user details, rounding text and
 * two feature flags. The constructor stores each parameter in the property of the same name with
 * no validation or defaulting, so null or empty values pass straight through to whatever reads
 * them.
 */
using System.Data.Odbc;
using SpreadsheetGear;
using DranoVex.Structures;
using DranoVex.Views;

namespace DormeVik.Classes.Arguments
{
    public class LoadCoDataArgs
    {
        #region Constructor
        /// <summary>
        /// Eleven positional parameters, with the two bools apart (jalraViaFile seventh,
        /// guidColumnEnabled last), so swapped bool arguments still compile without error.
        /// </summary>
        public LoadCoDataArgs(IWorkbook workbook, CompanySettingsClass companySettings, PublicInterestScoreCollection publicInterestScoreDS, string relativeFilePath, string loadedFromMenu, string leadName, bool jalraViaFile, string rounding, string displayName, string email, bool guidColumnEnabled)
        {
            this.Workbook = workbook;
            this.CompanySettings = companySettings;
            this.PublicInterestScoreDS = publicInterestScoreDS;
            this.RelativeFilePath = relativeFilePath;
            this.LoadedFromMenu = loadedFromMenu;
            this.LeadName = leadName;
            this.JalraViaFile = jalraViaFile;
            this.Rounding = rounding;
            this.DisplayName = displayName;
            this.Email = email;
            this.GUIDColumnEnabled = guidColumnEnabled;
        }
        #endregion

        #region Public Properties
        public IWorkbook Workbook { get; set; }
        public CompanySettingsClass CompanySettings { get; set; }
        public PublicInterestScoreCollection PublicInterestScoreDS { get; set; }
        public string RelativeFilePath { get; set; }
        public string LoadedFromMenu { get; set; }
        public string LeadName { get; set; }
        /// <summary>
        /// Marks whether the file is a JalraVia file.
        /// </summary>
        public bool JalraViaFile { get; set; }
        /// <summary>
        /// Rounding is held as a string, not a number; any parsing is left to the code that reads
        /// it.
        /// </summary>
        public string Rounding { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public bool GUIDColumnEnabled { get; set; }
        #endregion
    }
}
