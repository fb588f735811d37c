/*
 * Reads AFS notes, copies them between connections and indexes them for lookup. ReadItems wraps
 * the load in READ and NONE progress events and loads only from non-API connections.
 * DuplicateItems reuses ReadItems on the source and then CreateItems on the destination.
 * AsAFSNotesDictionary joins the loaded notes to an AFS trigger collection by matching each note's
 * AFSTriggerSeq to a trigger's Seq.
 */
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using Delegates = DormeVik.Classes.Delegates;
using System.Collections.Generic;
using DranoVex.Extensions;

namespace DormeVik.Extensions
{
    public static class AFSNoteCollectionExtensions
    {
        public static void ReadItems(this AFSNoteCollection collection, ConnectionInformation connectionInformation = null)
        {
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // For an API connection nothing is loaded, yet both progress events still fire and the
            // collection keeps whatever items it already held.
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
                AFSPlusWorker.GetAFSNotes(connectionInformation, collection);
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
        /// <summary>
        /// Both connections fall back to the shared client connection, so a call with no arguments
        /// reads from and writes back to the same connection.
        /// </summary>
        public static void DuplicateItems(this AFSNoteCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs);
        }
        public static Dictionary<string, AFSNoteIndexClass> AsAFSNotesDictionary(this AFSNoteCollection collection, AFSTriggerCollection aFSTriggerCollection)
        {
            Dictionary<string, AFSNoteIndexClass> dictionary = new Dictionary<string, AFSNoteIndexClass>();
            foreach (AFSNoteItem item in collection.Items)
            {
                // Notes are grouped by worksheet and row, e.g. Worksheet "WS1" with RowGUID "r7"
                // gives "WS1|r7". When several notes share a key, the last one's Overridden value
                // is kept.
                string key = item.Worksheet + "|" + item.RowGUID;
                if (!dictionary.TryGetValue(key, out AFSNoteIndexClass value))
                    dictionary.Add(key, value = new AFSNoteIndexClass());
                value.Overridden = item.Overridden;
                foreach (AFSTriggerItem triggerItem in aFSTriggerCollection.Items)
                {
                    if (item.AFSTriggerSeq == triggerItem.Seq)
                    {
                        string triggerKey = triggerItem.Worksheet + "|" + triggerItem.RowGUID;
                        // Each note scans every trigger. Only the first matching trigger per
                        // worksheet-and-row key is added, and an empty PreviousValue leaves the
                        // new index at its default.
                        if (!value.TriggersDictionary.ContainsKey(triggerKey))
                        {
                            value.TriggersDictionary.Add(triggerKey, new AFSTriggerIndexClass());
                            if(!string.IsNullOrEmpty(triggerItem.PreviousValue))
                                value.TriggersDictionary[triggerKey].PreviousValue = triggerItem.PreviousValue;
                        }
                    }
                }
            }
            return dictionary;
        }
    }
}
