/*
 * Loads the whole PublicInterestScore table into the caller's collection, replacing its previous
 * items. It follows the same open, read, clear and fill path as the other workers and rethrows any
 * database error to the caller.
 */
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;

namespace DormeVik
{
    public class PublicInterestScoreWorker : BaseWorker
    {
        public static void GetPublicInterestScore(ConnectionInformation connectionInformation, PublicInterestScoreCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var selectQueryString = new StringBuilder();

                    selectQueryString = new StringBuilder();

                    // No filter or ordering, so every row is read in whatever order the database
                    // returns.
                    selectQueryString.Append("SELECT * FROM PublicInterestScore;");

                    dbCommand.CommandText = selectQueryString.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var dataReader = dbCommand.ExecuteReader();

                        // Cleared only once the reader is open, so a failed connection or query
                        // leaves the collection unchanged.
                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<PublicInterestScoreItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
