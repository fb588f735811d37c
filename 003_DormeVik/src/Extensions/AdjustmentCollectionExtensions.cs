/*
 * Loads, deletes and copies adjustments, choosing per call between the cloud journal-entry worker
 * for API connections and the local AdjustmentsWorker otherwise, and using DXD.CLIENT's connection
 * when none is passed. DeleteAllItems on an API connection and DuplicateItems both reload the
 * collection through ReadItems first, so whatever items it held are overwritten. The helpers build
 * an Id lookup, a flat debit/credit list joined to trial balance accounts, per-type sequential
 * auto numbers, an adjustment Id looked up in memory or created, and a copy sorted by auto number.
 */
using DranoVex.Views;
using System.Collections.Generic;
using DranoVex.ToolClasses;
using System.Linq;
using System;
using DormeVik.Classes;
using DranoVex.Extensions;
using DormeVik.Classes.Delegates;

namespace DormeVik.Extensions
{
    public static class AdjustmentCollectionExtensions
    {
        /// <summary>
        /// Wraps the read in READ and NONE progress events, which the second overload does not
        /// emit; on API connections the adjustment types come from
        /// DXD.COLLECTIONS.AdjustmentTypeCollection.
        /// </summary>
        public static void ReadItems(this AdjustmentCollection collection, int? taxYear = null, ConnectionInformation connectionInformation = null, bool refreshAutoNumbers = true, string description = null, string adjustmentType = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                if (taxYear.HasValue)
                {
                    CyraTor.Workers.JournalEntryWorker.GetJournalEntryForYear(connectionInformation.CloudConnectionInformation, collection, taxYear.Value, DXD.COLLECTIONS.AdjustmentTypeCollection);
                }
                else
                {
                    CyraTor.Workers.JournalEntryWorker.GetJournalEntry(connectionInformation.CloudConnectionInformation, collection, DXD.COLLECTIONS.AdjustmentTypeCollection);
                }
            }
            else
            {
                // refreshAutoNumbers, description and adjustmentType reach only this local worker;
                // the API branch ignores them.
                AdjustmentsWorker.GetAdjustments(connectionInformation, collection, taxYear, refreshAutoNumbers, description, adjustmentType);
            }
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
        /// <summary>
        /// Lets the caller supply the adjustment type collection for the API worker; the local
        /// branch always refreshes auto numbers and passes no description or type filter.
        /// </summary>
        public static void ReadItems(this AdjustmentCollection collection, int? taxYear, AdjustmentTypeCollection adjustmentTypeCollection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                if (taxYear.HasValue)
                {
                    CyraTor.Workers.JournalEntryWorker.GetJournalEntryForYear(connectionInformation.CloudConnectionInformation, collection, taxYear.Value, adjustmentTypeCollection);
                }
                else
                {
                    CyraTor.Workers.JournalEntryWorker.GetJournalEntry(connectionInformation.CloudConnectionInformation, collection, adjustmentTypeCollection);

                }
            }
            else
            {
                AdjustmentsWorker.GetAdjustments(connectionInformation, collection, taxYear, true, null, null);
            }
        }

        /// <summary>
        /// Removes all stored adjustments and then empties the in-memory list in both branches.
        /// </summary>
        public static void DeleteAllItems(this AdjustmentCollection collection, int? taxYear, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // The API delete acts on loaded items, so the items for taxYear are read first and
                // then deleted one by one through DeleteItems.
                ReadItems(collection, taxYear, connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                // taxYear is not used here: every row of the table named after the collection type
                // is deleted, whatever its year.
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }
            collection.Items.Clear();
        }
        /// <summary>
        /// Reads from the source and creates the same items at the destination; persistGUIDs is
        /// only passed through to CreateItems.
        /// </summary>
        public static void DuplicateItems(this AdjustmentCollection collection, int? taxYear, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, AdjustmentTypeCollection adjustmentTypeCollection = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            ReadItems(collection, taxYear, sourceConnectionInformation);
            if (destinationConnectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                foreach (var adjustment in collection.Items)
                {
                    if (!string.IsNullOrEmpty(adjustment.AdjustmentTypeId))
                    {
                        // For API destinations the numeric type is rebuilt from the Id, so
                        // adjustmentTypeCollection must be given and hold every non-empty
                        // AdjustmentTypeId, since an unmatched Id leaves FirstOrDefault returning
                        // null before .Seq is read.
                        adjustment.AdjustmentType = adjustmentTypeCollection.Items.FirstOrDefault(x => x.Id == adjustment.AdjustmentTypeId).Seq;
                    }
                }
            }
            collection.CreateItems(destinationConnectionInformation, persistGUIDs);
        }
        #region Helper Functions

        /// <summary>
        /// Keeps the first item for each Id; later items with the same Id are dropped, and a null
        /// Id cannot be used as a Dictionary key.
        /// </summary>
        public static Dictionary<string, AdjustmentItem> AsIdDictionary(this AdjustmentCollection collection)
        {
            var lookup = new Dictionary<string, AdjustmentItem>();
            foreach (AdjustmentItem item in collection.Items)
            {
                if (!lookup.ContainsKey(item.Id))
                {
                    lookup.Add(item.Id, item);
                }
            }
            return lookup;
        }

        /// <summary>
        /// Flattens each adjustment into one row per amount, joining the account number and name
        /// from the trial balance by AccountId. adjustmentType is matched against type descriptions
        /// and accountLower against account numbers, case-insensitively.
        /// </summary>
        public static List<FinalAdjustingJournalEntriesItem> AsFinalAdjustingJournalEntriesItemList(this AdjustmentCollection collection, TrialBalanceCollection trialBalanceCollection, string adjustmentType = null, string accountLower = null)
        {
            var list = new List<FinalAdjustingJournalEntriesItem>();

            // Get Adjustment Types
            var adjustmentTypeCollection = new AdjustmentTypeCollection();
            // Types are read from the default client connection, not from whichever connection
            // filled this collection.
            adjustmentTypeCollection.ReadItems();
            var adjustmentTypes = adjustmentTypeCollection.AsDescriptionDictionary();

            // Get Trial Balance
            var trialBalance = trialBalanceCollection.AsIdDictionary();

            // Parse Adjustments
            foreach (var j in collection.Items)
            {
                var include = true;
                if (adjustmentType != null)
                {
                    // A description that matches no adjustment type filters nothing, so every
                    // adjustment is kept in that case.
                    if (adjustmentTypes.ContainsKey(adjustmentType))
                    {
                        if (adjustmentTypes[adjustmentType].Seq != j.AdjustmentType)
                        {
                            include = false;
                        }
                    }
                }

                if (include)
                {
                    // Parse Adjustment Amounts
                    foreach (var amount in j.AdjustmentAmounts.Items)
                    {
                        // An AccountId not in the trial balance leaves item null, and the row then
                        // has a null AccountNo and Name.
                        trialBalance.TryGetValue(amount.AccountId, out TrialBalanceItem item);

                        var includeAmount = true;
                        if (!string.IsNullOrEmpty(accountLower))
                        {
                            // A row with no trial balance match has a null AccountNo, so it is
                            // dropped whenever accountLower is set.
                            if (!string.Equals(item?.AccountNo, accountLower, StringComparison.CurrentCultureIgnoreCase))
                            {
                                includeAmount = false;
                            }
                        }
                        if (includeAmount)
                        {
                            // Positive amounts go to Debit and all others to Credit with their
                            // sign kept, for example 400 gives Debit 400 and Credit 0, and -250
                            // gives Debit 0 and Credit -250. ANL reads AutoNumber.Length, so
                            // AutoNumber must not be null.
                            var fajItem = new FinalAdjustingJournalEntriesItem()
                            {
                                Seq = j.Seq,
                                AutoNumber = j.AutoNumber,
                                AccountNo = item?.AccountNo,
                                AdjustmentType = j.Description,
                                AdjustmentTypeSeq = j.AdjustmentType,
                                ANL = j.AutoNumber.Length,
                                Client = amount.Client,
                                Credit = amount.Amount > 0 ? 0 : amount.Amount,
                                Debit = amount.Amount > 0 ? amount.Amount : 0,
                                Description = j.Description,
                                Name = item?.Name,
                                Reference = j.Reference
                            };
                            list.Add(fajItem);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Renumbers adjustments in list order, counting separately for each type description, and
        /// persists the collection once if any already stored item's number changed.
        /// </summary>
        public static void SetAutoNumbers(this AdjustmentCollection collection, ConnectionInformation connectionInformation)
        {
            var count1 = 0;
            var count2 = 0;
            var count3 = 0;
            var count4 = 0;
            var unmatchedString = string.Empty;
            var update = false;
            var adjustmentTypeCollection = new AdjustmentTypeCollection();
            adjustmentTypeCollection.ReadItems(connectionInformation);
            var adjustmentTypeDictionary = adjustmentTypeCollection.AsIdDictionary();
            foreach (var item in collection.Items)
            {
                if (adjustmentTypeDictionary.TryGetValue(item.AdjustmentTypeId, out AdjustmentTypeItem type))
                {
                    var description = type.Description;
                    var autoNumber = string.Empty;
                    // The four known descriptions share the format of a three-digit counter with a
                    // fixed prefix, so the third Drafting item gets DFT003 and the second Normal
                    // Adjusting item gets 002.
                    switch (description)
                    {
                        case "Normal Adjusting":
                            count1++;
                            autoNumber = count1.ToString("000");
                            break;
                        case "Drafting":
                            count2++;
                            autoNumber = "DFT" + count2.ToString("000");
                            break;
                        case "Overs and Unders":
                            count3++;
                            autoNumber = "OU" + count3.ToString("000");
                            break;
                        case "Not Recorded":
                            count4++;
                            autoNumber = "NR" + count4.ToString("000");
                            break;
                        default:
                            // Other descriptions are counted by appending each one with a trailing
                            // comma and counting matching entries, skipping the empty last entry
                            // after Split. For example, the second Accrual item gives
                            // "Accrual,Accrual," which splits to Accrual, Accrual and an empty
                            // entry, so counter is 2.
                            unmatchedString += description + ",";
                            string[] numarray = unmatchedString.Split(',');
                            var counter = 0;
                            if (numarray.Length > 0)
                            {
                                for (var turns = 0; turns < numarray.Length - 1; turns++)
                                {
                                    if (numarray[turns].ToString() == description)
                                    {
                                        counter++;
                                    }
                                }
                                // Uses the first three letters of the description with spaces
                                // removed, so "Tax Adj" becomes TAX plus the count; shorter
                                // descriptions are uppercased whole, with their spaces kept.
                                if (description.Replace(" ", "").Length > 2)
                                {
                                    autoNumber = description.ToUpper().Replace(" ", "").Substring(0, 3) + counter.ToString("000");
                                }
                                else
                                {
                                    autoNumber = description.ToUpper() + counter.ToString("000");
                                }
                            }
                            break;
                    }

                    if (item.AutoNumber != autoNumber)
                    {
                        // Only items with an Id, already stored, trigger the update; new items
                        // just get the number in memory.
                        if (!string.IsNullOrEmpty(item.Id))
                        {
                            update = true;
                        }
                        item.AutoNumber = autoNumber;
                    }
                }
                else
                {
                    // Items whose type Id is not found lose their number, and this does not set
                    // update on its own.
                    item.AutoNumber = string.Empty;
                }
            }
            if (update)
            {
                collection.UpdateItems(connectionInformation);
            }
        }

        /// <summary>
        /// Returns the Id of the first item matching type, year, description and reference exactly;
        /// otherwise it creates a new item through CreateItem and returns its Id. The new item is
        /// not added to collection.Items, so a repeat call with the same values does not find it
        /// here.
        /// </summary>
        public static string GetAdjustmentId(this AdjustmentCollection collection, int taxYear, int adjustmentType, string description, string reference)
        {
            var rows = collection.Items.Where(x => (x.AdjustmentType == adjustmentType && x.TaxYear == taxYear && x.Description == description && x.Reference == reference)).ToList();
            if (rows.Count > 0)
            {
                return rows[0].Id;
            }

            var item = new AdjustmentItem()
            {
                AdjustmentType = adjustmentType,
                TaxYear = taxYear,
                Description = description,
                Reference = reference
            };
            item.CreateItem();
            return item.Id;
        }

        /// <summary>
        /// Builds a new collection that holds the same item objects in ascending AutoNumber order,
        /// using the default string comparison, so 001 precedes DFT001; the source collection's
        /// order is unchanged.
        /// </summary>
        public static AdjustmentCollection SortedByAutoNumber(this AdjustmentCollection collection)
        {
            var sortedCollection = new AdjustmentCollection();
            sortedCollection.Items.AddRange(collection.Items.OrderBy(x => x.AutoNumber).ToList());
            return sortedCollection;
        }

        #endregion
    }
}
