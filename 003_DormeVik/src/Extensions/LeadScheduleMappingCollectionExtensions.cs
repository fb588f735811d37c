#region Using Directives

using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace DormeVik.Extensions
{
    /// <summary>
    /// Provides access to Lead Schedule Mappings stored in the Data Cache
    /// </summary>
    public static class LeadScheduleMappingCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.LeadScheduleMappingCollection collection, ConnectionInformation connectionInformation = null)
        {
            // Progress is reported under the collection's type name before the read.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections load no mappings. The new collection replaces only the local
            // parameter, and the method returns before NONE is emitted.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection = new DranoVex.Views.LeadScheduleMappingCollection();
                return;
            }
            else
            {
                LeadSchedulesWorker.GetLeadScheduleMapping(connectionInformation, collection);
                // File types are derived from the loaded file paths rather than read from the
                // database.
                RefreshFileTypes(collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Sets the file type of each item from the extension of its file path.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        public static void RefreshFileTypes(this DranoVex.Views.LeadScheduleMappingCollection collection)
        {
            foreach (var item in collection.Items)
            {
                if (!string.IsNullOrEmpty(item.FilePath))
                {
                    try
                    {
                        // Doubled single quotes are collapsed, e.g. "Client''s.xlsx" becomes
                        // "Client's.xlsx".
                        if (item.FilePath.Contains("''"))
                        {
                            item.FilePath = item.FilePath.Replace("''", "'");
                        }
                        // A null result leaves FileType as it was.
                        var fi = FileTools.ValidFileInfo(item.FilePath);
                        if (fi != null)
                        {
                            // The extension is kept with its leading dot and original casing.
                            item.FileType = fi.Extension;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Duplicates all the items to a second database
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="sourceConnectionInformation">The database connection to containing the source information.</param>
        /// <param name="destinationConnectionInformation">the database connection to containing the destination information.</param>
        /// <param name="persistGUIDs">if true the system will not create new GUIDs.</param>
        public static void DuplicateItems(this DranoVex.Views.LeadScheduleMappingCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, Boolean persistGUIDs = false)
        {
            // Both connections default to the client's current connection, so by default the
            // source and the destination are the same database.
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            collection.ReadItems(sourceConnectionInformation);
            
            collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
        }



        /// <summary>
        /// Performs some basic caching operations
        /// only keywords are added to the collection
        /// </summary>
        /// <param name="Collection">The collection this extension applies to.</param>
        public static Dictionary<String, String> AsKeywordPathDictionary(this LeadScheduleMappingCollection Collection)
        {
            Dictionary<String, String> AdapterDictionary = new Dictionary<String, String>();

            foreach (var item in Collection.Items)
            {
                // Keys are section and keyword joined by a pipe and lowered, e.g. "Assets" and
                // "Cash" give "assets|cash". When keys repeat, the first file path is kept.
                if (!AdapterDictionary.ContainsKey(item.Section.ToLower() + "|" + item.Keyword.ToLower()))
                {
                    AdapterDictionary.Add(item.Section.ToLower() + "|" + item.Keyword.ToLower(), item.FilePath);
                }
            }

            return AdapterDictionary;
        }
    }
}
