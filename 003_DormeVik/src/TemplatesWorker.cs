/*
 * Loads every template set row into a collection supplied by the caller, using the BaseWorker
 * command and connection helpers, and replaces whatever Items held before.
 */
#region

using System.Data;
using DormeVik.Extensions;
using DormeVik.Classes;
using DranoVex.Extensions;
using System.Text;
using DranoVex.Views;


#endregion

namespace DormeVik
{
    public class TemplatesWorker : BaseWorker
    {
        /// <summary>
        /// Read the template sets from the database
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetTemplateSets(ConnectionInformation connectionInformation,
            TemplateSetCollection collection)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();
                    sb.Append("SELECT Id, Seq, TemplateSet, SetItem, ItemColor ");
                    sb.Append("FROM TemplateSets ");
                    // Rows come back grouped by TemplateSet and in Seq order within each set, and
                    // the collection keeps that order.
                    sb.Append("ORDER BY TemplateSet, Seq; ");

                    command.CommandText = sb.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        IDataReader reader = command.ExecuteReader();
                        // Clearing happens only after the reader opens, so a failed query leaves
                        // the old items in place.
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<TemplateSetItem>());
                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                // A bare throw passes the original exception and stack trace on unchanged.
                throw;
            }
        }
    }
}
