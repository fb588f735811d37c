/*
 * Extension methods read, delete and copy tick mark collections, choosing TrialBalanceEntryWorker
 * for API connections and LookUpsWorker for database connections. Two helpers turn the loaded
 * marks into integer-keyed lookups. One is keyed by sequence shifted by one, with key 1
 * guaranteed. The other is keyed by zero-based position in Items.
 */
using System.Collections.Generic;
using CyraTor.Workers;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class TickMarksCollectionExtensions
    {
        #region "Read"

        /// <summary>
        /// Fills the caller's collection between READ and NONE progress events. The API worker
        /// receives only the cloud part of the connection.
        /// </summary>
        public static void ReadItems(this TickMarkCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                TrialBalanceEntryWorker.GetTickMarks(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                LookUpsWorker.GetTickMarks(connectionInformation, collection);
            }


            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion

        #region "Delete"

        /// <summary>
        /// With an API connection, marks are read first so that DeleteItems can remove them. A
        /// database connection drops all rows of the mapped table. Items is cleared afterwards.
        /// </summary>
        public static void DeleteAllItems(this TickMarkCollection collection, ConnectionInformation connectionInformation = null)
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

        #region "Duplicate"

        /// <summary>
        /// Both connections default to the client's shared connection.
        /// </summary>
        public static void DuplicateItems(this TickMarkCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Reading first is required, because CreateItems copies whatever the collection holds.
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
        }

        #endregion

        #region "Transform"

        /// <summary>
        /// Keys are Seq + 1, so Seq 0 maps to key 1 and Seq 4 to key 5. The first mark for a key
        /// wins.
        /// </summary>
        public static Dictionary<int, string> GetTickMarksDictionary(this TickMarkCollection collection)
        {
            var dictionary = new Dictionary<int, string>();

            foreach (var item in collection.Items)
            {
                if (!dictionary.ContainsKey(item.Seq + 1))
                {
                    dictionary.Add(item.Seq + 1, item.TickMark);
                }
            }
            // If no mark had Seq 0, key 1 is filled with an empty string, so lookups of key 1
            // always succeed.
            if (!dictionary.ContainsKey(1))
            {
                dictionary.Add(1, string.Empty);
            }
            return dictionary;
        }

        /// <summary>
        /// Keys are positions in Items order. For three marks the keys are 0, 1 and 2, each mapped
        /// to that item's TickMark.
        /// </summary>
        public static Dictionary<int, string> GetTickMarksIndexDictionary(this TickMarkCollection collection)
        {
            var dictionary = new Dictionary<int, string>();

            var i = 0;
            foreach (var item in collection.Items)
            {
                if (!dictionary.ContainsKey(i))
                {
                    dictionary.Add(i, item.TickMark);
                }
                i++;
            }
            return dictionary;
        }

        #endregion
    }
}
