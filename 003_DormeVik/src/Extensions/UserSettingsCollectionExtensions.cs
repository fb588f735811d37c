/*
 * Reads user settings and flattens setting collections into key/value dictionaries. The unfiltered
 * ReadItems fills a UserSettingCollection through LookUpsWorker and the firm/user one through
 * WarehouseWorker, and both skip the fetch on an API connection. AsUserSettingsValueDictionary
 * runs the filtered read and then converts the result. AsSettingKeysDictionary only converts the
 * items a SettingCollection already holds.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System.Collections.Generic;

namespace DormeVik.Extensions
{
    public static class UserSettingsCollectionExtensions
    {
        public static void ReadItems(this UserSettingCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if BL API
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                LookUpsWorker.GetUserSettings(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void ReadItems(this UserSettingCollection collection, int? firmSeq, int? userSeq, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation != null ? connectionInformation : DXD.CLIENT.ConnectionInformation;

            //Check if BL API
            if (connectionInformation.ConnectionType != EnumsClass.CONNECTION_TYPES.API)
            {
                WarehouseWorker.GetUserSettings(connectionInformation, collection, firmSeq, userSeq);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static Dictionary<string, string> AsUserSettingsValueDictionary(this UserSettingCollection collection, int? firmSeq, int? userSeq, ConnectionInformation connectionInformation = null)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            try
            {
                // On an API connection this read fetches nothing, so the dictionary is built from
                // the items already in the collection.
                collection.ReadItems(firmSeq, userSeq, connectionInformation);

                foreach (UserSettingItem item in collection.Items)
                {
                    // Setting is the key and the first occurrence wins: items (Theme, Dark) then
                    // (Theme, Light) yield {Theme: Dark}. A null Setting makes ContainsKey throw
                    // ArgumentNullException.
                    if (!dictionary.ContainsKey(item.Setting))
                        dictionary.Add(item.Setting, item.Value);
                }
            }
            catch
            {
                // Exceptions from the read or the loop reach the caller unchanged.
                throw;
            }

            return dictionary;
        }

        public static Dictionary<string, string> AsSettingKeysDictionary(this SettingCollection collection)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            try
            {
                // No read happens here, so the caller must have filled the SettingCollection;
                // duplicate Setting names keep their first Value, as above.
                foreach (SettingItem item in collection.Items)
                {
                    if (!dictionary.ContainsKey(item.Setting))
                        dictionary.Add(item.Setting, item.Value);
                }
            }
            catch
            {
                throw;
            }

            return dictionary;
        }
    }
}
