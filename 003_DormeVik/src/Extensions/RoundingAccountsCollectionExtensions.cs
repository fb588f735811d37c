/*
 * Reads rounding accounts into the caller's collection through WarehouseWorker, between READ and
 * NONE progress events. A null connection falls back to the client's shared connection.
 */
using System;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class RoundingAccountsCollectionExtensions
    {
        public static void ReadItems(this RoundingAccountCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }
            else
            {
                // The worker takes the full connection and fills the collection in place.
                WarehouseWorker.GetRoundingAccounts(connectionInformation, collection);
            }

            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
