/*
 * Reads, bulk-deletes and copies preview inserts. ReadItems sends API connections to
 * CyraTor.Workers.PDFWorker and other connections to GetPreviewInserts, which selects the whole
 * PreviewInserts table. DeleteAllItems and DuplicateItems both build on ReadItems, and only
 * ReadItems reports progress, as READ then NONE.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System.Text;

namespace DormeVik.Extensions {
	public static class PreviewInsertCollectionExtension {
		public static void ReadItems(this PreviewInsertCollection collection, ConnectionInformation connectionInformation = null) {
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {
				CyraTor.Workers.PDFWorker.GetPreviewInserts(connectionInformation.CloudConnectionInformation, collection);
			} else {
				GetPreviewInserts(connectionInformation, collection);
			}
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}
		/// <summary>
		/// Public helper that accepts any BaseCollection&lt;PreviewInsertItem&gt;. It makes no API
		/// check, so it always queries the database through BaseWorker, and the rows come in no set
		/// order because the query has no ORDER BY.
		/// </summary>
		public static void GetPreviewInserts(ConnectionInformation connectionInformation, BaseCollection<PreviewInsertItem> collection) {
			try {
				using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
					var sb = new StringBuilder();
					sb = new StringBuilder();
					sb.Append("SELECT * FROM PreviewInserts ");
					command.CommandText = sb.ToString();
					using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
						command.Connection = connection;
						connection.Open();
						var reader = command.ExecuteReader();
						// Clearing after ExecuteReader keeps the old items if the query fails, and
						// the exception is rethrown unchanged.
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<PreviewInsertItem>());
						connection.Close();
						connection.Dispose();
					}
				}
			} catch {
				throw;
			}
		}
		public static void DeleteAllItems(this PreviewInsertCollection collection, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// For API connections, ReadItems fetches the server items and DeleteItems removes them
			// one by one. Other connections empty the table named from the collection type in one
			// call. Items is cleared either way.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {
				collection.ReadItems(connectionInformation);
				collection.DeleteItems<PreviewInsertItem>(connectionInformation);
			} else {
				BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
			}
			collection.Items.Clear();
		}
		public static void DuplicateItems(this PreviewInsertCollection collection, ConnectionInformation sourceConnectionInformation = null,
			ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false) {
			sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
			destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// Items ends up holding the source rows; persistGUIDs is passed on to CreateItems,
			// with false as its third argument.
			collection.ReadItems(sourceConnectionInformation);
			collection.CreateItems<PreviewInsertItem>(destinationConnectionInformation, persistGUIDs, false);
		}
	}
}
