/*
 * Reads, clears, copies and indexes the audit program collection. Reading picks its source by
 * connection type: API connections go through MenuItemWorker filtered by a methodology, and others
 * go through AuditProgramsWorker. DeleteAllItems and DuplicateItems both build on ReadItems. The
 * two dictionary helpers key the loaded items by Id or by AuditProgram.
 */
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System.Collections.Generic;
using CyraTor.Workers;

namespace DormeVik.Extensions
{
    public static class AuditProgramCollectionExtensions
    {
        public static void ReadItems(this AuditProgramCollection collection, ConnectionInformation connectionInformation = null, string methodology = "")
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // A null or empty methodology falls back to the company setting; only the API path
            // uses it.
            if (string.IsNullOrEmpty(methodology))
                methodology = DXD.CLIENT.COMPANY_SETTINGS.Methodology;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                MenuItemWorker.GetAuditProgramCollection(collection, methodology);
                return;
            }
            else
                AuditProgramsWorker.GetAuditPrograms(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DeleteAllItems(this AuditProgramCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // Over the API, the rows are first read into this collection and then deleted item by
            // item. On a database connection, the whole table named for the collection type is
            // emptied in one call.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));

            // The in-memory items are cleared on both paths, so the collection matches the emptied
            // store.
            collection.Items.Clear();
        }

        public static void DuplicateItems(this AuditProgramCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Reads from the source into this same collection, then creates those items at the
            // destination. With both arguments null, source and destination are the client's own
            // connection.
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
        }

        public static Dictionary<string, AuditProgramItem> AsIdDictionary(this AuditProgramCollection collection)
        {
            Dictionary<string, AuditProgramItem> ret = new Dictionary<string, AuditProgramItem>();

            // Keeps the first item for each Id and drops later items with the same Id. A null Id
            // makes ContainsKey throw.
            foreach (AuditProgramItem item in collection.Items)
                if (!ret.ContainsKey(item.Id))
                    ret.Add(item.Id, item);

            return ret;
        }

        public static Dictionary<string, AuditProgramItem> AsAuditProgramDictionary(this AuditProgramCollection collection)
        {
            Dictionary<string, AuditProgramItem> ret = new Dictionary<string, AuditProgramItem>();

            // Same first-wins rule, keyed by AuditProgram instead of Id.
            foreach (AuditProgramItem item in collection.Items)
                if (!ret.ContainsKey(item.AuditProgram))
                    ret.Add(item.AuditProgram, item);

            return ret;
        }
    }
}
