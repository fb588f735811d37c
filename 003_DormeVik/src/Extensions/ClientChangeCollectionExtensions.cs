/*
 * Reads client change records through the client change worker, with three overloads: changes for
 * a license since a given time, all changes for a license, and all changes. Each falls back to the
 * client's default connection when none is passed.
 */
using System;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using CollectionClass = DranoVex.Views.ClientChangeCollection;
using WorkerClass = DormeVik.ClientChangeWorker;

namespace DormeVik.Extensions
{
    public static class ClientChangeCollectionExtensions
    {
        public static void ReadItems(this CollectionClass collection, string licenseCode,  DateTime? sinceDateTime, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // Only this overload emits progress events and throws on an API connection, after the
            // READ event is already sent; the other two overloads do nothing at all for API
            // connections and leave the collection as it was.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }
            else
            {
                // A null sinceDateTime becomes DateTime.MinValue, so the earliest possible time is
                // passed as the lower bound.
                WorkerClass.GetClientChangesSince(connectionInformation, collection, licenseCode, sinceDateTime ?? DateTime.MinValue);
            }
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

        }

        public static void ReadItems(this CollectionClass collection, string licenseCode, ConnectionInformation connectionInformation = null)
        {

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                WorkerClass.GetClientChanges(connectionInformation, collection, licenseCode);

            }

        }

        public static void ReadItems(this CollectionClass collection,  ConnectionInformation connectionInformation = null)
        {

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                WorkerClass.GetClientChanges(connectionInformation, collection);

            }

        }


    }
}
