/*
 * Loads the 1998 Caseware map into the collection through LookUpsWorker, sending a READ progress
 * status before the load and NONE after it.
 */
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class Caseware1998MapCollectionExtensions
    {
        public static void ReadItems(this Caseware1998MapCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            // A null connection falls back to the client's shared connection.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // An API connection is not served and throws.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new System.NotImplementedException();
            else
                LookUpsWorker.GetGetCaseware1998Map(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
