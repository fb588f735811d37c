/*
 * Loads client images into a collection through the client images worker, defaulting to the
 * client's connection and bracketing the load with READ and NONE progress events.
 */
using System;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DormeVik.Extensions;
using DranoVex.Views;
using CollectionClass = DranoVex.Views.ClientImageCollection;
using WorkerClass = DormeVik.ClientImagesWorker;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extensions for DranoVex.Views.ClientImageCollection
    /// </summary>
    public static class ClientImageCollectionExtensions
    {
        public static void ReadItems(this CollectionClass collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections throw NotImplementedException after the READ event, so a listener
            // sees no closing NONE event for them.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }
            else
            {
                WorkerClass.GetClientImages(connectionInformation, collection);
            }
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

    }
}
