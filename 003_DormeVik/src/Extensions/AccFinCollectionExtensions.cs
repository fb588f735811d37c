/*
 * Loads every AccFin row, ordered by Seq, into the collection's Items. CollectionEventDelegate
 * reports READ before the load and NONE after it. When no connection is passed,
 * DXD.CLIENT.ConnectionInformation is used.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Text;

namespace DormeVik.Extensions {
	public static class AccFinCollectionExtensions {
		public static void ReadItems(this AccFinCollection collection, ConnectionInformation connectionInformation = null) {
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// API connections are not queried here: the method returns before loading any rows and
			// before emitting NONE.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {
				collection = new AccFinCollection();
				return;
			}
			using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
				var sb = new StringBuilder();
				sb.Append("SELECT * ");
				sb.Append("FROM AccFin ");
				sb.Append("ORDER BY Seq;");
				command.CommandText = sb.ToString();
				using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
					command.Connection = connection;
					connection.Open();
					var reader = command.ExecuteReader();
					// Items is cleared only after ExecuteReader succeeds, so a failed open or
					// query leaves the previous items in place.
					collection.Items.Clear();
					collection.Items.AddRange(reader.DataReaderToList<AccFinItem>());
					connection.Close();
					connection.Dispose();
				}
			}
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}
	}
}
