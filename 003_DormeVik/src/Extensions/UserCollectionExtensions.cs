/*
 * Loads users into a UserCollection through three ReadItems overloads that differ only in the
 * worker call that fills it: all users, users of one firm, or one user matched by password, email
 * and firm code. Each overload announces READ and then NONE progress under the collection's type
 * name. Each falls back to DXD.CLIENT.ConnectionInformation when no connection is passed.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class UserCollectionExtensions
    {
        public static void ReadItems(this UserCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            // If both the argument and the client default are null, reading ConnectionType below
            // throws NullReferenceException.
            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if BL API
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                // For an API connection nothing is fetched and the collection keeps whatever items
                // it already had.
                LookUpsWorker.GetUsers(connectionInformation, collection);
            }

            // No try/finally wraps the worker call, so an exception from it leaves READ as the
            // last emitted status.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void ReadItems(this UserCollection collection, int? firmSeq, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if BL API
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                UsersWorker.GetUsers(connectionInformation, collection, firmSeq);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void ReadItems(this UserCollection collection, string password, string email, string firmCode, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if BL API
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                LookUpsWorker.GetUser(connectionInformation, collection, password, email, firmCode);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
