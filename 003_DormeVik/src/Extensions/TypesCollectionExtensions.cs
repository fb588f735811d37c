/*
 * Extension methods read type lookups and index them. An API connection uses
 * TrialBalanceEntryWorker, and a database connection uses LookUpsWorker. Two helpers index the
 * loaded items, one by Id and one from Seq to Description.
 */
using System.Collections.Generic;
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class TypesCollectionExtensions
    {
        #region "Read"

        /// <summary>
        /// Emits READ and NONE around the load. A null connection falls back to the client's shared
        /// connection.
        /// </summary>
        public static void ReadItems(this TypeCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // The API worker is called with only the collection. No connection details are
                // passed to it.
                TrialBalanceEntryWorker.GetTypes(collection);
            }
            else
            {
                LookUpsWorker.GetTypes(connectionInformation, collection);
            }
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion

        #region "Transform"

        /// <summary>
        /// The first item per Id is kept, and later duplicates are ignored.
        /// </summary>
        public static Dictionary<string, TypeItem> AsIdDictionary(this TypeCollection collection)
        {
            var dictionary = new Dictionary<string, TypeItem>();

            foreach (var item in collection.Items)
            {
                if (!dictionary.ContainsKey(item.Id))
                {
                    dictionary.Add(item.Id, item);
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Maps each Seq to its Description. On a repeated Seq, the first item's description is
        /// kept.
        /// </summary>
        public static Dictionary<int, string> AsDescriptionDictionary(this TypeCollection collection)
        {
            var dictionary = new Dictionary<int, string>();
            foreach (var item in collection.Items)
            {
                if (!dictionary.ContainsKey(item.Seq))
                {
                    dictionary.Add(item.Seq, item.Description);
                }
            }
            return dictionary;
        }

        #endregion
    }
}
