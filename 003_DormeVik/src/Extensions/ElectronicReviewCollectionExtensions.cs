#region Using Directives

using CyraTor.Workers;
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Extensions;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

#endregion

namespace DormeVik.Extensions
{
    /// <summary>
    /// Provides access to Electronic Reviews stored in the Data Cache
    /// </summary>
    public static class ElectronicReviewCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.ElectronicReviewCollection collection, ConnectionInformation connectionInformation = null)
        {
            // Progress is reported under the collection's type name. READ here is paired with NONE
            // once the worker returns.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            // A null connection falls back to the client's current connection.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections go to the cloud worker with the cloud connection details. All other
            // connection types use the local database worker.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                CyraTor.Workers.ElectronicReviewWorker.GetElectronicReview(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                ElectronicReviewWorker.GetElectronicReview(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="menuClasses">The menu classes used to create the Data Context.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.ElectronicReviewCollection collection, List<MenuClass> menuClasses, ConnectionInformation connectionInformation = null)
        {
            // Progress covers only the database read; NONE is sent before the menu merge below
            // starts.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Saved rows are loaded into a separate collection so they can be matched against
            // items rebuilt from the menus.
            var dbcollection = new ElectronicReviewCollection();
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // The target collection is emptied first, so afterwards it holds only items built
                // from the menus.
                collection.Items.Clear();
                CyraTor.Workers.ElectronicReviewWorker.GetElectronicReview(connectionInformation.CloudConnectionInformation, dbcollection);
            }
            else
            {
                collection.Items.Clear();
                ElectronicReviewWorker.GetElectronicReview(connectionInformation, dbcollection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

            // Saved items are looked up by their dictionary key. When keys repeat, the first saved
            // item is the one used.
            var existingItemDictionary = dbcollection.AsNameOrPathDicationary();
            
            // Each menu adds one item per submenu and one per file. Every item starts in the group
            // named by the menu caption until saved state is applied.
            foreach (var classMenu in menuClasses)
            {
                foreach (var subMenu in classMenu.SubMenus)
                {
                    var erItem = new ElectronicReviewItem();
                    erItem.Menu = classMenu.Caption;
                    erItem.Item = subMenu.Caption;
                    erItem.Group = classMenu.Caption;
                    erItem.SetDefaultProperties();

                    collection.Items.Add(erItem);
                }

                foreach (string file in classMenu.Files)
                {
                    FileInfo fi = new FileInfo(file);
                    var erItem = new ElectronicReviewItem();
                    erItem.Menu = classMenu.Caption;
                    // The item name is the file name without its extension, e.g. "Plan.xlsx" gives
                    // "Plan". Replace removes every occurrence of the extension text, not only the
                    // trailing one.
                    erItem.Item = fi.Name.Replace(fi.Extension,string.Empty);
                    erItem.FilePath = file;
                    // The extension is stored in lower case with its leading dot, e.g. ".XLSX"
                    // becomes ".xlsx".
                    erItem.FileType = fi.Extension.ToLower();
                    erItem.Group = classMenu.Caption;
                    erItem.SetDefaultProperties();

                    collection.Items.Add(erItem);
                }
            }

            foreach (var item in collection.Items)
            {
                // Menu items are keyed by menu and item caption, joined by an underscore and
                // lowered, e.g. "Planning_Risk" gives "planning_risk". File items use the lowered
                // file path instead.
                var key = (item.Menu + "_" + item.Item).ToLower();

                if(!string.IsNullOrEmpty(item.FilePath))
                {
                    key = item.FilePath.ToLower();
                }

                if (existingItemDictionary.TryGetValue(key, out ElectronicReviewItem eitem))
                {
                    // MenuGroup and FileType come from the menu build and are restored after
                    // copying from the saved item.
                    var savedGroup = item.MenuGroup;
                    var savedFileType = item.FileType;
                    item.CopyPropertiesFromItem(eitem, true);
                    item.MenuGroup = savedGroup;
                    item.FileType = savedFileType;

                    // Prepared takes precedence. Otherwise Not Applicable is checked before
                    // Exception, and Not Prepared is the fallback.
                    if (!item.Prepared)
                    {
                        item.Group = "Not Prepared";
                        if (item.NotApplicable)
                        {
                            item.Group = "Not Applicable";
                        }
                        else if(item.Exception)
                        {
                            item.Group = "Exception";
                        }
                    }
                    else
                    {
                       item.Group = "Prepared";
                    }

                    
                }
            }
        }

        /// <summary>
        /// Deletes all rows from the Electronic Review database table.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection used.</param>
        public static void DeleteAllItems(this DranoVex.Views.ElectronicReviewCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections delete by reading every item and then deleting each one. Local
            // tables are cleared in one call by table name.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }

            
            // The in-memory list is emptied on both paths.
            collection.Items.Clear();
        }

        /// <summary>
        /// Handles creating dictionary to access the collection by the Item or file path
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <returns>The items keyed by their item dictionary key.</returns>
        public static Dictionary<string, ElectronicReviewItem> AsNameOrPathDicationary(this DranoVex.Views.ElectronicReviewCollection collection)
        {
            // Duplicate keys are skipped, so the first item for a key is kept and Add never
            // throws.
            Dictionary<string, ElectronicReviewItem> AdapterDictionary = new Dictionary<string, ElectronicReviewItem>();

            foreach (var item in collection.Items)
            {
                var key = item.ItemDictionaryKey();
                if (!AdapterDictionary.ContainsKey(key))
                {
                    AdapterDictionary.Add(key, item);
                }

                
            }

            return AdapterDictionary;
        }

        /// <summary>
        /// Checks to see if the passed in file path is defined in the collection.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="filePath">The file path to check.</param>
        /// <returns>the assessment item associated with the file</returns>
        public static ElectronicReviewItem FilePathHasItem(this ElectronicReviewCollection collection, string filePath)
        {
            // File paths are compared ignoring case under the current culture. The first match is
            // returned, or null when none match.
            var items = collection.Items.Where(x => x.FilePath.Equals(filePath, StringComparison.CurrentCultureIgnoreCase)).ToList();
            if(items.Count > 0)
            {
                return items[0];
            }

            return null;
        }

        /// <summary>
        /// Defaults all groups to their base values
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        public static void SetDefaultGroups(this DranoVex.Views.ElectronicReviewCollection collection)
        {
            foreach (var item in collection.Items)
            {
                item.SetDefaultGroup();
            }
        }
    }
}
