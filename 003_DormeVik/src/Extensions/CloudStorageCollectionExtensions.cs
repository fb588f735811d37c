/*
 * Reads and bulk-deletes cloud storage records, with both methods defaulting to
 * DXD.CLIENT.ConnectionInformation. CloudWorker.GetCloudStorage does the loading by filling the
 * collection passed to it.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.ToolClasses;
using DranoVex.Views;

namespace DormeVik.Extensions {
	public static class CloudStorageCollectionExtensions {
		public static void ReadItems(this CloudStorageCollection collection, ConnectionInformation connectionInformation = null) {
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// An API connection ends the read at once, without loading anything or emitting NONE.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) { return; }
			CloudWorker.GetCloudStorage(connectionInformation, collection);
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}
		public static void DeleteAllItems(this CloudStorageCollection collection, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// For API connections, rows are deleted item by item from Items, and because ReadItems
			// returns early for API this acts on whatever Items already holds. Other connections
			// empty the whole table, named from the collection type, in one call.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {
				collection.ReadItems(connectionInformation);
				collection.DeleteItems<CloudStorageItem>(connectionInformation);
			} else {
				BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
			}
			collection.Items.Clear();
		}
	}
}
