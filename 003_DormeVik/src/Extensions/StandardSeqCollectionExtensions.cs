/*
 * Loads every StandardSeq row, ordered by Seq, into the collection's Items, using
 * DXD.CLIENT.ConnectionInformation when no connection is passed. There is no API branch, so the
 * database is always queried.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Text;

namespace DormeVik.Extensions {
	public static class StandardSeqCollectionExtensions {
		public static void ReadItems(this StandardSeqCollection collection, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
				var sb = new StringBuilder();
				sb.AppendLine("SELECT * ");
				sb.AppendLine("FROM StandardSeq ");
				sb.AppendLine("ORDER BY Seq;");
				command.CommandText = sb.ToString();
				using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
					command.Connection = connection;
					connection.Open();
					var reader = command.ExecuteReader();
					// Items is cleared only after ExecuteReader succeeds, so a failed query keeps
					// the earlier contents.
					collection.Items.Clear();
					collection.Items.AddRange(reader.DataReaderToList<StandardSeqItem>());
					connection.Close();
					connection.Dispose();
				}
			}
		}
	}
}
