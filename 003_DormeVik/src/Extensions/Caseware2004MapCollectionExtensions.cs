/*
 * Loads the 2004 Caseware map and turns it into a code lookup. ReadItems fills the collection from
 * a non-API connection through LookUpsWorker, sending READ and NONE progress events around the
 * load. AsCasewareDictionary then keys the loaded items by their CasewareMap value.
 */
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Views;
using System.Collections.Generic;

namespace DormeVik.Extensions
{
    public static class Caseware2004MapCollectionExtensions
    {
        public static void ReadItems(this Caseware2004MapCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            // A null connection falls back to the client's connection; an API connection throws.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new System.NotImplementedException();
            else
                LookUpsWorker.GetCasewareMap2004(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Maps each CasewareMap code to its JalraViaMap value. For repeated codes the first item
        /// wins and later ones are ignored. A null code makes Add throw.
        /// </summary>
        public static Dictionary<string, string> AsCasewareDictionary(this Caseware2004MapCollection Collection)
        {
            Dictionary<string, string> MyCW2004Dictionary = new Dictionary<string, string>();

            // The dictionary is built only from items already in the collection. If nothing has
            // been read yet, it comes back empty, so ReadItems should run first.
            foreach (Caseware2004MapItem Item in Collection.Items)
                if (!MyCW2004Dictionary.ContainsKey(Item.CasewareMap))
                    MyCW2004Dictionary.Add(Item.CasewareMap, Item.JalraViaMap);

            return MyCW2004Dictionary;
        }
    }
}
