/*
 * Extension methods read, delete and copy shareholder collections. The connection type chooses
 * ClientWorker with the cloud connection, or CompanySetupWorker with the full connection. Delete
 * and duplicate both rely on ReadItems to load the items they act on, and both leave the
 * collection's Items in a known state afterwards.
 */
using CyraTor.Workers;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class ShareholdersCollectionExtensions
    {
        #region "Read"

        /// <summary>
        /// Fills the caller's collection in place between READ and NONE progress events. A null
        /// connection falls back to the client's shared connection.
        /// </summary>
        public static void ReadItems(this ShareholderCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                ClientWorker.GetShareholder(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                CompanySetupWorker.GetCompanyShareHolders(connectionInformation, collection);
            }

            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion

        #region "Delete"

        public static void DeleteAllItems(this ShareholderCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // The API path must load the items before DeleteItems can remove them. The database
            // path clears the whole mapped table without reading it. Either way, Items ends up
            // empty.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                //read the items first
                ReadItems(collection, connectionInformation);

                //now delete them
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                //delete all rows
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }

            //clear the items from the collection
            collection.Items.Clear();
        }

        #endregion

        #region "Duplicate"

        /// <summary>
        /// Both connections default to the client's shared connection.
        /// </summary>
        public static void DuplicateItems(this ShareholderCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // The read must come first, because CreateItems writes whatever items the collection
            // currently holds to the destination.
            collection.ReadItems(sourceConnectionInformation);
            // persistGUIDs is passed straight through. The meaning of the final false argument is
            // defined by CreateItems.
            collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
        }

        #endregion
    }
}
