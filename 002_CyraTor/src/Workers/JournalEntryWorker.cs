/*
 * Reads and writes accounting journal entries through a cloud service and converts them to and
 * from the local adjustment collections. Reads fetch financial years with their journal entries
 * and lines, then feed them through AutoMapper profiles that are given the target collection.
 * Create, update and delete of lines all lead to UpdateJournalEntries, which maps adjustments back
 * to journal entries and saves them together. Whole entries are deleted by key. Each service call
 * waits on its async work synchronously, and each method that touches the service first requires
 * AuthWorker.CloudRefresh to return non-null.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VELTATIA = CyraTor.DXC;

namespace CyraTor.Workers
{
    public class JournalEntryWorker
    {
        /// <summary>
        /// Returns null in every case. The output is AJ, which is cleared and then refilled for all
        /// financial years. If CloudRefresh returns null, AJ is left untouched.
        /// </summary>
        public static List<JournalEntry> GetJournalEntry(CloudConnectionInformation ConnectionInformation, AdjustmentCollection AJ, AdjustmentTypeCollection adjustmentTypeCollection)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                AJ.Items.Clear();

                BaseService<FinancialYear> baseService = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears", true);

                // StartNew with an async lambda yields a task that wraps a task, so the first
                // Result gets the inner task and the second blocks the caller until the list
                // arrives.
                var financialYears = Task.Factory.StartNew(async () => await baseService.Get("trialBalanceEntries/AccountMapping&$expand=journalEntries/lines/*")).Result.Result.ToList();

                foreach (FinancialYear financialyear in financialYears)
                {
                    // The list returned by Map is not kept, so any effect on AJ comes through the
                    // profile, which is built with AJ, the cached year dictionary and the type
                    // collection.
                    var config = new MapperConfiguration(cfg => cfg.AddProfile(new AdjustmentsMap(AJ, VELTATIA.DICTIONARIES.FinancialYearsDictionary, adjustmentTypeCollection)));
                    var mapper = config.CreateMapper();
                    mapper.Map<List<AdjustmentItem>>(financialyear.JournalEntries);

                    // Lines are mapped only after the entry-level map for the year, using a
                    // profile that also holds AJ.
                    foreach(JournalEntry journalEntry in financialyear.JournalEntries)
                    {
                        var configline = new MapperConfiguration(cfg => cfg.AddProfile(new AdjustmentAmountsMap(AJ)));
                        var mapperline = configline.CreateMapper();
                        mapperline.Map<List<AdjustmentAmountItem>>(journalEntry.Lines);
                    }
                }
            }
            return null;             
        }

        /// <summary>
        /// Does the same as GetJournalEntry but for one financial year, and also returns null. If
        /// no cached year ends in taxyear, the first cached year is used. For example, taxyear 2030
        /// with no match falls back to the first year in the list. First throws if the cached list
        /// is empty.
        /// </summary>
        public static List<JournalEntry> GetJournalEntryForYear(CloudConnectionInformation ConnectionInformation, AdjustmentCollection adjustmentCollection, int taxyear, AdjustmentTypeCollection adjustmentTypeCollection)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                adjustmentCollection.Items.Clear();

                FinancialYear financialYear = VELTATIA.LISTS.FinancialYears.FirstOrDefault(f => f.End.Year == taxyear);

                if (financialYear == null)
                {
                    financialYear = VELTATIA.LISTS.FinancialYears.First();
                }


                // A one-entry dictionary is passed to the profile instead of the full cached
                // dictionary, so only the chosen year can be resolved.
                var FinancialYearDictionay = new Dictionary<Guid, FinancialYear>();

                FinancialYearDictionay.Add(financialYear.Id, financialYear);

                if (financialYear != null)
                {

                    BaseService<FinancialYear> baseService = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears", true);

                    // Asks for just the chosen year by its Id, with the same expansion that
                    // requests its journal entries and their lines.
                    var financialYears1 = Task.Factory.StartNew(async () => await baseService.GetSingle(financialYear.Id.ToString(), "trialBalanceEntries/AccountMapping&$expand=journalEntries/lines/*")).Result.Result;

                    var config = new MapperConfiguration(cfg => cfg.AddProfile(new AdjustmentsMap(adjustmentCollection, FinancialYearDictionay, adjustmentTypeCollection)));
                    var mapper = config.CreateMapper();
                    mapper.Map<List<AdjustmentItem>>(financialYears1.JournalEntries);
                    
                    foreach (JournalEntry journalEntry in financialYears1.JournalEntries)
                    {
                        var configline = new MapperConfiguration(cfg => cfg.AddProfile(new AdjustmentAmountsMap(adjustmentCollection)));
                        var mapperline = configline.CreateMapper();
                        mapperline.Map<List<AdjustmentAmountItem>>(journalEntry.Lines);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Wraps the single item in a new collection so the batch path handles it.
        /// </summary>
        public static bool DeleteJournalEntry(CloudConnectionInformation connectionInformation, AdjustmentItem adjustmentItem)
        {
            AdjustmentCollection AJ = new AdjustmentCollection();

            AJ.Items.Add(adjustmentItem);

            return DeleteJournalEntries(connectionInformation, AJ);
        }

        /// <summary>
        /// Returns false without deleting anything if CloudRefresh returns null. Otherwise it
        /// returns true once the delete call finishes, whatever that call returned.
        /// </summary>
        public static bool DeleteJournalEntries(CloudConnectionInformation connectionInformation, AdjustmentCollection AJ)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                List<Guid> toDelete = new List<Guid>();
                foreach (AdjustmentItem dataRow in AJ.Items)
                {
                    Guid id;
                    // Items whose Id does not parse as a Guid are skipped without notice. If none
                    // parse, an empty key list is still sent.
                    if (Guid.TryParse(dataRow.Id, out id))
                    {
                        toDelete.Add(id);
                    }


                }

                BaseService<JournalEntry> baseService = new BaseService<JournalEntry>(connectionInformation.ToAuthenticationContext, "JournalEntries", true);

                _ = Task.Factory.StartNew(async () => await baseService.DeleteKeys(toDelete)).Result.Result;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds ATC with five fixed types. Each display name comes from splitting the
        /// PascalCase enum name at its capitals. For example, "OversAndUnders" becomes " Overs And
        /// Unders", and TrimStart then drops the leading space. A null ATC is ignored.
        /// </summary>
        public static void GetAdjustmentTypes(AdjustmentTypeCollection ATC)
        {
            if (ATC != null)
            {
                ATC.Items.Clear();
                ATC.Items.Add(new AdjustmentTypeItem(2, string.Concat(AdjustmentType.Drafting.ToString().Select(x => char.IsUpper(x) ? " " + x : x.ToString())).TrimStart(' '), true, false, false));
                ATC.Items.Add(new AdjustmentTypeItem(1, string.Concat(AdjustmentType.NormalAdjusting.ToString().Select(x => char.IsUpper(x) ? " " + x : x.ToString())).TrimStart(' '), true, false, true));
                ATC.Items.Add(new AdjustmentTypeItem(4, string.Concat(AdjustmentType.NotRecorded.ToString().Select(x => char.IsUpper(x) ? " " + x : x.ToString())).TrimStart(' '), false, false, false));
                ATC.Items.Add(new AdjustmentTypeItem(3, string.Concat(AdjustmentType.OversAndUnders.ToString().Select(x => char.IsUpper(x) ? " " + x : x.ToString())).TrimStart(' '), false, true, false));
                ATC.Items.Add(new AdjustmentTypeItem(5, string.Concat(AdjustmentType.StandingJournalEntry.ToString().Select(x => char.IsUpper(x) ? " " + x : x.ToString())).TrimStart(' '), true, true, true));
            }
        }

        public static bool UpdateJournalEntry(CloudConnectionInformation connectionInformation, AdjustmentItem adjustmentItem)
        {
            AdjustmentCollection AJ = new AdjustmentCollection();

            AJ.Items.Add(adjustmentItem);

            return UpdateJournalEntries(connectionInformation, AJ);
        }

        /// <summary>
        /// Maps AJ to JournalEntry objects, attaches their lines and saves them all in one call. It
        /// returns false if CloudRefresh returns null. It throws if the service returns fewer
        /// entries than were sent; for example, sending 3 and getting back 2 raises the exception.
        /// </summary>
        public static bool UpdateJournalEntries(CloudConnectionInformation ConnectionInformation, AdjustmentCollection AJ)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {

                // Inverts the cached year dictionary so a year number can be mapped back to its
                // FinancialYear.
                Dictionary<int, FinancialYear> ReverseFinancialYear = FinancialYearWorker.GetReverseFinancialYearsDictionary(VELTATIA.DICTIONARIES.FinancialYearsDictionary);

                var config = new MapperConfiguration(cfg => cfg.AddProfile(new ReverseAdjustmentsMap(ReverseFinancialYear)));
                var mapper = config.CreateMapper();

                var adjustmentsitems = mapper.Map<List<JournalEntry>>(AJ.Items.ToList());

                var configline = new MapperConfiguration(cfg => cfg.AddProfile(new ReverseAdjustmentAmountsMap()));
                var mapperline = configline.CreateMapper();

                foreach (JournalEntry row in adjustmentsitems)
                {
                    // Matches on the string form of the Guid, so an item Id must use the lowercase
                    // hyphenated text that Guid.ToString produces.
                    var Journalitem = AJ.Items.FirstOrDefault(a => a.Id == row.Id.ToString());
                    // Amounts with no AccountId are dropped before mapping. After mapping, only
                    // lines whose JournalEntryId equals this entry's Id are kept.
                    var result = mapperline.Map<List<JournalEntryLine>>(Journalitem.AdjustmentAmounts.Items.Where(x => !string.IsNullOrEmpty(x.AccountId)).ToList()).Where(x => x.JournalEntryId == row.Id).ToList();

                    // The filtered lines replace whatever lines the entry map produced, so an
                    // entry is saved with exactly the current amounts of its item.
                    row.Lines = result;
                }

                BaseService<JournalEntry> baseService = new BaseService<JournalEntry>(ConnectionInformation.ToAuthenticationContext, "JournalEntries", true);

                var test = Task.Factory.StartNew(async () => await baseService.Save(adjustmentsitems)).Result.Result.ToList();

                if(test.Count() < adjustmentsitems.Count())
                {
                    throw new Exception($"Failed to Upload JournalEntries");
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives an Id to each new entry and line, links each line to its entry, and shifts tax
        /// years when the local years differ from the cached ones. It then saves through
        /// UpdateJournalEntries.
        /// </summary>
        public static bool CreateJournalEntries(CloudConnectionInformation connectionInformation, AdjustmentCollection adjustmentCollection)
        {
            // Cached years sorted newest first. Each year is matched by position to localTBYears.
            List<int> TaxYears = FinancialYearWorker.GetReverseFinancialYearsDictionary(VELTATIA.DICTIONARIES.FinancialYearsDictionary).Keys.OrderByDescending(x => x).ToList();

            List<AdjustmentItem> itemsToDelete = new List<AdjustmentItem>();
            foreach (var row in adjustmentCollection.Items)
            {
                // An empty string or the all-zero Guid marks an entry that has no Id yet.
                if (row.Id == string.Empty || row.Id == Guid.Empty.ToString())
                {
                    row.Id = Guid.NewGuid().ToString();
                }

                foreach (var line in row.AdjustmentAmounts.Items)
                {
                    // Every line is linked to its parent's Id, including a parent Id that was just
                    // generated.
                    line.AdjustmentId = row.Id;
                    if (string.IsNullOrEmpty(line.Id) || line.Id == Guid.Empty.ToString())
                    {
                        line.Id = Guid.NewGuid().ToString();
                    }
                }

                // Year shifting happens only when localTBYears is longer than the cached years or
                // differs from them in order or value.
                if ((VELTATIA.LISTS.localTBYears.Count > TaxYears.Count()) || !VELTATIA.LISTS.localTBYears.SequenceEqual(TaxYears))
                {
                    // Each row's year moves to the cached year at the same position. For example,
                    // with localTBYears [2024, 2023] and TaxYears [2025, 2024], a row year of 2023
                    // is at index 1 and becomes 2024. Rows at an index beyond 4 are dropped. A row
                    // year that is missing from localTBYears gives index -1, and the indexer then
                    // throws.
                    if (VELTATIA.LISTS.localTBYears.IndexOf(row.TaxYear) > 4)
                    {
                        itemsToDelete.Add(row);
                    }
                    else
                    {
                        row.TaxYear = TaxYears[VELTATIA.LISTS.localTBYears.IndexOf(row.TaxYear)];
                    }
                }
            }

            // Rows are removed only after the loop, because the loop above is still enumerating
            // Items.
            foreach (AdjustmentItem itemToDelte in itemsToDelete)
            {
                adjustmentCollection.Items.Remove(itemToDelte);
            }

            return UpdateJournalEntries(connectionInformation, adjustmentCollection);
        }

        public static bool CreateJournalEntry(CloudConnectionInformation connectionInformation, AdjustmentItem adjustmentItem)
        {
            AdjustmentCollection adjustmentCollection = new AdjustmentCollection();

            adjustmentCollection.Items.Add(adjustmentItem);

            return CreateJournalEntries(connectionInformation, adjustmentCollection);
        }

        /// <summary>
        /// Gives each line without an Id a new Guid, then saves through the update path. The line's
        /// AdjustmentId is not set here.
        /// </summary>
        public static bool CreateJournalLineEntries(CloudConnectionInformation connectionInformation, AdjustmentAmountCollection AdjustmentAmountCollection)
        {
            foreach (var row in AdjustmentAmountCollection.Items)
            {
                if (string.IsNullOrEmpty(row.Id) || row.Id == Guid.Empty.ToString())
                {
                    row.Id = Guid.NewGuid().ToString();
                }
            }

            return UpdateJournalLineEntries(connectionInformation, AdjustmentAmountCollection);
        }

        public static bool CreateJournalLineEntry(CloudConnectionInformation connectionInformation, AdjustmentAmountItem AdjustmentAmountItem)
        {
            AdjustmentAmountCollection adjustmentAmountCollection = new AdjustmentAmountCollection();

            adjustmentAmountCollection.Items.Add(AdjustmentAmountItem);

            return CreateJournalLineEntries(connectionInformation, adjustmentAmountCollection);
        }

        public static bool UpdateJournalLineEntry(CloudConnectionInformation connectionInformation, AdjustmentAmountItem adjustmentAmountItem)
        {
            AdjustmentAmountCollection AJ = new AdjustmentAmountCollection();

            AJ.Items.Add(adjustmentAmountItem);

            return UpdateJournalLineEntries(connectionInformation, AJ);
        }

        /// <summary>
        /// Saves lines by re-saving their parent entries. Each parent is collected once, and only
        /// if one of its lines has an AccountId. Lines with no AccountId are removed from their
        /// parent's amounts.
        /// </summary>
        public static bool UpdateJournalLineEntries(CloudConnectionInformation ConnectionInformation, AdjustmentAmountCollection AJ)
        {
            List<AdjustmentItem> adjustmentItems = new List<AdjustmentItem>();

            foreach (var row in AJ.Items)
            {
                if (!adjustmentItems.Contains(row.Adjustment) && !string.IsNullOrEmpty(row.AccountId))
                {
                    adjustmentItems.Add(row.Adjustment);
                }
                else if (string.IsNullOrEmpty(row.AccountId))
                {
                    row.Adjustment.AdjustmentAmounts.Items.Remove(row);
                }
            }

            AdjustmentCollection collection = new AdjustmentCollection();
            foreach (AdjustmentItem row1 in adjustmentItems)
            {
                collection.Items.Add(row1);
            }

            return JournalEntryWorker.UpdateJournalEntries(ConnectionInformation, collection);
        }

        public static bool DeleteJournalLineEntry(CloudConnectionInformation connectionInformation, AdjustmentAmountItem adjustmentAmountItem)
        {
            AdjustmentAmountCollection AJ = new AdjustmentAmountCollection();

            AJ.Items.Add(adjustmentAmountItem);

            return DeleteJournalLineEntries(connectionInformation, AJ);
        }

        /// <summary>
        /// Removes each line from its parent's amounts, then saves every affected parent. The
        /// deletion reaches the service only as parents saved with their remaining lines, because
        /// UpdateJournalEntries replaces each entry's lines with the amounts left.
        /// </summary>
        public static bool DeleteJournalLineEntries(CloudConnectionInformation connectionInformation, AdjustmentAmountCollection AJ)
        {
            List<AdjustmentItem> adjustmentItems = new List<AdjustmentItem>();

            List<AdjustmentAmountItem> itemsToDelete = new List<AdjustmentAmountItem>();

            foreach (var row in AJ.Items)
            {
                if (!adjustmentItems.Contains(row.Adjustment))
                {
                    adjustmentItems.Add(row.Adjustment);
                }
                itemsToDelete.Add(row);
            }

            // Runs as a second pass, after every parent has been collected.
            foreach (var row in itemsToDelete)
            {
                row.Adjustment.AdjustmentAmounts.Items.Remove(row);
            }

            AdjustmentCollection collection = new AdjustmentCollection();
            foreach (AdjustmentItem row1 in adjustmentItems)
            {
                collection.Items.Add(row1);
            }

            return UpdateJournalEntries(connectionInformation, collection);
        }
    }
}
