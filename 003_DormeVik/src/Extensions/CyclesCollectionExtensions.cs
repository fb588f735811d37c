/*
 * Fills a CycleCollection through RACWorker for non-API connections, raising READ before the load
 * and NONE after it under the collection's type name.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System;

namespace DormeVik.Extensions
{
    public static class CyclesCollectionExtensions
    {
        public static void ReadItems(this CycleCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // API connections are refused with NotSupportedException before any worker call.
                throw new NotSupportedException();
            }
            else
            {
                RACWorker.GetCycles(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
