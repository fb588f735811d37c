/*
 * Runs a query through an ODBC system DSN and returns the rows in a DataTable, optionally shaped
 * by a template table whose schema is cloned first. Null cells are then replaced by their column's
 * DefaultValue.
 */
using System.Data.Odbc;
using System.Windows.Forms;
using System.Data;

namespace DormeVik
{
    public class ODBCBaseWorker
    {
        /// <summary>
        /// Returns an unopened connection whose string names only the DSN; the caller opens and
        /// disposes it.
        /// </summary>
        public static OdbcConnection GetODBCConnection(string systemDSN)
        {

            OdbcConnection odbcConnection = new OdbcConnection("DSN=" + systemDSN);
            return odbcConnection;
        }

        public static DataTable GetDataTable(string systemDSN, DataTable targetDataTable, string commandString)
        {
            try
            {
                DataTable dt = new DataTable();
                // Clone copies the template's columns and their defaults but no rows.
                if (targetDataTable != null)
                { dt = targetDataTable.Clone(); }

                OdbcCommand oledbCommand = null;
                using (OdbcConnection odbcConnect = GetODBCConnection(systemDSN))
                {
                    try
                    {
                        odbcConnect.Open();
                        oledbCommand = new OdbcCommand(commandString, odbcConnect);
                        OdbcDataReader oledbReader = oledbCommand.ExecuteReader();
                        dt.Load(oledbReader);
                        oledbCommand.Dispose();
                        odbcConnect.Close();
                        odbcConnect.Dispose();
                    }
                    catch
                    {
                        oledbCommand?.Dispose();
                        odbcConnect.Close();
                        odbcConnect.Dispose();
                        throw;
                    }
                }

                foreach (DataRow row in dt.Rows)
                {
                    for (int i = 0; i < row.ItemArray.Length; i++)
                    {
                        // DataColumn.DefaultValue is DBNull.Value unless it was set, so only
                        // template columns that have a default change. For example, a null amount
                        // becomes 0 if the template set 0.
                        if (row.IsNull(i) && dt.Columns[i].DefaultValue != null)
                        {
                            row[i] = dt.Columns[i].DefaultValue;
                        }
                    }
                }
                return dt;
            }
            catch { throw; }
        }
    }
}
