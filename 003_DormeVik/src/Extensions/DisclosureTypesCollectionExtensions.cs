/*
 * Loads, copies and indexes a DisclosureTypeCollection. ReadItems uses ClientWorker against the
 * cloud on API connections, picking a framework Id by lookup, and CompanySetupWorker otherwise.
 * DuplicateItems reads from a source connection and creates the same items on a destination. The
 * remaining methods look up between Id and DisclosureType text, keeping the first item when keys
 * repeat.
 */
using CyraTor;
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVik.Extensions
{
    public static class DisclosureTypesCollectionExtensions
    {
        public static void ReadItems(this DisclosureTypeCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // The lookup key is the company's Framework setting with a space plus the country
                // code removed: with code "XY", "Full XY" becomes "Full". That entry's Id, as
                // text, is passed to the worker. A key absent from FrameworkDictionary makes the
                // indexer throw KeyNotFoundException.
                ClientWorker.GetDisclosureTypes(connectionInformation.CloudConnectionInformation, collection, DXD.DICTIONARIES.FrameworkDictionary[DXD.CLIENT.COMPANY_SETTINGS.Framework.Replace(" " + DXC.VARIABLES.CountryCode, string.Empty)].Id.ToString());
            }
            else
            {
                CompanySetupWorker.GetDisclosureTypes(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DuplicateItems(
            this DisclosureTypeCollection collection,
            ConnectionInformation sourceConnectionInformation = null,
            ConnectionInformation destinationConnectionInformation = null,
            bool persistGUIDs = false
            )
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Both connections default to the client's current one, so with no arguments the items
            // are read and written back to the same store.
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs: persistGUIDs);

        }

        /// <summary>
        /// Returns the DisclosureType of the first item whose Id equals disclosureTypeId. It
        /// returns an empty string when nothing matches, including for an empty collection.
        /// </summary>
        public static string GetDisclosureTypeDescription(this DisclosureTypeCollection collection, string disclosureTypeId)
        {
            var matchingDisclosureTypes = collection.Items.Where(x => x.Id == disclosureTypeId).ToList();
            if (matchingDisclosureTypes.Count > 0)
            {
                return matchingDisclosureTypes[0].DisclosureType;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Maps Id to DisclosureType. A repeated Id keeps its first description.
        /// </summary>
        public static Dictionary<string, string> AsIdDictionary(this DisclosureTypeCollection collection)
        {
            var dictionary = new Dictionary<string, string>();

            foreach (var item in collection.Items)
            {
                if (!dictionary.ContainsKey(item.Id))
                {
                    dictionary.Add(item.Id, item.DisclosureType);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// The reverse of AsIdDictionary: maps DisclosureType to Id, keeping the first Id when two
        /// items share a description.
        /// </summary>
        public static Dictionary<string, string> AsDisclosureTypeDictionary(this DisclosureTypeCollection collection)
        {
            var dictionary = new Dictionary<string, string>();

            foreach (var item in collection.Items)
            {
                if (!dictionary.ContainsKey(item.DisclosureType))
                {
                    dictionary.Add(item.DisclosureType, item.Id);
                }
            }

            return dictionary;
        }
    }
}
