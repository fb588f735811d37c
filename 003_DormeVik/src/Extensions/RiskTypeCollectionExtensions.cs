/*
 * Extension methods read, delete and index risk type collections. The connection type chooses a
 * cloud worker that takes CloudConnectionInformation, or a database worker that takes the full
 * connection. Reads fill the caller's collection in place between READ and NONE progress events.
 * AsIdDictionary gives id lookup for code that needs it.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System.Collections.Generic;
using CyraTor.Workers;
using DranoVex.ToolClasses;

namespace DormeVik.Extensions
{
    public static class RiskTypeCollectionExtensions
    {
        #region "Read"

        /// <summary>
        /// A null connection falls back to the client's shared connection. The worker fills the
        /// collection passed in.
        /// </summary>
        public static void ReadItems(this RiskTypeCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                CyraTor.Workers.ElectronicReviewWorker.GetRiskTypes(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                ElectronicReviewWorker.GetRiskTypes(connectionInformation, collection);
            }
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion

        #region "Delete"

        /// <summary>
        /// With an API connection, items must be read first so that DeleteItems has something to
        /// delete. A database connection removes all rows of the type's table directly. In both
        /// cases Items is emptied afterwards, without progress events.
        /// </summary>
        public static void DeleteAllItems(this RiskTypeCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                //read the items first
                collection.ReadItems(connectionInformation);

                //now delete them
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                //delete all rows
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }

            //clear the items from the collection
            collection.Items.Clear();
        }

        #endregion

        #region "Transform"

        /// <summary>
        /// Only the first item for each Id is kept. Later duplicates are skipped, so no exception
        /// is raised.
        /// </summary>
        public static Dictionary<string, RiskTypeItem> AsIdDictionary(this RiskTypeCollection collection)
        {
            var dictionary = new Dictionary<string, RiskTypeItem>();

            foreach (var item in collection.Items)
            {
                if (!dictionary.ContainsKey(item.Id))
                {
                    dictionary.Add(item.Id, item);
                }
            }
            return dictionary;
        }

        #endregion

    }
}
