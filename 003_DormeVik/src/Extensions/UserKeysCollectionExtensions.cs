/*
 * Fills a UserKeyCollection through LookUpsWorker.GetUserPasswords, announcing READ and then NONE
 * progress under the collection's type name. It uses the client's default connection when none is
 * given, and an API connection skips the fetch and leaves the collection as it was.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class UserKeysCollectionExtensions
    {
        public static void ReadItems(this UserKeyCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if BL API
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                LookUpsWorker.GetUserPasswords(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
