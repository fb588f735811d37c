/*
 * Reads AFS triggers, copies them between connections and indexes them by worksheet and row
 * together with their linked notes. ReadItems loads through AFSPlusWorker only for non-API
 * connections and brackets the work with READ and NONE progress events. DuplicateItems chains
 * ReadItems on the source to CreateItems on the destination. AsAFSTriggersDictionary mirrors the
 * note index: it attaches to each trigger key the notes whose AFSTriggerSeq equals the trigger's
 * Seq.
 */
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using Delegates = DormeVik.Classes.Delegates;
using System.Collections.Generic;

namespace DormeVik.Extensions
{
    public static class AFSTriggerCollectionExtensions
    {
        public static void ReadItems(this AFSTriggerCollection collection, ConnectionInformation connectionInformation = null)
        {
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // Assigning a new collection only rebinds the local parameter, so for API connections
            // the caller's collection is left as it was and nothing is loaded.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                collection = new AFSTriggerCollection();
            else
                AFSPlusWorker.GetAFSTriggers(connectionInformation, collection);
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
        public static void DuplicateItems(this AFSTriggerCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs);
        }
        public static Dictionary<string, AFSTriggerIndexClass> AsAFSTriggersDictionary(this AFSTriggerCollection collection, AFSNoteCollection aFSNoteCollection)
        {
            Dictionary<string, AFSTriggerIndexClass> dictionary = new Dictionary<string, AFSTriggerIndexClass>();
            foreach (AFSTriggerItem item in collection.Items)
            {
                // Keys take the form Worksheet|RowGUID. When triggers share a key, a later
                // non-empty PreviousValue replaces an earlier one, while empty values never clear
                // it.
                string key = item.Worksheet + "|" + item.RowGUID;
                if (!dictionary.TryGetValue(key, out AFSTriggerIndexClass value))
                    dictionary.Add(key, value = new AFSTriggerIndexClass());
                if (!string.IsNullOrEmpty(item.PreviousValue))
                    value.PreviousValue = item.PreviousValue;
                foreach (AFSNoteItem noteItem in aFSNoteCollection.Items)
                {
                    if (noteItem.AFSTriggerSeq == item.Seq)
                    {
                        string noteKey = noteItem.Worksheet + "|" + noteItem.RowGUID;
                        // Under a trigger, the first note for each worksheet-and-row key sets
                        // Overridden; later notes with the same key are ignored.
                        if (!value.NotesDictionary.TryGetValue(noteKey, out AFSNoteIndexClass value2))
                        {
                            value.NotesDictionary.Add(noteKey, value2 = new AFSNoteIndexClass());
                            value2.Overridden = noteItem.Overridden;
                        }
                    }
                }
            }
            return dictionary;
        }
    }
}
