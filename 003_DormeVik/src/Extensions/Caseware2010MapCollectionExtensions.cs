using System.Collections.Generic;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extensions for DranoVex.Views.Caseware2010MapCollection
    /// </summary>
    public static class Caseware2010MapCollectionExtensions
    {
        /// <summary>
        /// Loads Caseware 2010 mappings into the collection from the local database; on an API
        /// connection nothing is loaded.
        /// </summary>
        public static void ReadItems(this Caseware2010MapCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            // A null connection falls back to the current client's connection information.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // Reassigning the parameter only replaces the local reference, so the caller's
                // collection is left unchanged on an API connection.
                collection = new Caseware2010MapCollection();
            }
            else
            {
                LookUpsWorker.GetCasewareMap2010(connectionInformation, collection);
            }
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

        }

        /// <summary>
        /// Get Caseware Mapping as a Dictionary - KEY = CasewareCode, Value = Caseware2010MapItem
        /// </summary>
        public static Dictionary<string, Caseware2010MapItem> AsCasewareMapDictionary(this Caseware2010MapCollection Collection)
        {
            // Keys are CasewareMap codes, compared case-sensitively by the default string
            // comparer.
            var output = new Dictionary<string, Caseware2010MapItem>();
            foreach (var item in Collection.Items)
            {
                // The first item for a code wins; later items with the same CasewareMap are
                // skipped instead of throwing on Add.
                if (!output.ContainsKey(item.CasewareMap))// this will compensate for duplicates
                {
                    output.Add(item.CasewareMap, item);
                }
            }
            return output;

        }
        /// <summary>
        /// Get Caseware Mapping as a Dictionary - KEY = CasewareCode, Value = JalraViaMap
        /// </summary>
        public static Dictionary<string, string> AsCasewareDictionary(this Caseware2010MapCollection Collection)
        {
            // Same first-wins rule as AsCasewareMapDictionary, but the value is only the
            // JalraViaMap string.
            var output = new Dictionary<string, string>();
            foreach (var item in Collection.Items)
            {
                if (!output.ContainsKey(item.CasewareMap))// this will compensate for duplicates
                {
                    output.Add(item.CasewareMap, item.JalraViaMap);
                }
            }
            return output;

        }
    }
}
