/*
 * Reads, bulk-deletes and copies note events. For API connections, reading goes to
 * CyraTor.Workers.ElectronicReviewWorker; other connections use the local ElectronicReviewWorker.
 * DuplicateItems reads from the source connection into Items and then creates those items on the
 * destination, so the collection ends up holding the source rows.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.ToolClasses;
using DranoVex.Views;

namespace DormeVik.Extensions {
	public static class NoteEventCollectionExtensions {
		/// <summary>
		/// connectionInformation has no default value here, but a null argument still falls back to
		/// DXD.CLIENT.ConnectionInformation.
		/// </summary>
		public static void ReadItems(this NoteEventCollection collection, ConnectionInformation connectionInformation) {
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {
				CyraTor.Workers.ElectronicReviewWorker.GetNoteEvent(connectionInformation.CloudConnectionInformation, collection);
			} else {
				ElectronicReviewWorker.GetNoteEvents(connectionInformation, collection);
			}
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}
		public static void DeleteAllItems(this NoteEventCollection collection, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// ReadItems loads API data too, so the API branch fetches the current server items and
			// deletes them one by one. Other connections empty the whole table, named from the
			// collection type, in one call. Items is cleared in both cases.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {
				collection.ReadItems(connectionInformation);
				collection.DeleteItems<NoteEventItem>(connectionInformation);
			} else {
				BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
			}
			collection.Items.Clear();
		}
		public static void DuplicateItems(this NoteEventCollection collection, ConnectionInformation sourceConnectionInformation = null,
			ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false) {
			sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
			destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// Progress runs as READ, then ReadItems' own READ and NONE, then UPDATE before the
			// items are created, and finally NONE.
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
			collection.ReadItems(sourceConnectionInformation);
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.UPDATE);
			collection.CreateItems<NoteEventItem>(destinationConnectionInformation, persistGUIDs, false);
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}
	}
}
