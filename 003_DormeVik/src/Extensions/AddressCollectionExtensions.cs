/*
 * Address collection helpers read company addresses from a cloud API through ClientWorker or from
 * a local database through CompanySetupWorker, clear them, and copy them between connections.
 * ReadItems brackets the load with READ and NONE progress events. The other two methods call it
 * first and then act on the loaded items.
 */
using CyraTor.Workers;
using DormeVik.Classes;
using Delegates = DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class AddressCollectionExtensions
    {
        public static void ReadItems(this AddressCollection collection, ConnectionInformation connectionInformation = null)
        {
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                ClientWorker.GetAddress(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                CompanySetupWorker.GetCompanyAddresses(connectionInformation, collection);
            }
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
        public static void DeleteAllItems(this AddressCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // API addresses are read and then deleted individually, while other connections drop
            // every row of the table named for the collection type. The in-memory list is cleared
            // either way.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }
            collection.Items.Clear();
        }
        /// <summary>
        /// Reads from the source and creates the same items at the destination, with both
        /// connections defaulting to the client connection and persistGUIDs passed through to
        /// CreateItems.
        /// </summary>
        public static void DuplicateItems(this AddressCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs);
        }
    }
}
