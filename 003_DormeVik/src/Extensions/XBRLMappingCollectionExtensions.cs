/*
 * Loads XBRL mappings, links them to their tags and reshapes them into lookup dictionaries.
 * ReadItems takes the mappings either from the cloud worker, which also receives the optional tag
 * collection, or from the database. It then attaches each mapping to the tag with the same Tag
 * name and normalises its ConsolidationMember. DeleteAllItems removes the stored mappings and
 * empties the in-memory list. AsTagDictionary groups mappings by tag name, and
 * AsMappedToDictionary indexes them by row GUID, tag or named range as FULL, START or END entries.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;

namespace DormeVik.Extensions
{
    public static class XBRLMappingCollectionExtensions
    {
        public static void ReadItems(this XBRLMappingCollection collection, ConnectionInformation connectionInformation = null, XBRLTagCollection xBRLTagCollection = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if Cloud API
	        if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
	        {
				// The cloud path uses CloudConnectionInformation and passes the tag collection
				// along even when it is null.
				CyraTor.Workers.XBRLWorker.GetXBRLTags(connectionInformation.CloudConnectionInformation, xBRLTagCollection, collection);
	        }
			else
			{
				XBRLWorker.GetXBRLMapping(connectionInformation, collection);
			}

			//Add to tag collection if defined
			if (xBRLTagCollection != null)
            {
                // Lookup is by Tag alone, so when two tags share a name under different prefixes,
                // every mapping attaches to the first of them in the tag collection.
                Dictionary<string, XBRLTagItem> dictionary = XBRLTagsCollectionExtensions.AsTagDictionary(xBRLTagCollection);
                
                foreach (XBRLMappingItem item in collection.Items)
                {
                    // Mappings with no matching tag stay unlinked, with XbrlTagId and XBRLTagItem
                    // untouched.
                    if (dictionary.ContainsKey(item.Tag))
                    {
                        dictionary[item.Tag].xbrlMappings.Items.Add(item);
                        item.XbrlTagId = dictionary[item.Tag].Id;
                        item.XBRLTagItem = dictionary[item.Tag];
                    }
                }
            }

            // Runs after both paths, so every loaded mapping ends with SeparateMember or
            // ConsolidatedMember.
            RefreshConsolidationMember(collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DeleteAllItems(this XBRLMappingCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if Cloud API
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
                // Cloud deletion works item by item, so the mappings are read first, without a tag
                // collection, to know what to delete.
                ReadItems(collection, connectionInformation);
                collection.DeleteItems(connectionInformation);
			}
			else
			{
                // The database path removes every row of the table mapped to the collection's type
                // in one call, without loading items.
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
			}

			collection.Items.Clear();
        }

        /// <summary>
        /// Groups mappings by Tag, keeping collection order within each list; prefixes are ignored,
        /// so ifrs:Revenue and us:Revenue share one list.
        /// </summary>
        public static Dictionary<string,List<XBRLMappingItem>> AsTagDictionary(this XBRLMappingCollection collection)
        {
            Dictionary<string, List<XBRLMappingItem>> dictionary = new Dictionary<string, List<XBRLMappingItem>>();

            foreach (XBRLMappingItem item in collection.Items)
            {
                string key = item.Tag;

                if(!dictionary.ContainsKey(key))
                    dictionary.Add(key, new List<XBRLMappingItem>());

                dictionary[key].Add(item);
            }

            return dictionary;
		}

        public static Dictionary<string, List<XBRLMappingClass>> AsMappedToDictionary(this XBRLMappingCollection collection, string framework)
        {
            Dictionary<string, List<XBRLMappingClass>> dictionary = new Dictionary<string, List<XBRLMappingClass>>();

            foreach (XBRLMappingItem item in collection.Items)
            {
                // The prefixed name goes into each entry, while the dictionary key depends on
                // where the mapping is placed.
                string key = $"{item.Prefix}:{item.Tag}";
                EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidation = EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER;

				// Only the exact, case-sensitive value SeparateMember selects SEPARATE_MEMBER;
				// anything else counts as consolidated.
				if (item.ConsolidationMember.Equals("SeparateMember"))
                {
                    consolidation = EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER;
                }

                // With no row GUIDs, the mapping is keyed by Tag when it has an ExplicitValue and
                // by NamedRange otherwise; with neither, it is left out.
                if (string.IsNullOrEmpty(item.StartRowGUID) && string.IsNullOrEmpty(item.EndRowGUID))
                {
                    if (!String.IsNullOrEmpty(item.ExplicitValue))
                    {
                        if (!dictionary.ContainsKey(item.Tag))
                            dictionary.Add(item.Tag, new List<XBRLMappingClass>());

                        dictionary[item.Tag].Add(new XBRLMappingClass(EnumsClass.XBRL_MAP_TYPES.FULL, consolidation, key, item.StartRowGUID, item.StartColumnIndex, item.ExplicitValue, item.NamedRange, item.FootNote));
                    }
                    else if (!string.IsNullOrEmpty(item.NamedRange))
                    {
                        if (!dictionary.ContainsKey(item.NamedRange))
                            dictionary.Add(item.NamedRange, new List<XBRLMappingClass>());

                        dictionary[item.NamedRange].Add(new XBRLMappingClass(EnumsClass.XBRL_MAP_TYPES.FULL, consolidation, key, item.StartRowGUID, item.StartColumnIndex, item.ExplicitValue, item.NamedRange, item.FootNote));
                    }
                }
                else if (item.StartRowGUID == item.EndRowGUID)
                {
                    // A mapping that starts and ends on the same row gives one FULL entry under
                    // that row GUID.
                    if (!dictionary.ContainsKey(item.StartRowGUID))
                        dictionary.Add(item.StartRowGUID, new List<XBRLMappingClass>());

                    dictionary[item.StartRowGUID].Add(new XBRLMappingClass(EnumsClass.XBRL_MAP_TYPES.FULL, consolidation, key, item.StartRowGUID, item.StartColumnIndex, item.ExplicitValue, item.NamedRange, item.FootNote));
                }
                else
                {
                    // A span over two rows gives a START entry under the start row and an END
                    // entry under the end row, both carrying the same key and columns. For
                    // example, StartRowGUID A and EndRowGUID B put START in list A and END in list
                    // B.
                    if (!dictionary.ContainsKey(item.StartRowGUID))
                        dictionary.Add(item.StartRowGUID, new List<XBRLMappingClass>());

                    dictionary[item.StartRowGUID].Add(new XBRLMappingClass(EnumsClass.XBRL_MAP_TYPES.START, consolidation, key, item.StartRowGUID, item.EndRowGUID, item.StartColumnIndex, item.EndColumnIndex, item.ExplicitValue, item.NamedRange, item.FootNote));

                    if (!dictionary.ContainsKey(item.EndRowGUID))
                        dictionary.Add(item.EndRowGUID, new List<XBRLMappingClass>());

                    dictionary[item.EndRowGUID].Add(new XBRLMappingClass(EnumsClass.XBRL_MAP_TYPES.END, consolidation, key, item.StartRowGUID, item.EndRowGUID, item.StartColumnIndex, item.EndColumnIndex, item.ExplicitValue, item.NamedRange, item.FootNote));
                }
            }

            return dictionary;
        }

		public static void RefreshConsolidationMember(this XBRLMappingCollection collection)
		{
			foreach (XBRLMappingItem item in collection.Items)
			{
				// Any value other than exactly SeparateMember is overwritten with
				// ConsolidatedMember; a null value makes Equals throw.
				if (!item.ConsolidationMember.Equals("SeparateMember"))
				{
					item.ConsolidationMember = "ConsolidatedMember";
				}
			}
		}
	}
}
