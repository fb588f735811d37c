/*
 * Loads every row of the CloudStorage table into a caller-supplied collection and replaces what
 * the collection held before. GetCloudStorage gets its command and connection from the inherited
 * BaseWorker helpers, opens the connection, and turns the reader's rows into CloudStorageItem
 * objects with the DataReaderToList extension; any exception goes to the caller unchanged.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DormeVik
{
    public class CloudWorker : BaseWorker
    {
        #region Static Methods
        public static void GetCloudStorage(ConnectionInformation connectionInformation, CloudStorageCollection collection)
        {
            try
            {
                using (IDbCommand cmd = GetDbCommand(connectionInformation))
                {
                    StringBuilder cq = new StringBuilder();
                    cq.Append("SELECT * ");
                    cq.Append("FROM CloudStorage;");
                    cmd.CommandText = cq.ToString();

                    using (IDbConnection con = GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = con;
                        con.Open();

                        IDataReader reader = cmd.ExecuteReader();
                        // The collection is cleared only after the query has run, so if opening or
                        // executing fails, the caller's existing items stay as they were.
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<CloudStorageItem>());

                        con.Close();
                        con.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }



        #endregion
    }
}
