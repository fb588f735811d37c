/*
 * Extension methods that load, clear, copy and swap the category lookup list, choosing per call
 * between a cloud API path and a direct database path based on the connection's ConnectionType.
 * When no connection is passed, each method falls back to the client's default connection.
 * ReadItems is the shared first step: DeleteAllItems, DuplicateItems and ReplaceItems all call it
 * to fill the collection before writing elsewhere. ReadItems brackets its work with READ and NONE
 * progress events keyed by the collection's type name.
 */
using System.Linq;
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DormeVik.Extensions;
using DranoVex.Views;
using LookupsCollection = DranoVex.Views.CategoryCollection;
using LookupsItem = DranoVex.Views.CategoryItem;
using WorkerClass = CyraTor.Workers.LookupWorker;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extensions for DranoVex.Views.CategoryCollection
    /// </summary>
    public static class CategoryCollectionExtensions
    {
        public static void ReadItems(this LookupsCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections read through the cloud worker using only the
            // CloudConnectionInformation part, while every other connection type reads through the
            // database lookups worker.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                WorkerClass.GetCategories(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                LookUpsWorker.GetCategories(connectionInformation, collection);
            }
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

        }

        public static void DeleteAllItems(this LookupsCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // On the API path items are deleted one by one, so the collection is first filled to
            // know which items exist; on the database path the whole table, whose name is derived
            // from the collection type, is emptied in one call.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems<LookupsItem>(connectionInformation);
            }
            else
            {
                var tablename = DranoVex.ToolClasses.DatabaseTools.GetTableName(collection.GetType());
                BaseWorker.DeleteAllRows(connectionInformation, tablename);
            }
            // Clearing the in-memory list afterwards keeps it matching the now-empty store on both
            // paths.
            collection.Items.Clear();
        }

        public static void DuplicateItems(this LookupsCollection collection, ConnectionInformation sourceConnectionInformation = null,
                            ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {

            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // Items are read from the source and then created at the destination; persistGUIDs and
            // the final false are passed through to CreateItems unchanged.
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems<LookupsItem>(destinationConnectionInformation, persistGUIDs, false);
        }

        public static void ReplaceItems(this LookupsCollection collection,
                        ConnectionInformation ToConnectionInformation, ConnectionInformation FromConnectionInformation)
        {
            collection.Items.Clear();
            collection.ReadItems(ToConnectionInformation);
            var FromCollection = new LookupsCollection();
            FromCollection.ReadItems(FromConnectionInformation);
            // For each destination item, the first source item with the same Category takes over
            // its Id, e.g. destination Tax with Id 7 and source Tax with Id 3 gives the source
            // item Id 7; source items with no match keep their own Id.
            foreach (var item in collection.Items)
            {
                var match = FromCollection.Items.Where(x => x.Category == item.Category).ToList();
                if (match.Count > 0)
                    match[0].Id = item.Id;
            }
            // Every destination item is deleted before the source items are created with
            // persistGUIDs set to true, and the collection then holds the source list.
            collection.DeleteItems<LookupsItem>(ToConnectionInformation);
            FromCollection.CreateItems<LookupsItem>(ToConnectionInformation, true, false);
            collection.Items = FromCollection.Items;

        }



    }



}
