/*
 * Loads assertion records into the given collection. The load is wrapped in progress events, so
 * listeners see a READ status while it runs and NONE once it finishes.
 */
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class AssertionCollectionExtensions
    {
        /// <summary>
        /// Read all Assertions
        /// </summary>
        public static void ReadItems(this AssertionCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            // A null argument falls back to the client's shared connection, so callers normally
            // leave it out.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Only non-API connections are loaded, through RACWorker; an API connection throws
            // instead.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new System.NotImplementedException();
            else
                RACWorker.GetAssertions(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
