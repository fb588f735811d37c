/*
 * Fills a RiskCollection in place through RACWorker when the connection is not an API connection.
 * ReadItems loads risks between READ and NONE progress events. ReadOverallItems loads overall
 * risks through a separate worker call and emits no progress events.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System;

using DranoVex.ToolClasses;

namespace DormeVik.Extensions
{
    public static class RisksCollectionExtensions
    {
        #region "Read"

        /// <summary>
        /// A null connection falls back to the client's shared connection before the type check.
        /// </summary>
        public static void ReadItems(this RiskCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }
            else
            {
                // RACWorker receives the caller's collection and fills it in place.
                RACWorker.GetRisks(connectionInformation, collection);
            }
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Uses the same connection defaulting as ReadItems, but fills the collection from
        /// GetOverAllRisks and emits no progress events.
        /// </summary>
        public static void ReadOverallItems(this RiskCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }
            else
            {
                RACWorker.GetOverAllRisks(connectionInformation, collection);
            }
        }


        #endregion
    }
}
