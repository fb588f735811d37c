/*
 * Loads and clears a CustomerAccessCollection. ReadItems reads through FileWorker between READ and
 * NONE progress events on non-API connections and throws on API ones. DeleteAllItems deletes
 * stored rows and then empties the in-memory items.
 */
using DranoVex.Views;
using DormeVik.Classes;
using System;
using DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;

namespace DormeVik.Extensions
{
    public static class CustomerAccessCollectionExtensions
    {
        public static void ReadItems(this CustomerAccessCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotSupportedException();
            }
            else
            {
                FileWorker.GetCustomerAccess(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DeleteAllItems(this CustomerAccessCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Non-API connections delete every row of the table whose name DatabaseTools derives
            // from the collection type, without reading first. API connections read and then call
            // DeleteItems.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(
                    connectionInformation,
                    DatabaseTools.GetTableName(collection.GetType())
                    );
            }

            // Clearing follows either delete path, so the list no longer holds removed rows.
            collection.Items.Clear();
        }
    }
}
