/*
 * Loads every row of the ClientImages table into a ClientImageCollection, replacing what the
 * collection held before.
 */
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;

namespace DormeVik
{
    /// <summary>
    /// Client images worker.
    /// </summary>
    public class ClientImagesWorker : BaseWorker
    {
        /// <summary>
		/// Gets the client images.
		/// </summary>
		/// <param name="connectionInformation">Connection information class.</param>
		/// <param name="collection">Collection class for client image.</param>
		public static void GetClientImages(ConnectionInformation connectionInformation, ClientImageCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("SELECT * ");
                    // There is no WHERE or ORDER BY, so all images come back in whatever order the
                    // database returns them.
                    sbSql.Append("FROM ClientImages");
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        // Clear runs after ExecuteReader, so a failed open or query leaves the
                        // collection's earlier items in place.
                        collection.Items.Clear();
                        collection.Items.AddRange(dbReader.DataReaderToList<ClientImageItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                } // dbCommand
            }
            catch
            {
                // Exceptions reach the caller with their original stack trace.
                throw;
            }
        } // GetClientImages
    } // ClientImagesWorker
}
