/*
 * Reads three ledger tables from a Pervasive database named by server and path. Each method builds
 * a fixed SQL string and hands it with an empty DataTable to PervasiveBaseWorker.GetDataTable,
 * whose result it returns.
 */
using System.Data;
using Pervasive.Data.SqlClient;
using System.Windows.Forms;

namespace DormeVik.Classes.ToolClasses
{
    public class PervasiveTools
    {
        /// <summary>
        /// Returns all columns of LedgerParameters; the empty table passed in is replaced by
        /// whatever GetDataTable returns.
        /// </summary>
        public static DataTable GetLedgerParameters(string serverName, string databasePath)
        {
            //generate sql take
            string sqlString = "SELECT * FROM LedgerParameters";

            //create dataset
            DataTable dataTable = new DataTable();

            //get dataset
            dataTable = PervasiveBaseWorker.GetDataTable(serverName, databasePath, dataTable, sqlString);

            //return
            return dataTable;
        }
        public static DataTable GetLedgerMaster(string serverName, string databasePath)
        {
            //generate sql take
            string sqlString = "SELECT * FROM LedgerMaster";

            //create dataset
            DataTable dataTable = new DataTable();

            //get dataset
            dataTable = PervasiveBaseWorker.GetDataTable(serverName, databasePath, dataTable, sqlString);

            //return
            return dataTable;
        }
        /// <summary>
        /// Selects six named columns rather than all, and converts TaxReportDate with CONVERT(...,
        /// SQL_CHAR) so the date arrives as text; Refrence is the column name as spelt in the
        /// query.
        /// </summary>
        public static DataTable GetLedgerTransactions(string serverName, string databasePath)
        {
            //generate sql take
            string sqlString = @"SELECT CONVERT(TaxReportDate, SQL_CHAR) as TaxReportDate , PPeriod, Amount, Description, Refrence, AccNumber FROM LedgerTransactions";

            //create dataset
            DataTable dataTable = new DataTable();

            //get dataset
            dataTable = PervasiveBaseWorker.GetDataTable(serverName, databasePath, dataTable, sqlString);

            //return
            return dataTable;
        }

    }
}
