/*
 * Bundles everything needed to create a client into one object: destination folder, client name,
 * framework, methodology, year-end figures, a connection to copy from, whether to keep financials
 * and optional roll-forward settings. The constructor copies each argument into a settable
 * property of the same name without checking any of them, so callers must supply valid values
 * themselves.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using DranoVex.Structures;
using DranoVex.Views;
using SpreadsheetGear;

namespace DormeVik.Classes.Arguments
{
    public class CreateClientArgs
    {
        #region Constructor
        /// <summary>
        /// RollForwardArgs may be left out, in which case the property stays null; readers should
        /// test for null before using it.
        /// </summary>
        public CreateClientArgs(string explicitDestinationFolder, string clientName, string framework, string methodology, int yearEnd, int period, int yearEndMonth, ConnectionInformation copyConnectionInformation, bool keepFinancials, RollForwardArgs rollForwardArgs = null)
        {
            this.ExplicitDestinationFolder = explicitDestinationFolder;
            this.ClientName = clientName;
            this.Framework = framework;
            this.Methodology = methodology;
            this.YearEnd = yearEnd;
            this.Period = period;
            this.YearEndMonth = yearEndMonth;
            this.CopyConnectionInformation = copyConnectionInformation;
            this.KeepFinancials = keepFinancials;
            this.RollForwardArgs = rollForwardArgs;
        }
        #endregion

        #region Public Properties
        public string ExplicitDestinationFolder { get; set; }
        public string ClientName { get; set; }
        public string Framework { get; set; }
        public string Methodology { get; set; }
        public int YearEnd { get; set; }
        public int Period { get; set; }
        public int YearEndMonth { get; set; }
        public ConnectionInformation CopyConnectionInformation { get; set; }
        public bool KeepFinancials { get; set; }
        public RollForwardArgs RollForwardArgs { get; set; }
        #endregion
    }
}
