/*
 * Loads the account-map conversion collection through AFSPlusWorker from a non-API connection,
 * announcing READ before the load and NONE after it through the shared collection progress
 * delegate.
 */
using System;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using Delegates = DormeVik.Classes.Delegates;

namespace DormeVik.Extensions
{
    public static class AccountMapConversionExtensions
    {
        public static void ReadItems(this AccountMapConversionCollection collection, ConnectionInformation connectionInformation = null)
        {
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // API connections throw after READ is emitted, so that call never reports NONE.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new NotImplementedException();
            AFSPlusWorker.GetAccountMapConversion(connectionInformation, collection);
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
