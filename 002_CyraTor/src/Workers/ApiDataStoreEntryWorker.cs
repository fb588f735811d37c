/*
 * Reads, writes and clears server-side entries that hold a dictionary of string lists, each list
 * item stored as a "key value" string. Each method first refreshes cloud authentication on the
 * connection and stops, returning null or false, when that yields null. Otherwise it builds a
 * BaseService on the shared endpoint and blocks on its async call. Create flattens every list item
 * into its own entry and adds marker entries, while Get splits entries back into lists and skips
 * any entry without a space.
 */
using CyraTor.Models;
using CyraTor.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class ApiDataStoreEntryWorker
    {
        /// <summary>
        /// All three methods use this relative endpoint, so reads, writes and deletes go to the
        /// same resource.
        /// </summary>
        private static string EndPoint = "ApiDataStoreEntry";
        public static Dictionary<string, List<string>> GetApiDataStoreEntry(CloudConnectionInformation ConnectionInformation)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                BaseService<ApiDataStoreEntry> ADSEService = new BaseService<ApiDataStoreEntry>(ConnectionInformation.ToAuthenticationContext, EndPoint, true);
                // StartNew with an async lambda returns a task of a task, so the first Result
                // waits for the outer task and the second waits for the fetch; a failure comes out
                // here as an AggregateException.
                List<ApiDataStoreEntry> ADSEItems = Task.Factory.StartNew(async () => await ADSEService.Get()).Result.Result.ToList();
                Dictionary<string, List<string>> dataStoreEntry = new Dictionary<string, List<string>>();
                foreach (ApiDataStoreEntry ADSE in ADSEItems)
                {
                    // Entries with no space are skipped rather than grouped, and that includes the
                    // "Uploaded" and "UnsupportedMethodology" markers, whose Value is "1".
                    if (ADSE.Value == null || ADSE.Value.IndexOf(' ') < 0)
                    {
                        continue;
                    }
                    string key = ADSE.Value.Substring(0, ADSE.Value.IndexOf(' '));
                    // The value starts at the space itself, so "Abc def" gives key "Abc" and value
                    // " def", leading space kept.
                    string val = ADSE.Value.Substring(ADSE.Value.IndexOf(' '));
                    if (!dataStoreEntry.ContainsKey(key))
                    {
                        dataStoreEntry.Add(key, new List<string>());
                    }
                    dataStoreEntry[key].Add(val);
                }
                return dataStoreEntry;
            }
            return null;
        }
        public static bool CreateApiDataStoreEntry(CloudConnectionInformation ConnectionInformation, Dictionary<string, List<string>> dataStoreEntry,bool Uploaded, bool noMethodolgy)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                List<ApiDataStoreEntry> ApiDataStoreEntryItems = new List<ApiDataStoreEntry>();
                foreach (KeyValuePair<string, List<string>> kvp in dataStoreEntry)
                {
                    foreach (string value in kvp.Value)
                    {
                        // Each list item gets a fresh GUID as its key, so no two entries built
                        // here share a key even when their values repeat.
                        ApiDataStoreEntryItems.Add(new ApiDataStoreEntry { Key = Guid.NewGuid().ToString(), Value = kvp.Key + " " + value });
                    }
                }
                if (noMethodolgy)
                {
                    ApiDataStoreEntryItems.Add(new ApiDataStoreEntry { Key = "UnsupportedMethodology", Value = "1" });
                }
                // The Uploaded marker is added on every call that gets past authentication,
                // whatever the flags say.
                ApiDataStoreEntryItems.Add(new ApiDataStoreEntry { Key = "Uploaded" , Value = "1"});
                BaseService<ApiDataStoreEntry> ApiDataStoreService = new BaseService<ApiDataStoreEntry>(ConnectionInformation.ToAuthenticationContext , EndPoint, true);
                List<ApiDataStoreEntry> AddedCons = Task.Factory.StartNew(async () => await ApiDataStoreService.Save(ApiDataStoreEntryItems)).Result.Result.ToList();
                // True only means the save call returned; the entries it sends back are not
                // inspected.
                return true;
            }
            return false;
        }
        public static bool ClearApiDataStoreEntry(CloudConnectionInformation ConnectionInformation)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                BaseService<ApiDataStoreEntry> ADSEService = new BaseService<ApiDataStoreEntry>(ConnectionInformation.ToAuthenticationContext , EndPoint, true);
                // No entry is named in the Delete call, and any failure is thrown from the double
                // Result wait.
                ApiDataStoreEntry ADSE = Task.Factory.StartNew(async () => await ADSEService.Delete()).Result.Result;
                return true;
            }
            return false;
        }
    }
}
