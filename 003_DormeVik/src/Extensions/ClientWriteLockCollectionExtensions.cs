/*
 * Loads client write locks through the client locks worker, defaulting to the client's connection
 * and reporting READ then NONE progress under the collection's type name. API connections throw
 * NotImplementedException right after the READ event, so no NONE event is sent for them.
 */
using System;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using CollectionClass = DranoVex.Views.ClientWriteLockCollection;
using WorkerClass = DormeVik.ClientLocksWorker;

namespace DormeVik.Extensions
{
    public static class ClientWriteLockCollectionExtensions
    {
        public static void ReadItems(this CollectionClass collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new NotImplementedException();

            WorkerClass.GetClientWriteLock(connectionInformation, collection);
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

        }

    }
}
