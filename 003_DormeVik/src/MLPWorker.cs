/*
 * Reads the MLP table and turns its rows into SmartDoc entries, one packed string per row. GetMLP
 * loads the rows, sorted by Heading, into a caller's collection. UpdateSmartDocs works on the
 * shared DXD collections: it drops the MLP SmartDocs and recreates them from
 * DXD.COLLECTIONS.MLPCollection. DeleteGUIDMLP and SynchronizeMLP each read a fresh MLP collection
 * through the given connection and delete, or retitle, every row with a given GUID.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;

namespace DormeVik
{
    public class MLPWorker : BaseWorker
    {
        public static void GetMLP(ConnectionInformation connectionInformation, MLPCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var selectQueryString = new StringBuilder();

                    selectQueryString.Append("SELECT * FROM MLP ");
                    selectQueryString.Append("ORDER BY Heading; ");

                    dbCommand.CommandText = selectQueryString.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var dataReader = dbCommand.ExecuteReader();

                        // Cleared only after the reader opens, so a connection or query failure
                        // keeps the old items before the error is rethrown.
                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<MLPItem>());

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

        public static void UpdateSmartDocs()
        {
            DXD.COLLECTIONS.SmartDocCollection.DeleteMLPItems();            

            // The counter is incremented before the size check, so a skipped row still uses up its
            // number: if row 3 is too long, rows 2 and 4 become SmartDoc_MLP02 and SmartDoc_MLP04,
            // with no 03.
            var i = 0;
            foreach (var item in DXD.COLLECTIONS.MLPCollection.Items)
            {
                i++;

                // Two-digit padding: row 1 gives SmartDoc_MLP01 and row 12 gives SmartDoc_MLP12.
                var namedRange = "SmartDoc_MLP" + i.ToString("00");

                var stringBuilder = new StringBuilder();
                stringBuilder.Append("\u00fe01" + item.Closed);
                stringBuilder.Append("\u00fe02" + item.Type);
                stringBuilder.Append("\u00fe03" + item.Category);
                stringBuilder.Append("\u00fe04" + item.Heading);
                stringBuilder.Append("\u00fe05" + item.Rating);
                stringBuilder.Append("\u00fe06" + item.Nature);
                stringBuilder.Append("\u00fe07" + item.Cause);
                stringBuilder.Append("\u00fe08" + item.Deficiency);
                stringBuilder.Append("\u00fe09" + item.Reference);
                stringBuilder.Append("\u00fe10" + item.ObservationDetail);
                stringBuilder.Append("\u00fe11" + item.RiskImpact);
                stringBuilder.Append("\u00fe12" + item.Recommendation);
                stringBuilder.Append("\u00fe13" + item.ManagementComments);
                stringBuilder.Append("\u00fe14" + item.ResponseBy);
                stringBuilder.Append("\u00fe15" + item.Position);
                stringBuilder.Append("\u00fe16" + item.ContactNumber);
                stringBuilder.Append("\u00fe17" + item.TargetDate.ToString("yyyy-MM-dd"));
                stringBuilder.Append("\u00fe18" + item.AuditorsComments);
                stringBuilder.Append("\u00fe19" + item.Reference);

                // Only rows 1 to 99 whose packed text is under 32000 characters become SmartDocs,
                // which keeps the names two-digit; longer rows, and rows from the hundredth on,
                // are dropped without notice.
                if (i < 100 && stringBuilder.Length < 32000)
                {
                    // New items go into the shared DXD SmartDoc collection and are saved one at a
                    // time by CreateItem, called here without a connection argument.
                    var SmartDocItem = DXD.COLLECTIONS.SmartDocCollection.Items.AddNew();

                    SmartDocItem.SourceRange = namedRange;
                    SmartDocItem.NamedRange = namedRange;
                    SmartDocItem.SourceFile = string.Empty;
                    SmartDocItem.RollForward = false;
                    SmartDocItem.Value = stringBuilder.ToString();

                    SmartDocItem.CreateItem();
                }
            }

            DXD.COLLECTIONS.SmartDocCollection.ReadItems();
        }

        public static void DeleteGUIDMLP(ConnectionInformation connectionInformation, string guid)
        {
            var MLPCollection = new MLPCollection();
            MLPCollection.ReadItems(connectionInformation);

            // ToList snapshots the matches first, so the loop is unaffected if deleting changes
            // the collection. An unknown GUID deletes nothing, and several matches are all
            // deleted.
            foreach (var item in MLPCollection.Items.Where(x => x.GUID == guid).ToList())
            {
                item.DeleteItem(connectionInformation);
            }
        }

        public static void SynchronizeMLP(ConnectionInformation connectionInformation, string guid, string heading)
        {
            var MLPCollection = new MLPCollection();
            MLPCollection.ReadItems(connectionInformation);

            foreach (var item in MLPCollection.Items.Where(x => x.GUID == guid).ToList())
            {
                // Every row sharing the GUID gets the same heading and is saved individually.
                item.Heading = heading;

                item.UpdateItem(connectionInformation);
            }
        }
    }
}
