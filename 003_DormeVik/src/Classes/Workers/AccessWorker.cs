using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace DormeVik.Classes.Workers
{
    public class AccessWorker
    {
        /// <summary>
        /// Initializes a connection to an Access Database.
        /// </summary>
        /// <param name="databasePath">The physical path to the database.</param>
        /// <param name="alchemex">A value indicating whether it will be an Alchemex connection or not.</param>
        /// <returns>An Access Connection object.</returns>
        public static OleDbConnection GetAccessConnection(string databasePath, bool alchemex)
        {
            if (alchemex)
            {
                //Select AlchemexFW.mdb if file not included
                if (!databasePath.EndsWith("AlchemexFW.mdb"))
                {
                    if (databasePath.EndsWith("\\"))
                    {
                        databasePath += "AlchemexFW.mdb";
                    }
                    else
                    {
                        databasePath += @"\AlchemexFW.mdb";
                    }
                }
            }

            // The connection is returned unopened; the caller opens and disposes it.
            OleDbConnection accessConnection = new OleDbConnection()
            {
                ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + databasePath + ";",
            };

            return accessConnection;         
        }

        /// <summary>
        /// Will extract the data from an MDB file into a DataTable
        /// selecting specific data and displaying/generating columns as specified in the DataTable passed to this method.
        /// </summary>
        /// <param name="databasePath">The physical path to the database.</param>
        /// <param name="targetDataTable">The structure of the datatable that shall be returned.</param>
        /// <param name="commandString">The SQL String for the select statement for the data.</param>
        /// <param name="alchemex">A value indicating whether it will be an Alchemex database or not.</param>
        /// <returns>A populated DataTable object with the desired columns and records specified.</returns>
        public static DataTable GetDataTable(string databasePath, DataTable targetDataTable, string commandString, bool alchemex)
        {
            try
            {
                DataTable dt = new DataTable();
                if (targetDataTable != null)
                {
                    // Clone copies only the columns and their defaults, not the rows, so Load
                    // fills the given layout and adds any extra columns the query returns.
                    dt = targetDataTable.Clone();
                }

                OleDbCommand cmd = null;

                // The explicit Close and Dispose calls repeat what the using block already does,
                // and calling them twice has no harmful effect.
                using (OleDbConnection c = GetAccessConnection(databasePath, alchemex))
                {
                    try
                    {
                        c.Open();
                        cmd = new OleDbCommand(commandString, c);
                        OleDbDataReader odr = cmd.ExecuteReader();
                        dt.Load(odr);
                        cmd.Dispose();
                        c.Close();
                        c.Dispose();
                    }
                    catch (Exception)
                    {
                        if (cmd != null)
                        {
                            cmd.Dispose();
                        }
                        c.Close();
                        c.Dispose();

                        // The exception is rethrown unchanged after cleanup, so callers see the
                        // original OLE DB error.
                        throw;
                    }

                }
                // Null cells are replaced with the column default. DefaultValue is DBNull rather
                // than null when none is set, so such cells are written back as DBNull and stay
                // null.
                foreach (DataRow myRow in dt.Rows)
                {
                    for (int i = 0; i < myRow.ItemArray.Length; i++)
                    {
                        if (myRow.IsNull(i) && dt.Columns[i].DefaultValue != null)
                        {
                            myRow[i] = dt.Columns[i].DefaultValue;
                        }
                    }
                }

                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
