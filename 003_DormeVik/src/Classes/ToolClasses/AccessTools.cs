using DormeVik.Classes.Workers;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DormeVik.Classes.ToolClasses
{
    public class AccessTools
    {  
        /// <summary>
        /// Get tax year from an Alchemex database.
        /// </summary>
        /// <param name="databasePath">Path to access database</param>
        /// <returns>The financial year, or 0 if none could be read</returns>
        public static int GetAlchemexTaxYear(string databasePath)
        {
            int value = 0;
            StringBuilder commandString = new StringBuilder();
            commandString.AppendLine("SELECT [financial_year] FROM [company_dim]");

            DataTable dt = new DataTable();
            dt = AccessWorker.GetDataTable(databasePath, dt, commandString.ToString(), true);
            // Starts at "0" so that an empty table, a DBNull value or unparsable text all produce
            // 0.
            string taxYear = "0";
            if (dt.Rows.Count > 0)
            {
                taxYear = dt.Rows[0][0].ToString();
            }
            int.TryParse(taxYear, out value);
            return value;
        }

        /// <summary>
        /// Get general ledger data from an Alchemex database.
        /// </summary>
        /// <param name="databasePath">Path to access database</param>
        /// <returns>Data table populated with "Account, Name, Current, Prior and Type" columns</returns>
        public static DataTable GetAlchemexGeneralLedger(string databasePath)
        {
            StringBuilder commandString = new StringBuilder();
            commandString.AppendLine("SELECT ");
            commandString.AppendLine("[general_ledger_fact].[account_code] AS [Account], ");
            commandString.AppendLine("[account_dim].[name] AS [Name], ");
            commandString.AppendLine("[general_ledger_fact].[act_closing] AS [Current], ");
            commandString.AppendLine("[general_ledger_fact].[prior_closing] AS [Prior], ");
            commandString.AppendLine("[general_ledger_fact].[row_origination_type] AS [Type] ");
            commandString.AppendLine("FROM ");
            commandString.AppendLine("[general_ledger_fact] ");
            commandString.AppendLine("LEFT JOIN [account_dim] ON [general_ledger_fact].[account_code] = [account_dim].[code] ");

            DataTable dt = new DataTable();
            dt = AccessWorker.GetDataTable(databasePath, dt, commandString.ToString(), true);
            return dt;
        }
    }
}
