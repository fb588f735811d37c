/*
 * Loads assertion type records into the given collection. Progress events go out before and after
 * the load, so listeners see READ while it runs and NONE afterwards.
 */
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class AssertionTypesCollectionExtensions
    {
        /// <summary>
        /// Read all Assertion Types
        /// </summary>
        public static void ReadItems(this AssertionTypeCollection collection, ConnectionInformation connectionInformation = null)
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
                RACWorker.GetAssertionTypes(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
