/*
 * Reads, clears and copies audit program files, following the same pattern as the audit program
 * extensions. Reading uses MenuItemWorker with a methodology for API connections and
 * AuditProgramsWorker otherwise. Deleting over the API and duplicating both load the items through
 * ReadItems first.
 */
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using CyraTor.Workers;

namespace DormeVik.Extensions
{
    public static class AuditProgramFileCollectionExtensions
    {
        public static void ReadItems(this AuditProgramFileCollection collection, ConnectionInformation connectionInformation = null, string methodology = "")
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // A null or empty methodology falls back to the company setting; only the API path
            // uses it.
            if (string.IsNullOrEmpty(methodology))
                methodology = DXD.CLIENT.COMPANY_SETTINGS.Methodology;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                MenuItemWorker.GetAuditProgramFileCollection(collection, methodology);
                return;
            }
            else
                AuditProgramsWorker.GetAuditProgramFiles(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DeleteAllItems(this AuditProgramFileCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // Over the API, the rows are read and then deleted item by item. On a database
            // connection, the table named from the collection type is emptied in one call.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));

            // The in-memory items are cleared on either path.
            collection.Items.Clear();
        }

        public static void DuplicateItems(this AuditProgramFileCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Reads from the source into this collection, then creates the same items at the
            // destination. With no arguments, both sides are the client's connection.
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
        }
    }
}
