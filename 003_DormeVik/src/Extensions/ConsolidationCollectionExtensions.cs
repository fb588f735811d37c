/*
 * Reads, clears and reshapes a ConsolidationCollection. ReadItems loads rows from the cloud on API
 * connections and from the company database otherwise. On the API path it also rebuilds the shared
 * holding-type dictionary from the items just read. DeleteAllItems removes stored rows and then
 * empties the in-memory list. The As... methods turn the items into lookups keyed by Client.
 */
using DranoVex.Views;
using DormeVik.Classes;
using System;
using DormeVik.Classes.Delegates;
using System.Collections.Generic;
using DranoVex.ToolClasses;
using CyraTor.Workers;
using CyraTor;

namespace DormeVik.Extensions
{
    public static class ConsolidationCollectionExtensions
    {
        public static void ReadItems(this ConsolidationCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                ConsolidationWorker.GetConsolidation(DXD.CLIENT.ConnectionInformation.CloudConnectionInformation, collection);
                // The holding-type lookup is refreshed only on this path, straight after the read,
                // so it reflects the data just loaded.
                DXC.DICTIONARIES.holdingTypeDictionary = collection.AsHoldingTypeDictionary();
                return;
            }
            else
            {
                CompanySetupWorker.GetCompanyConsolidation(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DeleteAllItems(this ConsolidationCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API deletion removes items one by one, so the collection is read first to learn
            // which items exist. Other connections clear the whole table named after the
            // collection type in one call.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(
                    connectionInformation,
                    DatabaseTools.GetTableName(collection.GetType())
                    );
            }

            // The in-memory list is emptied on both paths so that it matches the store after
            // deletion.
            collection.Items.Clear();
        }

        /// <summary>
        /// Maps each distinct Client to "h" when DefinedName starts with h or H, to "s" for any
        /// other non-blank name, and to an empty string when DefinedName is null or whitespace.
        /// Only the first item per client counts: items (A,"Holding") then (A,"Sub") give A→"h".
        /// </summary>
        public static Dictionary<string, string> AsHoldingTypeDictionary(this ConsolidationCollection collection)
        {
            var dictionary = new Dictionary<string, string>();

            if (collection.Items.Count > 0)
            {
                foreach (var item in collection.Items)
                {
                    if (!dictionary.ContainsKey(item.Client))
                    {
                        var holdingType = string.Empty;
                        if (!string.IsNullOrWhiteSpace(item.DefinedName))
                        {
                            if (item.DefinedName.ToLower().StartsWith("h"))
                            {
                                holdingType = "h";
                            }
                            else
                            {
                                holdingType = "s";
                            }
                        }

                        dictionary.Add(item.Client, holdingType);
                    }
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Keys items by Client. For a duplicate client the earlier item wins, and an empty
        /// collection yields an empty dictionary.
        /// </summary>
        public static Dictionary<string, ConsolidationItem> AsConsolidationDictionary(this ConsolidationCollection collection)
        {
            var dictionary = new Dictionary<string, ConsolidationItem>();

            if (collection.Items.Count > 0)
            {
                foreach (var item in collection.Items)
                {
                    if (!dictionary.ContainsKey(item.Client))
                    {
                        dictionary.Add(item.Client, item);
                    }
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Sets Selected on every item in place. No store is written.
        /// </summary>
        public static void SetAllAsSelected(this ConsolidationCollection collection)
        {
            foreach (var item in collection.Items)
            {
                item.Selected = true;
            }
        }
    }
}
