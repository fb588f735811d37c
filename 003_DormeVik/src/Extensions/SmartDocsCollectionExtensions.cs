/*
 * Extension methods read, delete, copy and index smart document collections. An API connection
 * goes through SmartDocumentReferenceWorker with the cloud connection, and a database connection
 * goes through SmartDocsWorker. Delete and duplicate rely on ReadItems to load the items first.
 * AsSourceRangeDictionary indexes the items by lower-cased source range.
 */
using System;
using CyraTor.Workers;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System.Collections.Generic;

namespace DormeVik.Extensions
{
    public static class SmartDocsCollectionExtensions
    {
        #region "Read"

        /// <summary>
        /// Emits READ first. A null connection falls back to the client's shared connection.
        /// </summary>
        public static void ReadItems(this SmartDocCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // Smart document references are loaded into the caller's collection from the cloud
                // connection.
                SmartDocumentReferenceWorker.GetSmartDocumentReference(connectionInformation.CloudConnectionInformation, collection);
                return;
            }
            else
            {
                // Fill populates the caller's collection from the database connection.
                SmartDocsWorker.Fill(connectionInformation, collection);
            }


            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion

        #region "Delete"

        /// <summary>
        /// With an API connection, items are read and then deleted one collection at a time. A
        /// database connection removes every row of the mapped table. Items is cleared in both
        /// cases.
        /// </summary>
        public static void DeleteAllItems(this SmartDocCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                //read the items first
                collection.ReadItems(connectionInformation);

                //now delete them
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                //delete all rows
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }

            //clear the items from the collection
            collection.Items.Clear();
        }

        /// <summary>
        /// With an API connection the method returns and does nothing. Otherwise ClearMLPSmartDocs
        /// receives only the connection, and the collection's Items are left as they were.
        /// </summary>
        public static void DeleteMLPItems(this SmartDocCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                //this is not done for API
                return;
            }
            else
            {
                SmartDocsWorker.ClearMLPSmartDocs(connectionInformation);
            }
        }

        #endregion

        #region "Duplicate"

        /// <summary>
        /// Reads from the source, then writes the loaded items to the destination. Both connections
        /// default to the shared client connection.
        /// </summary>
        public static void DuplicateItems(this SmartDocCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
        }

        #endregion

        #region "Transform"

        /// <summary>
        /// Keys are SourceRange lower-cased with the current culture, so ranges differing only in
        /// case collapse to one key. For example, "A1:B2" followed by "a1:b2" keeps only the first
        /// item, under the key "a1:b2".
        /// </summary>
        public static Dictionary<string, SmartDocItem> AsSourceRangeDictionary(this SmartDocCollection collection)
        {
            var dictionary = new Dictionary<string, SmartDocItem>();

            foreach (var item in collection.Items)
            {
                var range = item.SourceRange.ToLower();

                if (!dictionary.ContainsKey(range))
                {
                    dictionary.Add(range, item);
                }
            }
            return dictionary;
        }

        #endregion
    }
}
