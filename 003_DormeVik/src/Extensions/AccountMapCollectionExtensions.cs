/*
 * Account-map collection helpers cover reading from a cloud API or a local database, clearing,
 * copying between connections, removing repeated maps, resolving category and type references, and
 * building lookups keyed by Map. The API path of ReadItems needs category and type collections and
 * defaults them to the shared ones in DXD.COLLECTIONS, while Fill reads its own from the
 * connection when none are given. The Map-keyed dictionaries keep only the first item for each
 * map, and AsMapDetailsDictionary builds on that to list lowercase descriptive text per map.
 */
using System.Collections.Generic;
using System.Linq;
using CyraTor.Workers;
using DormeVik.Classes;
using Delegates = DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;
using DranoVex.Views;
using DranoVex.Extensions;

namespace DormeVik.Extensions
{
    public static class AccountMapCollectionExtensions
    {
        public static void ReadItems(this AccountMapCollection collection, ConnectionInformation connectionInformation = null, CategoryCollection categoryCollection = null, TypeCollection typeCollection = null)
        {
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // The category and type collections are defaulted for every connection but passed on
            // only in the API branch; the database path through LookUpsWorker does not take them.
            if (categoryCollection == null)
                categoryCollection = DXD.COLLECTIONS.CategoryCollection;
            if (typeCollection == null)
                typeCollection = DXD.COLLECTIONS.TypeCollection;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                AccountMappingWorker.GetAccountMap(connectionInformation.CloudConnectionInformation, collection, categoryCollection, typeCollection);
            }
            else
            {
                LookUpsWorker.GetAccountMap(connectionInformation, collection);
            }
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
        public static void DeleteAllItems(this AccountMapCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // API stores are emptied item by item: the current items are read and each is deleted,
            // replacing whatever the collection held. Other connections clear the whole table
            // named for the collection's type in one call. Both paths end with an empty Items
            // list.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }
            collection.Items.Clear();
        }
        public static void DuplicateItems(this AccountMapCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, CategoryCollection categoryCollection = null, TypeCollection typeCollection = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            collection.ReadItems(sourceConnectionInformation, categoryCollection, typeCollection);
            // For an API destination, each item with a CategoryId takes its Category text from the
            // categoryCollection argument, matched by Id, before the items are created.
            if (destinationConnectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                foreach (var accountMapItem in collection.Items)
                {
                    if (!string.IsNullOrWhiteSpace(accountMapItem.CategoryId))
                        accountMapItem.Category = categoryCollection.Items.FirstOrDefault(x => x.Id == accountMapItem.CategoryId).Category;
                }
            }
            collection.CreateItems(destinationConnectionInformation, persistGUIDs);
        }
        /// <summary>
        /// Keeps the first item for each Map value and deletes every later repeat, e.g. maps A, B,
        /// A, A delete the third and fourth items. The deletions go through DeleteItems on a
        /// separate collection, so the repeats remain in this collection's Items.
        /// </summary>
        public static void DeleteDuplicateMaps(this AccountMapCollection collection, ConnectionInformation connectionInformation = null)
        {

            var maps = new List<string>();
            var deleteCollection = new AccountMapCollection();
            foreach (var accountMapItem in collection.Items)
            {
                if (!maps.Contains(accountMapItem.Map))
                {
                    maps.Add(accountMapItem.Map);
                }
                else
                {
                    deleteCollection.Items.Add(accountMapItem);
                }
            }
            deleteCollection.DeleteItems();
        }

        public static void Fill(this AccountMapCollection collection, ConnectionInformation connectionInformation = null, CategoryCollection categoryCollection = null, TypeCollection typeCollection = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (categoryCollection == null)
            {
                categoryCollection = new CategoryCollection();
                categoryCollection.ReadItems(connectionInformation);
            }
            if (typeCollection == null)
            {
                typeCollection = new TypeCollection();
                typeCollection.ReadItems(connectionInformation);
            }
            foreach (var item in collection.Items)
            {
                // Category lookup falls back from Id to CategorySeq to the first category, and
                // First throws when the category collection is empty. The matched category's name,
                // Seq and Id are then all copied onto the item so the three fields agree.
                var categoryItem = categoryCollection.Items.FirstOrDefault(x => x.Id == item.CategoryId);
                if (categoryItem == null)
                    categoryItem = categoryCollection.Items.FirstOrDefault(x => x.Seq == item.CategorySeq);
                if (categoryItem == null)
                    categoryItem = categoryCollection.Items.First();
                if (categoryItem != null)
                {
                    item.Category = categoryItem.Category;
                    item.CategorySeq = categoryItem.Seq;
                    item.CategoryId = categoryItem.Id;
                }
                // Types are matched by Id, then by Seq against the item's Type field, then the
                // first type. An empty type collection leaves the item's TypeId and Type
                // unchanged.
                var typeItem = typeCollection.Items.FirstOrDefault(x => x.Id == item.TypeId);
                if (typeItem == null)
                    typeItem = typeCollection.Items.FirstOrDefault(x => x.Seq == item.Type);
                if (typeItem == null)
                    typeItem = typeCollection.Items.FirstOrDefault();
                if (typeItem != null)
                {
                    item.TypeId = typeItem.Id;
                    item.Type = typeItem.Seq;
                }
            }
        }

        /// <summary>
        /// Later items whose Map is already present are skipped, so each key points at the first
        /// item carrying that map.
        /// </summary>
        public static Dictionary<string, AccountMapItem> AsMapDictionary(this AccountMapCollection collection)
        {
            var mapDictionary = new Dictionary<string, AccountMapItem>();
            foreach (AccountMapItem item in collection.Items)
            {
                if (!mapDictionary.ContainsKey(item.Map))
                {
                    mapDictionary.Add(item.Map, item);
                }
            }
            return mapDictionary;
        }

        /// <summary>
        /// The collection this is called on is not used. A fresh collection is read from the given
        /// connection, or from the client connection when it is null, and indexed the same way.
        /// </summary>
        public static Dictionary<string, AccountMapItem> AsMapDictionary(this AccountMapCollection collection, ConnectionInformation connectionInformation)
        {
            AccountMapCollection accountMapCollection = new AccountMapCollection();
            accountMapCollection.ReadItems(connectionInformation);
            var mapDictionary = new Dictionary<string, AccountMapItem>();
            foreach (AccountMapItem item in accountMapCollection.Items)
            {
                if (!mapDictionary.ContainsKey(item.Map))
                {
                    mapDictionary.Add(item.Map, item);
                }
            }
            return mapDictionary;
        }
        /// <summary>
        /// Each list holds the lowercased Details of the map's first item, plus its lowercased
        /// DisclosureDescription when that is non-empty and different. For example, Details "Cash"
        /// with disclosure "Bank" gives ["cash", "bank"], while disclosure "CASH" gives just
        /// ["cash"].
        /// </summary>
        public static Dictionary<string, List<string>> AsMapDetailsDictionary(this AccountMapCollection collection)
        {
            var mapDictionary = collection.AsMapDictionary();
            var mapDetailsDictionary = new Dictionary<string, List<string>>();
            foreach (var map in mapDictionary)
            {
                if (!mapDetailsDictionary.ContainsKey(map.Value.Map))
                {
                    mapDetailsDictionary.Add(map.Value.Map, new List<string>());
                }
                mapDetailsDictionary[map.Value.Map].Add(map.Value.Details.ToLower());
                if (!string.IsNullOrEmpty(map.Value.DisclosureDescription) && !mapDetailsDictionary[map.Value.Map].Contains(map.Value.DisclosureDescription.ToLower()))
                    mapDetailsDictionary[map.Value.Map].Add(map.Value.DisclosureDescription.ToLower());
            }
            return mapDetailsDictionary;
        }
    }
}
