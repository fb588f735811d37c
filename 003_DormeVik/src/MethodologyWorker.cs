/*
 * Reads rows of the Methodologies table into a caller's collection: either all of them, or those
 * matching one methodology name. Both overloads build the query and open their own connection
 * through the base helpers. They then replace the collection's items with the mapped rows and
 * rethrow any error unchanged.
 */
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Extensions;
using DranoVex.Views;

namespace DormeVik
{
    public class MethodologyWorker : BaseWorker
    {
        /// <summary>
        /// Returns every row, sorted by the Methodology column.
        /// </summary>
        public static void GetMethodologies(ConnectionInformation connectionInformation, MethodologyCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var selectQueryString = new StringBuilder();

                    selectQueryString.Append("SELECT * FROM Methodologies ");
                    selectQueryString.Append("ORDER BY Methodology; ");

                    dbCommand.CommandText = selectQueryString.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var dataReader = dbCommand.ExecuteReader();

                        // Items are cleared only after the reader opens, so a failing connection
                        // or query leaves the old contents.
                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<MethodologyItem>());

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

        public static void GetMethodologies(ConnectionInformation connectionInformation, MethodologyCollection collection, string methodology)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var selectQueryString = new StringBuilder();

                    selectQueryString.Append("SELECT * FROM Methodologies WHERE Methodology = @methodology;");

                    AddCommandParameter(connectionInformation, dbCommand, "@methodology", methodology);

                    dbCommand.CommandText = selectQueryString.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var dataReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Every matching row is added, so a name stored more than once yields
                        // several items.
                        collection.Items.AddRange(dataReader.DataReaderToList<MethodologyItem>());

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
