/*
 * Extension methods load settings through WarehouseWorker, either all settings or a single named
 * setting with a fallback value. AsDictionary indexes the loaded settings by name.
 */
using System;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System.Collections.Generic;

namespace DormeVik.Extensions
{
    public static class SettingCollectionExtensions
    {
        #region "Read"

        /// <summary>
        /// Loads every setting between READ and NONE progress events. A null connection falls back
        /// to the client's shared connection.
        /// </summary>
        public static void ReadItems(this SettingCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }
            else
            {
                WarehouseWorker.GetSettings(connectionInformation, collection);
            }

            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Loads one named setting. defaultValue is handed to WarehouseWorker.GetSetting along with
        /// the name. No progress events are emitted.
        /// </summary>
        public static void ReadItems(this SettingCollection collection, string setting, string defaultValue, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection = new SettingCollection();
            }
            else
            {
                WarehouseWorker.GetSetting(connectionInformation, collection, setting, defaultValue);
            }
        }

        #endregion

        #region "Transform"

        /// <summary>
        /// Keys are setting names compared with the default case-sensitive comparer.
        /// </summary>
        public static Dictionary<string, SettingItem> AsDictionary(this SettingCollection collection)
        {
            var dictionary = new Dictionary<string, SettingItem>();

            try
            {
                foreach (var item in collection.Items)
                {
                    // The first item for a name wins. A later item with the same Setting is
                    // ignored rather than overwriting it.
                    if (!dictionary.ContainsKey(item.Setting))
                    {
                        dictionary.Add(item.Setting, item);
                    }
                }
            }
            catch
            {
                throw;
            }
            return dictionary;
        }

        #endregion
    }
}
