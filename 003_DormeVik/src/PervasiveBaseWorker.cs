/*
 * Runs one query against a Pervasive PSQL database path and returns the rows as a DataTable built
 * from an optional template's schema, then swaps null cells for column defaults. It follows the
 * ODBC reader, adding a fallback to the local server name and a message box when the query fails.
 */
using System;
using Pervasive.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using DormeVik.ToolClasses;

namespace DormeVik
{
    public class PervasiveBaseWorker
    {
        /// <summary>
        /// A null or empty serverName targets the local machine through Environment.MachineName,
        /// giving "Server Name=&lt;machine&gt;;Database=&lt;path&gt;;". Otherwise the given server
        /// is used, and the path is inserted as-is.
        /// </summary>
        public static PsqlConnection GetPSQLConnection(string serverName, string databasePath)
        {
            if (string.IsNullOrEmpty(serverName))
            {
                PsqlConnection psqlConnection = new PsqlConnection("Server Name=" + Environment.MachineName + ";Database=" + databasePath + ";");
                return psqlConnection;
            }
            else
            {
                PsqlConnection psqlConnection = new PsqlConnection("Server Name=" + serverName + ";Database=" + databasePath + ";");
                return psqlConnection;
            }
            
            
        }

        public static DataTable GetDataTable(string serverName, string databasePath, DataTable targetDataTable, string commandString)
        {
            try
            {

                // The database path is rewritten through FileTools before it goes into the
                // connection string.
                databasePath = FileTools.GetShortenedPathName(databasePath);

                // Without a template, Load builds columns from the reader; with one, the cloned
                // columns and their defaults are kept.
                DataTable dt = new DataTable();
                if (targetDataTable != null)
                { dt = targetDataTable.Clone(); }

                PsqlCommand psqlCommand = null;
                using (PsqlConnection psqlConnection = GetPSQLConnection(serverName, databasePath))
                {
                    try
                    {
                        psqlConnection.Open();
                        psqlCommand = new PsqlCommand(commandString, psqlConnection);
                        PsqlDataReader oledbReader = psqlCommand.ExecuteReader();
                        dt.Load(oledbReader);
                        psqlCommand.Dispose();
                        psqlConnection.Close();
                        psqlConnection.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // The error text is shown to the user before cleanup, and the exception is
                        // then rethrown, so callers still receive it.
                        MessageBox.Show(ex.Message);
                        psqlCommand?.Dispose();
                        psqlConnection.Close();
                        psqlConnection.Dispose();
                        throw;
                    }
                }

                foreach (DataRow row in dt.Rows)
                {
                    for (int i = 0; i < row.ItemArray.Length; i++)
                    {
                        // Null filling works as in the ODBC reader: only columns whose template
                        // set a default change, and the others receive DBNull again.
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
