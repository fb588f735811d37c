/*
 * Reads adjustment types through the cloud journal-entry worker or the local AdjustmentsWorker,
 * depending on the connection type, with READ and NONE progress events around the read. The loaded
 * types can then be looked up by Id or by Description. GetAdjustmentTypeSeq and
 * GetAdjustmentTypeID map a description to a Seq or Id, returning -1 or an empty string when none
 * matches.
 */
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Views;
using System.Collections.Generic;

namespace DormeVik.Extensions
{
    public static class AdjustmentTypeCollectionExtensions
    {
        public static void ReadItems(this AdjustmentTypeCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // This API call receives only the collection, not the connection's cloud
                // information.
                CyraTor.Workers.JournalEntryWorker.GetAdjustmentTypes(collection);
            }
            else
            {
                AdjustmentsWorker.GetAdjustmentTypes(connectionInformation, collection);
            }
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
        #region Helper Functions

        /// <summary>
        /// Keeps the first type for each Id.
        /// </summary>
        public static Dictionary<string, AdjustmentTypeItem> AsIdDictionary(this AdjustmentTypeCollection collection)
        {
            var lookup = new Dictionary<string, AdjustmentTypeItem>();
            foreach (AdjustmentTypeItem item in collection.Items)
            {
                if (!lookup.ContainsKey(item.Id))
                {
                    lookup.Add(item.Id, item);
                }
            }
            return lookup;
        }
        /// <summary>
        /// Keys on the exact, case-sensitive Description, and the first type wins when descriptions
        /// repeat.
        /// </summary>
        public static Dictionary<string, AdjustmentTypeItem> AsDescriptionDictionary(this AdjustmentTypeCollection collection)
        {
            var lookup = new Dictionary<string, AdjustmentTypeItem>();
            foreach (AdjustmentTypeItem item in collection.Items)
            {
                if (!lookup.ContainsKey(item.Description))
                {
                    lookup.Add(item.Description, item);
                }
            }
            return lookup;
        }
        /// <summary>
        /// Rebuilds the description dictionary on every call, so code that looks up many
        /// descriptions can call AsDescriptionDictionary once and reuse it.
        /// </summary>
        public static int GetAdjustmentTypeSeq(this AdjustmentTypeCollection collection, string adjustmentType)
        {
            if (AsDescriptionDictionary(collection).TryGetValue(adjustmentType, out AdjustmentTypeItem item))
            {
                return item.Seq;
            }
            return -1;
        }
        public static string GetAdjustmentTypeID(this AdjustmentTypeCollection collection, string adjustmentType)
        {
            if (AsDescriptionDictionary(collection).TryGetValue(adjustmentType, out AdjustmentTypeItem item))
            {
                return item.Id;
            }
            return string.Empty;
        }

        #endregion

    }
}
