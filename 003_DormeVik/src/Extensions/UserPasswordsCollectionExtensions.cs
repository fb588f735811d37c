/*
 * Sets a user's password through UsersWorker, keyed by user sequence number, when the connection
 * is not an API one. On API connections the call does nothing.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class UserPasswordsCollectionExtensions
    {
        public static void ReadItems(this UserPasswordCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void SetUserPassword(this UserPasswordCollection collection, int userSeq, string password, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // userSeq and password go to the worker as given. The collection itself is neither
            // read nor changed.
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                UsersWorker.SetUserPassword(connectionInformation, userSeq, password);
            }
        }
    }
}
