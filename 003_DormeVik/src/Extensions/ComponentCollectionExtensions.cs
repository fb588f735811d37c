/*
 * Loads a ComponentCollection through RACWorker for any non-API connection, raising READ and then
 * NONE progress events keyed by the collection's type name.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System;

namespace DormeVik.Extensions
{
    public static class ComponentCollectionExtensions
    {
        public static void ReadItems(this ComponentCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // API connections throw before loading, so listeners see READ without a following
                // NONE.
                throw new NotSupportedException();
            }
            else
            {
                RACWorker.GetComponents(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
