/*
 * Carries what a framework switch needs: the new and old framework names, three connections (a
 * general one plus a from and to pair), company settings, the client item, the templates folder
 * and a license code. The constructor copies every argument into a same-named settable property
 * and checks none, so NewFramework equal to OldFramework or null connections are not caught here.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using DranoVex.Structures;
using DranoVex.Views;
using SpreadsheetGear;

namespace DormeVik.Classes.Arguments
{
    public class SwitchFrameworkArgs
    {
        #region Constructor
        /// <summary>
        /// newFramework comes first and oldFramework second, the reverse of the from/to order of
        /// the connection parameters that follow.
        /// </summary>
        public SwitchFrameworkArgs(string newFramework, string oldFramework, ConnectionInformation connectionInformation, ConnectionInformation fromFrameworkConnectionInformation, ConnectionInformation toFrameworkConnectionInformation, CompanySettingsClass companySettings, ClientItem clientItem, string templatesFolder, string licenseCode)
        {
            this.NewFramework = newFramework;
            this.OldFramework = oldFramework;
            this.ConnectionInformation = connectionInformation;
            this.FromFrameworkConnectionInformation = fromFrameworkConnectionInformation;
            this.ToFrameworkConnectionInformation = toFrameworkConnectionInformation;
            this.CompanySettings = companySettings;
            this.ClientItem = clientItem;
            this.TemplatesFolder = templatesFolder;
            this.LicenseCode = licenseCode;
        }
        #endregion

        #region Public Properties
        public string NewFramework { get; set; }
        public string OldFramework { get; set; }
        public ConnectionInformation ConnectionInformation { get; set; }
        public ConnectionInformation FromFrameworkConnectionInformation { get; set; }
        public ConnectionInformation ToFrameworkConnectionInformation { get; set; }
        public CompanySettingsClass CompanySettings { get; set; }
        public ClientItem ClientItem { get; set; }
        public string TemplatesFolder { get; set; }
        public string LicenseCode { get; set; }
        #endregion
    }
}
