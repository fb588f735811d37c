/*
 * Extension methods that load, delete, copy and save a trial-balance collection over either an API
 * connection or TrialBalanceWorker. They also reshape its items into keyed dictionaries, a
 * drop-down list and year/client/account collections. Where a method defaults a null connection,
 * it falls back to DXD.CLIENT.ConnectionInformation; UpdateMapAndTypeItems and ClearMissingMaps
 * pass it on unchanged. DuplicateItems always, and DeleteAllItems on the API path, call ReadItems
 * first so the write acts on what the source holds. Lookups by identifier wrap the items in a
 * BaseCollection<TrialBalanceItem> to reuse its generic search, and the link totals delegate to
 * TrialBalanceTools.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Linq;
using DranoVex.Views;
using DormeVik.Classes;
using Infragistics.Win.UltraWinGrid;
using Workers = CyraTor.Workers;
using Delegates = DormeVik.Classes.Delegates;
using DranoVex.Extensions;

namespace DormeVik.Extensions
{
    public static class TrialBalanceCollectionExtensions
    {

#region BASE

        /// <summary>
        /// Read the collection.
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="taxYear"></param>
        /// <param name="connectionInformation"></param>
        /// <param name="filterArgs">Filter Arguments.</param>
        public static void ReadItems(
            this TrialBalanceCollection collection,
            int? taxYear = null,
            ConnectionInformation connectionInformation = null,
            List<CyraTor.Arguments.FilterArgs> filterArgs = null
            )
        {
            // Progress is reported under the collection's type name: READ before the read, and
            // NONE only after the worker call returns.
            Delegates.CollectionEventDelegate.EmitProgress(
                collection.GetType().Name,
                EnumsClass.COLLECTION_STATUSES.READ
                );

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections pick one of three queries in priority order: filter arguments, then
            // a tax year, then everything. A tax year is ignored when filters are given.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                if (filterArgs != null)
                {
                    Workers.TrialBalanceEntryWorker.GetTrialBalanceEntriesFiltered(
                        connectionInformation.CloudConnectionInformation, collection, filterArgs);
                }
                else if (taxYear != null)
                {
                    Workers.TrialBalanceEntryWorker.GetTrialBalanceEntriesByYear(
                        connectionInformation.CloudConnectionInformation, collection, (int)taxYear);
                }
                else
                {
                    Workers.TrialBalanceEntryWorker.GetTrialBalanceEntries(
                        connectionInformation.CloudConnectionInformation, collection);
                }
            }
            else
            {
                // Other connection types pass the tax year through as-is, null included.
                TrialBalanceWorker.GetWorkingTrialBalance(connectionInformation, collection, taxYear);
            }

            Delegates.CollectionEventDelegate.EmitProgress(
                collection.GetType().Name,
                EnumsClass.COLLECTION_STATUSES.NONE
                );
        }

        /// <summary>
        /// Delete all items.
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="taxYear"></param>
        /// <param name="connectionInformation"></param>
        public static void DeleteAllItems(
            this TrialBalanceCollection collection,
            int? taxYear,
            ConnectionInformation connectionInformation = null
            )
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation ;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // Reading first fills the collection with that year's entries so DeleteItems has
                // the items to remove; a null year reads every entry.
                ReadItems(collection, taxYear, connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                // Non-API connections clear the whole table named after the collection type, so
                // the tax year has no effect here.
                BaseWorker.DeleteAllRows(connectionInformation, DranoVex.ToolClasses.DatabaseTools.GetTableName(collection.GetType()));
            }

            // The in-memory list is emptied on both paths.
            collection.Items.Clear();
        }

        /// <summary>
        /// Duplicate the collection.
        /// </summary>
        /// <param name="sourceConnectionInformation"></param>
        /// <param name="destinationConnectionInformation"></param>
        /// <param name="persistGUIDs"></param>
        /// <param name="taxYear"></param>
        /// <param name="accountNumbers"></param>
        public static void DuplicateItems(
            this TrialBalanceCollection collection,
            int? taxYear,
            ConnectionInformation sourceConnectionInformation = null,
            ConnectionInformation destinationConnectionInformation = null,
            bool persistGUIDs = false,
            bool accountNumbers = false
            )
        {
            // Source and destination default separately, so omitting both copies the client's data
            // back into the same connection.
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Items come from the source; the steps below edit them in place before they are
            // written to the destination.
            ReadItems(collection, taxYear, sourceConnectionInformation);

            if (accountNumbers)
            {
                // With accountNumbers set, every account number is replaced by the item's name
                // before the whitespace step.
                foreach (TrialBalanceItem item in collection.Items)
                {
                    item.AccountNo = item.Name;
                }
            }

            // Each leading or trailing whitespace character of an account number becomes one
            // underscore, so '  1000 ' becomes '__1000_'; inner spaces are kept.
            foreach (TrialBalanceItem item in collection.Items.Where(x => x.AccountNo != x.AccountNo.Trim()))
            {
                int trimStartCount = 0, trimEndCount = 0;
                var pre = item.AccountNo;

                // Counts come from the untrimmed copy: for '  1000 ', 7 minus 5 gives 2 at the
                // start and 7 minus 6 gives 1 at the end. An all-space value of length 3 counts 3
                // at each end and ends up as six underscores.
                trimStartCount = pre.Count() - item.AccountNo.TrimStart().Count();
                trimEndCount = pre.Count() - item.AccountNo.TrimEnd().Count();

                item.AccountNo = item.AccountNo.Trim();

                for (int i = 0; i < trimStartCount; i++)
                {
                    item.AccountNo = ("_" + item.AccountNo);
                }

                for (int i = 0; i < trimEndCount; i++)
                {
                    item.AccountNo = (item.AccountNo + "_");
                }
            }

            // Publishes the distinct tax years of the copied items, newest first, into the shared
            // list before the write; years 2021, 2022, 2021 give 2022, 2021.
            CyraTor.DXC.LISTS.localTBYears = collection.Items.Select(a => a.TaxYear).Distinct().Select(x => x).OrderByDescending(x => x).ToList();

            collection.CreateItems(
                destinationConnectionInformation,
                persistGUIDs
                );
        }

        /// <summary>
        /// Save map and type items.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void UpdateMapAndTypeItems(
            this TrialBalanceCollection collection,
            ConnectionInformation connectionInformation = null
            )
        {
            // The items are added by reference, so the update works on the caller's objects, not
            // on copies.
            var transferCollection = new BaseCollection<TrialBalanceItem>();
            transferCollection.Items.AddRange(collection.Items);
            // These two lowercase field names are passed to UpdateItems as the excludeFields list;
            // connectionInformation is not defaulted here and reaches UpdateItems as given.
            List<string> excludeFields = new List<string>{"mapno", "typeoverride"};

            transferCollection.UpdateItems(
                connectionInformation,
                excludeFields
                );
        }

#endregion

        /// <summary>
        /// Represent collection data into dictionary.
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static Dictionary<string, TrialBalanceItem> AsIdDictionary(this TrialBalanceCollection collection)
        {
            Dictionary<string, TrialBalanceItem> dictionary = new Dictionary<string, TrialBalanceItem>();

            foreach (TrialBalanceItem trialBalanceItem in collection.Items)
            {
                // Only the first item for each Id is kept; later duplicates are dropped without
                // notice.
                if (!dictionary.ContainsKey(trialBalanceItem.Id))
                {
                    dictionary.Add(trialBalanceItem.Id, trialBalanceItem);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Represent collection data into dictionary.
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static Dictionary<string, TrialBalanceItem> AsTaxYearAccountDictionary(this TrialBalanceCollection collection)
        {
            Dictionary<string, TrialBalanceItem> dictionary = new Dictionary<string, TrialBalanceItem>();

            foreach (var item in collection.Items)
            {
                // Keys join year and account with a comma, so 2023 and 1000 give '2023,1000'; the
                // first item per key wins.
                string identifier = item.TaxYear + "," + item.AccountNo;

                if (!dictionary.ContainsKey(identifier))
                    dictionary.Add(identifier, item);
            }

            return dictionary;
        }

        /// <summary>
        /// Represent collection data into dictionary.
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static Dictionary<string, TrialBalanceItem> AsClientTaxYearAccountDictionary(this TrialBalanceCollection collection)
        {
            Dictionary<string, TrialBalanceItem> dictionary = new Dictionary<string, TrialBalanceItem>();

            foreach (var item in collection.Items)
            {
                // Same as above with the client in front, e.g. 'C1,2023,1000'; an empty client
                // leaves a leading comma.
                string identifier = item.Client + "," + item.TaxYear + "," + item.AccountNo;

                if (!dictionary.ContainsKey(identifier))
                    dictionary.Add(identifier, item);
            }

            return dictionary;
        }

        /// <summary>
        /// Unlike AsClientTaxYearAccountDictionary, this skips items without an account number and
        /// adds the client prefix only when present. An item with no client keys as '2023,1000'
        /// rather than ',2023,1000'.
        /// </summary>
        public static Dictionary<string, TrialBalanceItem> AsByClientDictionary(this TrialBalanceCollection trialBalanceCollection)
        {
            Dictionary<string, TrialBalanceItem> trialBalanceDictionary = new Dictionary<string, TrialBalanceItem>();

            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                if (!string.IsNullOrEmpty(trialBalanceItem.AccountNo))
                {
                    string identifier = trialBalanceItem.TaxYear + "," + trialBalanceItem.AccountNo;
                    if (!string.IsNullOrEmpty(trialBalanceItem.Client))
                        identifier = trialBalanceItem.Client + "," + identifier;

                    if (!trialBalanceDictionary.ContainsKey(identifier)) trialBalanceDictionary.Add(identifier, trialBalanceItem);
                }
            }

            return trialBalanceDictionary;
        }

        /// <summary>
        /// Represent collection data into year,map dictionary.
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static Dictionary<string, TrialBalanceItem> AsTaxYearMapDictionary(this TrialBalanceCollection collection)
        {
            Dictionary<string, TrialBalanceItem> dictionary = new Dictionary<string, TrialBalanceItem>();

            foreach (var trialBalanceItem in collection.Items)
            {
                if (!string.IsNullOrEmpty(trialBalanceItem.AccountNo))
                {
                    // The filter checks AccountNo while the key uses MapNo, so rows with an empty
                    // map still enter under keys such as '2023,'. The first item per year and map
                    // wins.
                    string identifier = trialBalanceItem.TaxYear + "," + trialBalanceItem.MapNo;
                    if (!dictionary.ContainsKey(identifier)) dictionary.Add(identifier, trialBalanceItem);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Represent collection data into map dictionary.
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static Dictionary<string, decimal> AsMapDictionary(this TrialBalanceCollection collection)
        {
            Dictionary<string, decimal> dictionary = new Dictionary<string, decimal>();

            foreach (TrialBalanceItem trialBalanceItem in collection.Items)
            {
                // Only rows with both a map number and details count. The key is 'MapNo - Details'
                // with newlines turned into spaces, so two '100 - Cash' rows with Final 5 and 7
                // total 12.
                if (!string.IsNullOrEmpty(trialBalanceItem.MapNo) && !string.IsNullOrEmpty(trialBalanceItem.Details))
                {
                    string identifier = trialBalanceItem.MapNo + " - " + trialBalanceItem.Details.Replace("\n"," ");
                    if (!dictionary.ContainsKey(identifier))
                    {
                        dictionary.Add(identifier, decimal.Zero);
                    }

                    dictionary[identifier] += trialBalanceItem.Final;
                }
            }

            List<KeyValuePair<string, decimal>> sortedList = dictionary.ToList();

            // Sorts by total, largest first; ties have no guaranteed order because List.Sort is
            // not stable.
            sortedList.Sort((pair1, pair2) => pair2.Value.CompareTo(pair1.Value));

            // The dictionary is refilled from the sorted list, so entries are inserted largest
            // total first.
            dictionary.Clear();

            foreach (KeyValuePair<string, decimal> item in sortedList)
            {
                dictionary.Add(item.Key, item.Value);
            }

            return dictionary;
        }

        /// <summary>
        /// Bind collection to UltraDropDown.
        /// </summary>
        /// <param name="collection"></param>
        public static void BindToDropDown(this TrialBalanceCollection collection, UltraDropDown ultraDropDown)
        {
            ultraDropDown.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ultraDropDown.DisplayLayout.Override.DefaultRowHeight = 18;
            ultraDropDown.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraDropDown.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            ultraDropDown.DisplayLayout.ScrollStyle = ScrollStyle.Deferred;
            ultraDropDown.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            ultraDropDown.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Rows bind to the item list itself; each choice's value is the item's Id and the text
            // shown is its AccountNo.
            ultraDropDown.DataSource = collection.Items;
            ultraDropDown.ValueMember = "Id";
            ultraDropDown.DisplayMember = "AccountNo";

            // Every public property of TrialBalanceItem has its column hidden; then only
            // AccountNo, captioned Account, and Name are shown again.
            foreach (var propItem in typeof(TrialBalanceItem).GetProperties())
            {
                ultraDropDown.DisplayLayout.Bands[0].Columns[propItem.Name].Hidden = true;
            }

            ultraDropDown.DisplayLayout.Bands[0].Columns["AccountNo"].Hidden = false;
            ultraDropDown.DisplayLayout.Bands[0].Columns["AccountNo"].Header.Caption = "Account";
            ultraDropDown.DisplayLayout.Bands[0].Columns["AccountNo"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 18);
            ultraDropDown.DisplayLayout.Bands[0].Columns["AccountNo"].RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(50, 18);
            ultraDropDown.DisplayLayout.Bands[0].Columns["AccountNo"].MinWidth = 20;
            ultraDropDown.DisplayLayout.Bands[0].Columns["AccountNo"].Width = 30;

            ultraDropDown.DisplayLayout.Bands[0].Columns["Name"].Hidden = false;
            ultraDropDown.DisplayLayout.Bands[0].Columns["Name"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 18);
            ultraDropDown.DisplayLayout.Bands[0].Columns["Name"].RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(75, 18);
        }

        public static TrialBalanceItem FindByIdentifier(this TrialBalanceCollection collection, Object identifier)
        {
            // Copying the items into a BaseCollection<TrialBalanceItem> gives access to its
            // generic lookup; the as cast yields null for any result that is not a
            // TrialBalanceItem.
            BaseCollection<TrialBalanceItem> collectionTmp = new BaseCollection<TrialBalanceItem>();
            collectionTmp.Items.AddRange(collection.Items);

            return collectionTmp.FindByIdentifier(identifier) as TrialBalanceItem;
        }

        public static List<TrialBalanceItem> FindByIdentifiers(this TrialBalanceCollection collection, string[] identifiers)
        {
            BaseCollection<TrialBalanceItem> collectionTmp = new BaseCollection<TrialBalanceItem>();
            collectionTmp.Items.AddRange(collection.Items);

            List<BaseItem> items = collectionTmp.FindByIdentifiers(identifiers);

            List<TrialBalanceItem> listTmp = new List<TrialBalanceItem>();
            // OfType keeps only non-null TrialBalanceItem results, in the order the lookup
            // returned them.
            listTmp.AddRange(items.OfType<TrialBalanceItem>().ToList());

            return listTmp;
        }

        /// <summary>
        /// Remove map from TBItem if it doesn't exist in AM.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void ClearMissingMaps(this TrialBalanceCollection collection, ConnectionInformation connectionInformation = null)
        {
            var accountMapCollection = new AccountMapCollection();

            // Account maps are loaded once, and each trial-balance item is then matched against
            // the whole list.
            accountMapCollection.ReadItems(connectionInformation);

            TrialBalanceCollection transferCollection = new TrialBalanceCollection();

            foreach (TrialBalanceItem trialBalanceItem in collection.Items)
            {
                // A map with an empty Map value never matches, so an item whose MapNo is already
                // empty is also blanked and queued to be saved again.
                List<AccountMapItem> accountMaps = accountMapCollection.Items.Where(x => x.Map != string.Empty && x.Map == trialBalanceItem.MapNo).ToList();

                if (accountMaps.Count < 1)
                {
                    // The map is cleared on the caller's own item, and only the changed items are
                    // sent to UpdateItems.
                    trialBalanceItem.MapNo = string.Empty;

                    transferCollection.Items.Add(trialBalanceItem);
                }
            }

            transferCollection.UpdateItems(connectionInformation);
        }

        public static void YearClientAccount(this TrialBalanceCollection collection, YearClientAccountCollection yearClientAccountCollection)
        {
            // The target is emptied first, so it ends with exactly one projected entry per
            // trial-balance item, in the same order.
            yearClientAccountCollection.Items.Clear();

            foreach (var trialBalanceItem in collection.Items)
            {
                yearClientAccountCollection.Items.Add(new YearClientAccountItem(
                    trialBalanceItem.Id,
                    trialBalanceItem.Seq,
                    trialBalanceItem.TaxYear,
                    trialBalanceItem.Client,
                    trialBalanceItem.AccountNo,
                    trialBalanceItem.Name));
            }
        }

        public static void YearClientAccountMap(this TrialBalanceCollection collection, YearClientAccountMapCollection yearClientAccountCollection)
        {
            // Same projection, but without Id and Seq and with the map number added.
            yearClientAccountCollection.Items.Clear();

            foreach (TrialBalanceItem trialBalanceItem in collection.Items)
            {
                yearClientAccountCollection.Items.Add(new YearClientAccountMapItem(
                    trialBalanceItem.TaxYear,
                    trialBalanceItem.Client,
                    trialBalanceItem.AccountNo,
                    trialBalanceItem.Name,
                    trialBalanceItem.MapNo));
            }
        }

        /// <summary>
        /// The year's total of the rows whose map number starts with the prefix; minusYears 0 is
        /// the current year (see TrialBalanceTools.FinalForLink).
        /// </summary>
        public static decimal FinalForLink(this TrialBalanceCollection collection, string startsWith, int minusYears = 0)
        {
            return ToolClasses.TrialBalanceTools.FinalForLink(collection, startsWith, minusYears);
        }

        /// <summary>
        /// The month's total of the rows whose map number starts with the prefix; month 0 is
        /// Month1 (see TrialBalanceTools.MonthForLink).
        /// </summary>
        public static decimal MonthForLink(this TrialBalanceCollection collection, string startsWith, int month)
        {
            return ToolClasses.TrialBalanceTools.MonthForLink(collection, startsWith, month);
        }
    }
}
