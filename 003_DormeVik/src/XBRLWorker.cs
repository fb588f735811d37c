#region
using System.Data;
using System.Linq;
using System.Text;
using DormeVik.Extensions;
using DormeVik.Classes;
using DranoVex.Extensions;
using DranoVex.Views;

#endregion


namespace DormeVik
{
    /// <summary>
    /// Reads and clears the financial-reporting tag mapping data in the client database. It also
    /// passes the status query through to the cloud worker.
    /// </summary>
    public class XBRLWorker : BaseWorker
    {

        public static string GetXBRLStatus(ConnectionInformation connectionInformation)
        {
            // The status comes from the cloud connection and not from the local database.
            return CyraTor.Workers.XBRLWorker.getXbrlStatus(connectionInformation.CloudConnectionInformation);
        }


        /// <summary>
        /// Read data from database to get XBRLMapping
        /// </summary>
        /// <param name="collection"></param>
        public static void GetXBRLMapping(ConnectionInformation connectionInformation, XBRLMappingCollection collection)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    sb.Append("SELECT * ");
                    sb.Append("FROM XBRLMapping; ");

                    command.CommandText = sb.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        IDataReader reader = command.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<XBRLMappingItem>());
                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Read data from database to get XBRLTags
        /// </summary>
        /// <param name="collection"></param>
        public static void GetXBRLTags(ConnectionInformation connectionInformation, XBRLTagCollection collection)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    // Ordering by Tag gives callers a stable list for display.
                    sb.Append("SELECT * FROM XBRLTags ");
                    sb.Append("ORDER BY Tag;");

                    command.CommandText = sb.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        IDataReader reader = command.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<XBRLTagItem>());
                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get the XBRLTagContext
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetXBRLTagContext(ConnectionInformation connectionInformation, XBRLTagContextCollection collection)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    sb.Append("SELECT * ");
                    sb.Append("FROM XBRLTagContexts; ");

                    command.CommandText = sb.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        IDataReader reader = command.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<XBRLTagContextItem>());
                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Clear XBRLTags
        /// </summary>
        /// <param name="connectionInformation"></param>
        public static void ClearXBRLTags(ConnectionInformation connectionInformation = null)
        {
            // Create an object to work with
            var xbrlTags = new XBRLTagCollection();

            // Pass it to our extension to run the query to clear out our XBRLTags
            xbrlTags.DeleteAllItems(connectionInformation);
        }

        /// <summary>
        /// Clear XBRLMapping, Should a user want to Reds cloud connection
        /// We need to remove whats in the mapping table so we can start afresh
        /// as using our cloud connection will generate new sequence numbers for your
        /// XBRLTags table
        /// </summary>
        /// <param name="connectionInformation"></param>
        public static void ClearXBRLMapping(ConnectionInformation connectionInformation = null)
        {
            // This is a quick method to delete everything, no query performed to determine if there is a single 
            // record or not
            if (connectionInformation == null)
                connectionInformation = DXD.CLIENT.ConnectionInformation;

            // This removes every mapping row without any check. It must be run when the cloud
            // connection is reset, because the re-downloaded tags get new sequence numbers and the
            // old mappings would point at the wrong tags. A null connection falls back to the
            // current client's connection.
            BaseWorker.ExecuteCommand(connectionInformation, "DELETE FROM XBRLMapping;");
        }
    }
}
