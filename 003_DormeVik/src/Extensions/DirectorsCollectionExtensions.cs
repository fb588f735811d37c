/*
 * Reads, clears and copies a DirectorCollection. ReadItems takes directors from the cloud through
 * ClientWorker on API connections and from the company database otherwise, raising READ and NONE
 * events around the load. DeleteAllItems and DuplicateItems both build on ReadItems. The first
 * reads before deleting on API connections. The second reads from one connection and creates the
 * same items on another.
 */
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class DirectorsCollectionExtensions
    {
        public static void ReadItems(this DirectorCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Only the cloud part of the connection is handed to ClientWorker on this path.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                ClientWorker.GetDirectors(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                CompanySetupWorker.GetCompanyDirectors(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DeleteAllItems(this DirectorCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API deletion needs the current items loaded first so that DeleteItems has something
            // to remove. Other connections delete the whole table named for this collection type
            // in one call.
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

            // The list is cleared on either path, so the collection is empty in memory after the
            // call.
            collection.Items.Clear();
        }

        /// <summary>
        /// Copies directors between connections. With both left null, source and destination are
        /// the same connection, so the rows are written again alongside the existing ones, because
        /// nothing is deleted first.
        /// </summary>
        public static void DuplicateItems(
            this DirectorCollection collection,
            ConnectionInformation sourceConnectionInformation = null,
            ConnectionInformation destinationConnectionInformation = null,
            bool persistGUIDs = false
            )
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // The collection is filled from the source before CreateItems writes its items to the
            // destination. persistGUIDs is passed on unchanged.
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs: persistGUIDs);
        }
    }
}
