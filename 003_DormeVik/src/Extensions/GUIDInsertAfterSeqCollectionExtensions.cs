/*
 * Loads every GUIDInsertAfterSeq row, ordered by Seq, into the collection and replaces its Items.
 * The connection defaults to DXD.CLIENT.ConnectionInformation.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Text;

namespace DormeVik.Extensions {
	public static class GUIDInsertAfterSeqCollectionExtensions {
		public static void ReadItems(this GUIDInsertAfterSeqCollection collection, int standardUpdateSeq = -1, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
				var sb = new StringBuilder();
				// Every column is selected, and DataReaderToList turns the rows into
				// GUIDInsertAfterSeqItem objects.
				sb.AppendLine("SELECT * ");
				sb.AppendLine("FROM GUIDInsertAfterSeq ");
				sb.AppendLine("ORDER BY Seq;");
				command.CommandText = sb.ToString();
				using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
					command.Connection = connection;
					connection.Open();
					var reader = command.ExecuteReader();
					// Clearing happens after ExecuteReader, so a failed query keeps the previous
					// items.
					collection.Items.Clear();
					collection.Items.AddRange(reader.DataReaderToList<GUIDInsertAfterSeqItem>());
					connection.Close();
					connection.Dispose();
				}
			}
		}
	}
}
