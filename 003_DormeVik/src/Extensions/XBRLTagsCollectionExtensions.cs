/*
 * Loads XBRL tags, copies or deletes them in bulk, and keeps each tag's display fields in step.
 * Reading goes either to the cloud worker, which fills tags and mappings together, or to the
 * database, where mappings are then read separately and linked onto the tags. The plain ReadItems
 * also recomputes auto-mapped flags and indented labels. RefreshContextandRowOrders overwrites
 * order, indentation and label for one chosen context. The dictionary builders key tags by
 * prefixed or bare name, and the id helpers assign fresh ids, with mappings pointing at their
 * parent tag.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DormeVik.Extensions
{
    public static class XBRLTagsCollectionExtensions
    {
        public static void ReadItems(this XBRLTagCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if Cloud API
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				// The cloud read goes through the overload below with a throwaway mapping
				// collection; that nested call emits its own READ and NONE before this method
				// finishes.
				collection.ReadItems(new XBRLMappingCollection(), connectionInformation);
			}
			else
			{
				XBRLWorker.GetXBRLTags(connectionInformation, collection);
			}

			// Runs on both paths; the mapping-aware overload below skips this, so its callers get
			// no auto-mapped flags or indented labels from the read.
			collection.RefreshAutoMapped();
            collection.RefreshIndentedLabels();

			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

		public static void ReadItems(this XBRLTagCollection collection, XBRLMappingCollection xBRLMappingCollection, ConnectionInformation connectionInformation = null)
		{
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

			connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

			//Check if Cloud API
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				CyraTor.Workers.XBRLWorker.GetXBRLTags(connectionInformation.CloudConnectionInformation, collection, xBRLMappingCollection);
			}
			else
			{
				XBRLWorker.GetXBRLTags(connectionInformation, collection);

                // The parameter is replaced here, so in the database path the mappings reach
                // callers through each tag's xbrlMappings, not through the argument.
                xBRLMappingCollection = new XBRLMappingCollection();
                // Passing the tags makes the mapping read link each mapping onto its matching tag.
                xBRLMappingCollection.ReadItems(connectionInformation, collection);
            }

			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}

		public static void DuplicateItems(this XBRLTagCollection collection, XBRLMappingCollection xBRLMappingCollection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
		{
			sourceConnectionInformation = sourceConnectionInformation != null ? sourceConnectionInformation : DXD.CLIENT.ConnectionInformation;

            // Source and destination both default to the client connection, so with neither given,
            // items are read from and written to the same place.
            collection.ReadItems(xBRLMappingCollection, sourceConnectionInformation);

            destinationConnectionInformation = destinationConnectionInformation != null ? destinationConnectionInformation : DXD.CLIENT.ConnectionInformation;

			// Tags are created before mappings, and persistGUIDs goes to both creates.
			collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
			xBRLMappingCollection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
		}

		public static void DeleteAllItems(this XBRLTagCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if Cloud API
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // Cloud deletion works item by item, so the tags are loaded first, which also
                // recomputes their flags and labels.
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                // The database path clears the whole table mapped to the collection type without
                // loading it.
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }

            collection.Items.Clear();
        }

        /// <summary>
        /// Returns "x:y" named tag dictionary from defined collection.
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static Dictionary<string, XBRLTagItem> AsPrefixTagDictionary(this XBRLTagCollection collection)
        {
            Dictionary<string, XBRLTagItem> dictionary = new Dictionary<string, XBRLTagItem>();

            foreach (XBRLTagItem item in collection.Items)
            {
                // Prefix ifrs and tag Revenue give the key ifrs:Revenue; on a duplicate key the
                // first item is kept.
                string key = $"{item.Prefix}:{item.Tag}";

                if (!dictionary.ContainsKey(key))
                    dictionary.Add(key, item);
            }

            return dictionary;
        }

        /// <summary>
        /// Returns "y" named tag dictionary from defined collection.
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static Dictionary<string, XBRLTagItem> AsTagDictionary(this XBRLTagCollection collection)
        {
            Dictionary<string, XBRLTagItem> dictionary = new Dictionary<string, XBRLTagItem>();

            foreach (XBRLTagItem item in collection.Items)
            {
                // The prefix is dropped, so tags with the same name under different prefixes
                // collapse to the first one.
                string key = item.Tag;

                if (!dictionary.ContainsKey(key))
                    dictionary.Add(key, item);
            }

            return dictionary;
        }

        public static void RefreshContextandRowOrders(this XBRLTagCollection collection, XBRLTagContextCollection tagContextCollection, string context)
        {
            // Every tag is reset first, so tags not listed for the context end with RowOrder 0,
            // Indentation 0, an empty Context and an unindented label.
            foreach (XBRLTagItem item in collection.Items)
            {
                item.RowOrder = 0;
                item.Indentation = 0;
                item.Context = string.Empty;
                item.IndentedLabel = item.Label;
            }

            // Context names match case-insensitively under the current culture.
            List<XBRLTagContextItem> tagContextItemList = tagContextCollection.Items.Where(x => x.Context.Equals(context, StringComparison.CurrentCultureIgnoreCase)).ToList();
            Dictionary<string, XBRLTagItem> tagDictionary = collection.AsPrefixTagDictionary();

            foreach (XBRLTagContextItem item in tagContextItemList)
            {
                string key = $"{item.Prefix}:{item.Tag}";

                // Context entries with no matching prefixed tag are ignored; if two entries share
                // a key, the later one wins.
                if(tagDictionary.ContainsKey(key))
                {
                    tagDictionary[key].Context = context;
                    tagDictionary[key].RowOrder = item.RowOrder;
                    tagDictionary[key].Indentation = item.Indentation;
                    tagDictionary[key].RefreshIndentedLabel();
                }
            }
        }

        public static void RefreshAutoMapped(this XBRLTagCollection collection)
        {
            foreach (XBRLTagItem item in collection.Items)
            {
                // Membership is tested on the bare Tag, so the prefix plays no part.
                item.AutoMapped = DXD.LISTS.XBRLAutoMapTags.Contains(item.Tag);
            }
        }

        public static void RefreshIndentedLabels(this XBRLTagCollection collection)
        {
            foreach (XBRLTagItem item in collection.Items)
            {
                item.RefreshIndentedLabel();
            }
        }

        /// <summary>
        /// Works on any BaseCollection, not only tags, calling GenerateId on each item in order.
        /// </summary>
        public static void GenerateIds<T>(this BaseCollection<T> collection) where T : BaseItem
        {
            foreach (T item in collection.Items)
            {
                item.GenerateId();
            }
        }

        internal static void SetRelationshipIds(this XBRLTagCollection collection)
        {
            foreach (XBRLTagItem item in collection.Items)
            {
                // Only mappings attached to a tag's xbrlMappings are touched. Each takes its
                // parent's current Id before getting its own new id, so regenerating tag ids
                // afterwards would leave mappings pointing at the old ones.
                foreach (XBRLMappingItem mapping in item.xbrlMappings.Items)
                {
                    mapping.XbrlTagId = item.Id;
                    mapping.GenerateId();
                }
            }
        }
    }
}
