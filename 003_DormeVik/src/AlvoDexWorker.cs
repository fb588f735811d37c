/*
 * Loads every row of the AlvoDexDocuments table into the caller's collection, replacing what it
 * held. It opens its own connection from the connection details and reads through the shared
 * base-class helpers. Any failure is logged rather than thrown.
 */
using System;
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Views;
using DranoVex.Extensions;

namespace DormeVik
{
    public class AlvoDexWorker : BaseWorker
    {
        public static void GetAlvoDexDocuments(ConnectionInformation connectionInformation, AlvoDexDocumentCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var selectQueryString = new StringBuilder();

                    selectQueryString.Append("SELECT * ");
                    selectQueryString.Append("FROM AlvoDexDocuments");

                    dbCommand.CommandText = selectQueryString.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var dataReader = dbCommand.ExecuteReader();

                        // Clear runs only after ExecuteReader has returned, so a failure while
                        // connecting or querying leaves the collection's previous items in place.
                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<AlvoDexDocumentItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the connection details and not rethrown, so the
                // caller gets no exception and has only the collection's contents to go by.
                ex.Log(connectionInformation);
            }
        }
    }
}
