/*
 * Loads the clerk list into a collection through the company setup worker, using the client's
 * default connection when none is given, and reports READ then NONE progress for the collection
 * type. API connections are not supported and throw NotImplementedException after the READ event
 * has already been sent, so no NONE event follows.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DormeVik.Extensions;
using DranoVex.Views;
using CollectionClass = DranoVex.Views.ClerkCollection;
using WorkerClass = DormeVik.CompanySetupWorker;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extensions for DranoVex.Views.ClerkCollection
    /// </summary>
    public static class ClerkCollectionExtensions
    {
        public static void ReadItems(this CollectionClass collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new System.NotImplementedException();

            WorkerClass.GetClerks(connectionInformation, collection);
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

        }

    }
}
