/*
 * Reads and clears a DelegatedFileCollection. On non-API connections ReadItems loads files through
 * FileWorker between READ and NONE progress events. DeleteAllItems removes every row of the
 * collection's table, or reads and deletes item by item on API connections, before emptying the
 * in-memory list.
 */
using RestSharp;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;
using DranoVex.Views;
using CyraTor.Workers;

namespace DormeVik.Extensions
{
    public static class DelegatedFilesCollectionExtensions
    {
        public static void ReadItems(this DelegatedFileCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection = new DelegatedFileCollection();
                return;
            }
            else
            {
                FileWorker.GetDelegatedFiles(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DeleteAllItems(this DelegatedFileCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections read the items and then remove them with DeleteItems. Other
            // connections drop all rows of the table that DatabaseTools names for this collection
            // type.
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

            // Both paths end by emptying the list, so it mirrors the store after deletion.
            collection.Items.Clear();
        }
    }
}
