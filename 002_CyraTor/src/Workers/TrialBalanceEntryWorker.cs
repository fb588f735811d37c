/*
 * Moves trial-balance entries, tick marks, account mappings and per-year cashbook and journal data
 * between a cloud service and local view collections, and rewrites Ids and sequence numbers before
 * upload. Most methods first call AuthWorker.CloudRefresh and do nothing when it returns null,
 * then build a BaseService for one resource and block on it with
 * Task.Factory.StartNew(...).Result.Result. Loaders clear and refill the caller's collection
 * through AutoMapper profiles constructed around that collection, so a new configuration is built
 * on each call. Single-item methods wrap their item in a temporary collection and call the batch
 * method. Financial years, clients and holding types come from the shared DXC lists and
 * dictionaries.
 */
using AutoMapper;
using CyraTor.Arguments;
using CyraTor.Enums;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    /// <summary>
    /// Holds only static methods and no fields; all shared state it reads or changes lives in
    /// DXC.LISTS and DXC.DICTIONARIES, so calls on different collections still see the same
    /// financial years, clients and holding types.
    /// </summary>
    public class TrialBalanceEntryWorker
    {
        //get Trial Balances
        public static List<TrialBalanceEntry> GetTrialBalanceEntries(CloudConnectionInformation ConnectionInformation, TrialBalanceCollection trialBalanceCollection)
        {
            // CloudRefresh gates the work: when it returns null nothing is cleared or fetched, the
            // method falls through to return null, and the caller's collection stays as it was.
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The collection is cleared before the request is sent, so if the request throws,
                // the caller is left with an empty collection rather than the previous rows.
                trialBalanceCollection.Items.Clear();

                var service = new BaseService<TrialBalanceEntry>(ConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries", true);
                // StartNew with an async lambda yields a Task<Task<T>>: the first Result hands
                // back the inner task, and the second Result blocks this thread until the service
                // answers. Faults from the service arrive wrapped in AggregateException.
                var task = Task.Factory.StartNew(async () => await service.Get("*"));

                var trialbalanceentries = task.Result.Result.ToList();

                //Map to ModelView

                var TBMap = new MapperConfiguration(cfg =>
                {
                    // A fresh configuration is built on every call because the profile is
                    // constructed around this particular collection and the current financial-year
                    // and client dictionaries, so one configuration cannot serve another target
                    // collection.
                    cfg.AddProfile(new TrialBalanceMap(trialBalanceCollection, DXC.DICTIONARIES.FinancialYearsDictionary, DXC.DICTIONARIES.ClientDictionary));
                });

                var TBMapper = TBMap.CreateMapper();
                // The holding-type pass below works on trialBalanceCollection.Items, the
                // collection the profile was built with, not on this returned list.
                var accounts = TBMapper.Map<List<TrialBalanceItem>>(trialbalanceentries);
                // The loop is skipped when the dictionary is empty; otherwise each item whose
                // Client is a key gets that HoldingType, and the other items keep whatever the
                // mapping set. Example: with a dictionary holding only "C1", an item with Client
                // "C1" is updated and one with "C2" is untouched.
                if (DXC.DICTIONARIES.holdingTypeDictionary.Count > 0)
                {
                    foreach (var tb in trialBalanceCollection.Items)
                    {
                        if (DXC.DICTIONARIES.holdingTypeDictionary.ContainsKey(tb.Client))
                        {
                            tb.HoldingType = DXC.DICTIONARIES.holdingTypeDictionary[tb.Client];
                        }
                    }
                }
            }

            // Returns null on every path, even after a successful load; the data reaches the
            // caller only through trialBalanceCollection.
            return null;
        }


        //get Trial Balances
        public static List<TrialBalanceEntry> GetTrialBalanceEntriesFiltered(CloudConnectionInformation ConnectionInformation, TrialBalanceCollection trialBalanceCollection, List<FilterArgs> filterArgs)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                trialBalanceCollection.Items.Clear();

                var service = new BaseService<TrialBalanceEntry>(ConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries", true);

                // Every FilterArgs is added to the same service instance before the request, so
                // all filters go out together in one GetFiltered call; an empty list adds none.
                // Example: one entry with Field "Account", Filter "eq" and Value "4000" adds a
                // single condition on Account.
                foreach (var f in filterArgs)
                {
                    service.AddFilter(f.Field, f.Filter, f.Value);
                }

                // GetFiltered is used here rather than Get, so the filters registered above take
                // part in the request; the double Result blocks just as in the unfiltered loader.
                var task = Task.Factory.StartNew(async () => await service.GetFiltered("*"));

                var trialbalanceentries = task.Result.Result.ToList();

                //Map to ModelView

                var TBMap = new MapperConfiguration(cfg =>
                {
                    // Mapping, the holding-type lookup and the null return repeat
                    // GetTrialBalanceEntries step for step, so a change to one of them usually
                    // belongs in both.
                    cfg.AddProfile(new TrialBalanceMap(trialBalanceCollection, DXC.DICTIONARIES.FinancialYearsDictionary, DXC.DICTIONARIES.ClientDictionary));
                });

                var TBMapper = TBMap.CreateMapper();
                var accounts = TBMapper.Map<List<TrialBalanceItem>>(trialbalanceentries);
                if (DXC.DICTIONARIES.holdingTypeDictionary.Count > 0)
                {
                    foreach (var tb in trialBalanceCollection.Items)
                    {
                        if (DXC.DICTIONARIES.holdingTypeDictionary.ContainsKey(tb.Client))
                        {
                            tb.HoldingType = DXC.DICTIONARIES.holdingTypeDictionary[tb.Client];
                        }
                    }
                }
            }

            // Returns null on every path; results are read from trialBalanceCollection.
            return null;
        }

        /// <summary>
        /// Pushes the figures of each item in trialBalanceCollection back to the service. For each
        /// item it fetches that item's current FinancialData record and overlays the item onto it,
        /// then saves all the overlaid records in one call. Unlike the loaders, it never clears the
        /// collection.
        /// </summary>
        public static void UpdateFinancialDataForAccount(CloudConnectionInformation ConnectionInformation, TrialBalanceCollection trialBalanceCollection)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var financialDataEntries = new List<FinancialData>();

                foreach (var trialBalanceItem in trialBalanceCollection.Items)
                {
                    // A service and a mapper configuration are created for each item. The request
                    // path is FinancialYears, then the item's Id, then /FinancialData. Each
                    // request blocks before the next one starts, so n items cost n sequential
                    // round trips before the save.
                    var service = new BaseService<FinancialData>(ConnectionInformation.ToAuthenticationContext, "FinancialYears", true);
                    var financialData = Task.Factory.StartNew(async () => await service.GetSingle(trialBalanceItem.Id.ToString(), "/FinancialData")).Result.Result;

                    var TBMap = new MapperConfiguration(cfg =>
                    {
                        // ReverseTrialBalanceMap receives the inverted financial-years dictionary
                        // from FinancialYearWorker, and that dictionary is rebuilt on every pass
                        // of the loop.
                        cfg.AddProfile(new ReverseTrialBalanceMap(FinancialYearWorker.GetReverseFinancialYearsDictionary(DXC.DICTIONARIES.FinancialYearsDictionary)));
                    });

                    var TBMapper = TBMap.CreateMapper();
                    // This Map overload writes the item's values into the fetched financialData
                    // object and returns that same object, so members the profile does not map
                    // keep the values the service sent.
                    var destination = TBMapper.Map<TrialBalanceItem, FinancialData>(trialBalanceItem, financialData);
                    financialDataEntries.Add(destination);
                }

                // All overlaid records are saved together through the TrialBalanceEntries
                // resource. The returned list is materialised but is not compared with the number
                // sent, unlike in UpdateTrialBalanceEntries.
                var newService = new BaseService<FinancialData>(ConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries", true);
                var storeResult = Task.Factory.StartNew(async () => await newService.Save(financialDataEntries)).Result.Result.ToList();

            }
        }

        /// <summary>
        /// Loads the FinancialData of the single record trialBalanceID into trialBalanceCollection,
        /// and limits the mapping profile's year lookup to the one financial year whose End falls
        /// in Taxyear.
        /// </summary>
        public static void GetFinancialDataForAccount(CloudConnectionInformation ConnectionInformation, TrialBalanceCollection trialBalanceCollection, int Taxyear, string trialBalanceID)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                trialBalanceCollection.Items.Clear();

                // FirstOrDefault returns null when no cached year ends in Taxyear; year.Id below
                // then throws NullReferenceException after the collection has already been
                // cleared.
                var year = DXC.LISTS.FinancialYears.FirstOrDefault(f => f.End.Year == Taxyear);
                var service = new BaseService<FinancialData>(ConnectionInformation.ToAuthenticationContext, "FinancialYears", true);
                var accountData = Task.Factory.StartNew(async () => await service.GetSingle(trialBalanceID, "/FinancialData")).Result.Result;
                // A one-entry dictionary keyed by the year's Id replaces the full
                // FinancialYearsDictionary, so the profile sees only this year.
                var Dictionary = new Dictionary<Guid, FinancialYear>();
                Dictionary.Add(year.Id, year);
                //Map to ModelView

                var TBMap = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new TrialBalanceMap(trialBalanceCollection, Dictionary, DXC.DICTIONARIES.ClientDictionary));
                });

                var TBMapper = TBMap.CreateMapper();
                var TrialBalance = TBMapper.Map<List<TrialBalanceItem>>(accountData);
            }
        }

        /// <summary>
        /// Builds one summary row per account number from the trial-balance entries of each
        /// financial year except the one ending in notInTaxYear. It totals balances and budgets and
        /// flags whether the account has journal adjustments, cashbook processing or any non-zero
        /// figure. When accountNo is set, only that account is considered.
        /// </summary>
        public static void AccountExistsInAnotherTaxYear(CloudConnectionInformation cloudConnectionInformation, AccountExistsInAnotherTaxYearCollection collection, int notInTaxYear, string client, string accountNo)
        {
            if (AuthWorker.CloudRefresh(cloudConnectionInformation) != null)
            {
                collection.Items.Clear();

                // Only the first matching year is excluded below. When no cached year ends in
                // notInTaxYear, the count check sends the code to the branch that keeps entries
                // from every year.
                var financialYears = DXC.LISTS.FinancialYears.Where(f => f.End.Year == notInTaxYear).ToList();
                var service = new BaseService<FinancialYear>(cloudConnectionInformation.ToAuthenticationContext, "FinancialYears", true);
                // One request fetches all financial years with their trial-balance entries and the
                // lines of their journal and cashbook entries expanded, so the flag checks further
                // down need no extra calls.
                var fy = Task.Factory.StartNew(async () => await service.Get("trialBalanceEntries&$expand=journalEntries/lines/*&$expand=cashbookEntries/lines/*")).Result.Result.ToList();
                var trialBalance = new List<TrialBalanceEntry>();

                if (financialYears.Count() > 0)
                {
                    foreach (var y in fy)
                    {
                        // A null or empty accountNo means no account filter, so every entry from
                        // the kept years is taken; the same rule applies in the branch below.
                        if (string.IsNullOrEmpty(accountNo))
                        {
                            // The lambda calls financialYears.First() once per entry; it yields
                            // the same year each time, so the effect is a single excluded year Id.
                            trialBalance.AddRange(y.TrialBalanceEntries.Where(x => x.FinancialYearId != financialYears.First().Id).ToList());
                        }
                        else
                        {
                            trialBalance.AddRange(y.TrialBalanceEntries.Where(x => x.FinancialYearId != financialYears.First().Id && x.Account == accountNo).ToList());
                        }
                    }
                }
                else
                {
                    foreach (var y in fy)
                    {
                        if (string.IsNullOrEmpty(accountNo))
                        {
                            trialBalance.AddRange(y.TrialBalanceEntries.ToList());
                        }
                        else
                        {
                            trialBalance.AddRange(y.TrialBalanceEntries.Where(x => x.Account == accountNo).ToList());
                        }
                    }
                }

                // Entries are merged by Account. The first entry for an account number adds a new
                // item, and later entries find that item with First and add to its totals.
                // Example: two entries for account "4000" with Month1 of 150 and -50 give one item
                // with Count 2 and Month1TB 100.
                foreach (var entry in trialBalance)
                {
                    AccountExistsInAnotherTaxYearItem item;
                    if (collection.Items.Any(x => x.AccountNo == entry.Account))
                    {
                        item = collection.Items.First(x => x.AccountNo == entry.Account);
                    }
                    else
                    {
                        item = collection.Items.AddNew();
                    }

                    // Count, totals and budgets accumulate onto the item's existing values, so the
                    // collection has to be cleared first, as above, or rows from an earlier run
                    // would be added in. Month1 to Month12 feed the TB fields, while the budget
                    // fields run to Month13.
                    item.Count++;
                    item.AccountNo = entry.Account;
                    item.OpeningBalance += entry.OpeningBalance;
                    item.Month1TB += entry.Month1;
                    item.Month2TB += entry.Month2;
                    item.Month3TB += entry.Month3;
                    item.Month4TB += entry.Month4;
                    item.Month5TB += entry.Month5;
                    item.Month6TB += entry.Month6;
                    item.Month7TB += entry.Month7;
                    item.Month8TB += entry.Month8;
                    item.Month9TB += entry.Month9;
                    item.Month10TB += entry.Month10;
                    item.Month11TB += entry.Month11;
                    item.Month12TB += entry.Month12;
                    item.Month1Budget += entry.Month1Budget;
                    item.Month2Budget += entry.Month2Budget;
                    item.Month3Budget += entry.Month3Budget;
                    item.Month4Budget += entry.Month4Budget;
                    item.Month5Budget += entry.Month5Budget;
                    item.Month6Budget += entry.Month6Budget;
                    item.Month7Budget += entry.Month7Budget;
                    item.Month8Budget += entry.Month8Budget;
                    item.Month9Budget += entry.Month9Budget;
                    item.Month10Budget += entry.Month10Budget;
                    item.Month11Budget += entry.Month11Budget;
                    item.Month12Budget += entry.Month12Budget;
                    item.Month13Budget += entry.Month13Budget;
                    // First throws InvalidOperationException if no fetched year has the entry's
                    // FinancialYearId. HasAdjustments becomes 1 when any journal entry line of
                    // that year points at this entry's Id. It is never reset to 0 here, so one
                    // matching entry is enough for the whole merged account.
                    if (fy.First(x => x.Id == entry.FinancialYearId).JournalEntries.Any(y => y.Lines.Any(z => z.AccountId == entry.Id)))
                        item.HasAdjustments = 1;

                    // HasProcessing is set the same way, but it matches cashbook lines by
                    // AccountId and also the cashbook entry's own TaxAccountId or BankAccountId.
                    // An account used only as a bank or tax account therefore still counts as
                    // processed.
                    if (fy.First(x => x.Id == entry.FinancialYearId).CashbookEntries.Any(y => y.Lines.Any(z => z.AccountId == entry.Id)
                                || y.TaxAccountId == entry.Id || y.BankAccountId == entry.Id))
                        item.HasProcessing = 1;

                }




                // After all entries are merged, HasTrialBalance is 1 when any opening balance, TB,
                // transaction, adjustment, plain month or budget field on the item is non-zero,
                // and 0 otherwise. This method fills only the opening balance, TB and budget
                // fields; the others hold whatever AddNew gave the item. Example: Month1TB of 100
                // and -100 netting to 0, with nothing else set, yields 0 even though Count is 2.
                foreach (var accountsProcessExistence in collection.Items)
                {
                    if (accountsProcessExistence.OpeningBalance != 0 || accountsProcessExistence.Month1TB != 0
                            || accountsProcessExistence.Month2TB != 0 || accountsProcessExistence.Month3TB != 0
                            || accountsProcessExistence.Month4TB != 0 || accountsProcessExistence.Month5TB != 0
                            || accountsProcessExistence.Month6TB != 0 || accountsProcessExistence.Month7TB != 0
                            || accountsProcessExistence.Month8TB != 0 || accountsProcessExistence.Month9TB != 0
                            || accountsProcessExistence.Month10TB != 0 || accountsProcessExistence.Month11TB != 0
                            || accountsProcessExistence.Month12TB != 0

                            || accountsProcessExistence.Month1Transactions != 0 || accountsProcessExistence.Month2Transactions != 0
                            || accountsProcessExistence.Month3Transactions != 0 || accountsProcessExistence.Month4Transactions != 0
                            || accountsProcessExistence.Month5Transactions != 0 || accountsProcessExistence.Month6Transactions != 0
                            || accountsProcessExistence.Month7Transactions != 0 || accountsProcessExistence.Month8Transactions != 0
                            || accountsProcessExistence.Month9Transactions != 0 || accountsProcessExistence.Month10Transactions != 0
                            || accountsProcessExistence.Month11Transactions != 0 || accountsProcessExistence.Month12Transactions != 0

                            || accountsProcessExistence.Month1Adjustments != 0 || accountsProcessExistence.Month2Adjustments != 0
                            || accountsProcessExistence.Month3Adjustments != 0 || accountsProcessExistence.Month4Adjustments != 0
                            || accountsProcessExistence.Month5Adjustments != 0 || accountsProcessExistence.Month6Adjustments != 0
                            || accountsProcessExistence.Month7Adjustments != 0 || accountsProcessExistence.Month8Adjustments != 0
                            || accountsProcessExistence.Month9Adjustments != 0 || accountsProcessExistence.Month10Adjustments != 0
                            || accountsProcessExistence.Month11Adjustments != 0 || accountsProcessExistence.Month12Adjustments != 0

                            || accountsProcessExistence.Month1 != 0 || accountsProcessExistence.Month2 != 0 || accountsProcessExistence.Month3 != 0
                            || accountsProcessExistence.Month4 != 0 || accountsProcessExistence.Month5 != 0 || accountsProcessExistence.Month6 != 0
                            || accountsProcessExistence.Month7 != 0 || accountsProcessExistence.Month8 != 0 || accountsProcessExistence.Month9 != 0
                            || accountsProcessExistence.Month10 != 0 || accountsProcessExistence.Month11 != 0 || accountsProcessExistence.Month12 != 0
                            || accountsProcessExistence.Month13 != 0

                            || accountsProcessExistence.Month1Budget != 0 || accountsProcessExistence.Month2Budget != 0
                            || accountsProcessExistence.Month3Budget != 0 || accountsProcessExistence.Month4Budget != 0
                            || accountsProcessExistence.Month5Budget != 0 || accountsProcessExistence.Month6Budget != 0
                            || accountsProcessExistence.Month7Budget != 0 || accountsProcessExistence.Month8Budget != 0
                            || accountsProcessExistence.Month9Budget != 0 || accountsProcessExistence.Month10Budget != 0
                            || accountsProcessExistence.Month11Budget != 0 || accountsProcessExistence.Month12Budget != 0
                            || accountsProcessExistence.Month13Budget != 0)
                    {
                        accountsProcessExistence.HasTrialBalance = 1;
                    }
                    else
                    {
                        accountsProcessExistence.HasTrialBalance = 0;
                    }
                }

            }
        }

        /// <summary>
        /// Runs the same aggregation as AccountExistsInAnotherTaxYear without the account-number
        /// filter: every account from each year except the first one ending in notInTaxYear gets a
        /// summary row.
        /// </summary>
        public static void AccountsExistsInAnyTaxYear(CloudConnectionInformation cloudConnectionInformation, AccountExistsInAnotherTaxYearCollection collection, int notInTaxYear)
        {
            if (AuthWorker.CloudRefresh(cloudConnectionInformation) != null)
            {
                collection.Items.Clear();

                var financialYears = DXC.LISTS.FinancialYears.Where(f => f.End.Year == notInTaxYear).ToList();
                var service = new BaseService<FinancialYear>(cloudConnectionInformation.ToAuthenticationContext, "FinancialYears", true);
                var fy = Task.Factory.StartNew(async () => await service.Get("trialBalanceEntries&$expand=journalEntries/lines/*&$expand=cashbookEntries/lines/*")).Result.Result.ToList();
                var trialBalance = new List<TrialBalanceEntry>();

                if (financialYears.Count() > 0)
                {
                    foreach (var y in fy)
                    {
                        trialBalance.AddRange(y.TrialBalanceEntries.Where(x => x.FinancialYearId != financialYears.First().Id).ToList());
                    }
                }
                else
                {
                    foreach (var y in fy)
                    {
                        trialBalance.AddRange(y.TrialBalanceEntries.ToList());
                    }
                }

                foreach (var entry in trialBalance)
                {
                    AccountExistsInAnotherTaxYearItem item;
                    if (collection.Items.Any(x => x.AccountNo == entry.Account))
                    {
                        item = collection.Items.First(x => x.AccountNo == entry.Account);
                    }
                    else
                    {
                        item = collection.Items.AddNew();
                    }

                    item.Count++;
                    item.AccountNo = entry.Account;
                    item.OpeningBalance += entry.OpeningBalance;
                    item.Month1TB += entry.Month1;
                    item.Month2TB += entry.Month2;
                    item.Month3TB += entry.Month3;
                    item.Month4TB += entry.Month4;
                    item.Month5TB += entry.Month5;
                    item.Month6TB += entry.Month6;
                    item.Month7TB += entry.Month7;
                    item.Month8TB += entry.Month8;
                    item.Month9TB += entry.Month9;
                    item.Month10TB += entry.Month10;
                    item.Month11TB += entry.Month11;
                    item.Month12TB += entry.Month12;
                    item.Month1Budget += entry.Month1Budget;
                    item.Month2Budget += entry.Month2Budget;
                    item.Month3Budget += entry.Month3Budget;
                    item.Month4Budget += entry.Month4Budget;
                    item.Month5Budget += entry.Month5Budget;
                    item.Month6Budget += entry.Month6Budget;
                    item.Month7Budget += entry.Month7Budget;
                    item.Month8Budget += entry.Month8Budget;
                    item.Month9Budget += entry.Month9Budget;
                    item.Month10Budget += entry.Month10Budget;
                    item.Month11Budget += entry.Month11Budget;
                    item.Month12Budget += entry.Month12Budget;
                    item.Month13Budget += entry.Month13Budget;

                    // The owning year is looked up once and reused for both flag checks. First
                    // throws InvalidOperationException when no fetched year carries the entry's
                    // FinancialYearId.
                    var fyear = fy.First(x => x.Id == entry.FinancialYearId);
                    if (fyear.JournalEntries.Any(y => y.Lines.Any(z => z.AccountId == entry.Id)))
                        item.HasAdjustments = 1;

                    if (fyear.CashbookEntries.Any(y => y.Lines.Any(z => z.AccountId == entry.Id) || y.TaxAccountId == entry.Id || y.BankAccountId == entry.Id))
                        item.HasProcessing = 1;

                }


                // HasTrialBalance uses the same all-fields test as the single-account method, so a
                // change to that field list should be made in both.
                foreach (var accountsProcessExistence in collection.Items)
                {
                    if (accountsProcessExistence.OpeningBalance != 0 || accountsProcessExistence.Month1TB != 0
                            || accountsProcessExistence.Month2TB != 0 || accountsProcessExistence.Month3TB != 0
                            || accountsProcessExistence.Month4TB != 0 || accountsProcessExistence.Month5TB != 0
                            || accountsProcessExistence.Month6TB != 0 || accountsProcessExistence.Month7TB != 0
                            || accountsProcessExistence.Month8TB != 0 || accountsProcessExistence.Month9TB != 0
                            || accountsProcessExistence.Month10TB != 0 || accountsProcessExistence.Month11TB != 0
                            || accountsProcessExistence.Month12TB != 0

                            || accountsProcessExistence.Month1Transactions != 0 || accountsProcessExistence.Month2Transactions != 0
                            || accountsProcessExistence.Month3Transactions != 0 || accountsProcessExistence.Month4Transactions != 0
                            || accountsProcessExistence.Month5Transactions != 0 || accountsProcessExistence.Month6Transactions != 0
                            || accountsProcessExistence.Month7Transactions != 0 || accountsProcessExistence.Month8Transactions != 0
                            || accountsProcessExistence.Month9Transactions != 0 || accountsProcessExistence.Month10Transactions != 0
                            || accountsProcessExistence.Month11Transactions != 0 || accountsProcessExistence.Month12Transactions != 0

                            || accountsProcessExistence.Month1Adjustments != 0 || accountsProcessExistence.Month2Adjustments != 0
                            || accountsProcessExistence.Month3Adjustments != 0 || accountsProcessExistence.Month4Adjustments != 0
                            || accountsProcessExistence.Month5Adjustments != 0 || accountsProcessExistence.Month6Adjustments != 0
                            || accountsProcessExistence.Month7Adjustments != 0 || accountsProcessExistence.Month8Adjustments != 0
                            || accountsProcessExistence.Month9Adjustments != 0 || accountsProcessExistence.Month10Adjustments != 0
                            || accountsProcessExistence.Month11Adjustments != 0 || accountsProcessExistence.Month12Adjustments != 0

                            || accountsProcessExistence.Month1 != 0 || accountsProcessExistence.Month2 != 0 || accountsProcessExistence.Month3 != 0
                            || accountsProcessExistence.Month4 != 0 || accountsProcessExistence.Month5 != 0 || accountsProcessExistence.Month6 != 0
                            || accountsProcessExistence.Month7 != 0 || accountsProcessExistence.Month8 != 0 || accountsProcessExistence.Month9 != 0
                            || accountsProcessExistence.Month10 != 0 || accountsProcessExistence.Month11 != 0 || accountsProcessExistence.Month12 != 0
                            || accountsProcessExistence.Month13 != 0

                            || accountsProcessExistence.Month1Budget != 0 || accountsProcessExistence.Month2Budget != 0
                            || accountsProcessExistence.Month3Budget != 0 || accountsProcessExistence.Month4Budget != 0
                            || accountsProcessExistence.Month5Budget != 0 || accountsProcessExistence.Month6Budget != 0
                            || accountsProcessExistence.Month7Budget != 0 || accountsProcessExistence.Month8Budget != 0
                            || accountsProcessExistence.Month9Budget != 0 || accountsProcessExistence.Month10Budget != 0
                            || accountsProcessExistence.Month11Budget != 0 || accountsProcessExistence.Month12Budget != 0
                            || accountsProcessExistence.Month13Budget != 0)
                    {
                        accountsProcessExistence.HasTrialBalance = 1;
                    }
                    else
                    {
                        accountsProcessExistence.HasTrialBalance = 0;
                    }
                }

            }
        }

        /// <summary>
        /// Counts trial-balance entries whose Account equals accountNo and reports the count in one
        /// new item of collection. A null TaxYear walks all cached financial years; otherwise only
        /// those ending in TaxYear are walked.
        /// </summary>
        public static void AccountExistsInTaxYear(CloudConnectionInformation cloudConnectionInformation, AccountExistsInTaxYearCollection collection, int? TaxYear, string accountNo)
        {
            if (AuthWorker.CloudRefresh(cloudConnectionInformation) != null)
            {
                collection.Items.Clear();

                var financialYears = DXC.LISTS.FinancialYears;
                if (TaxYear != null)
                {
                    financialYears = DXC.LISTS.FinancialYears.Where(f => f.End.Year == TaxYear).ToList();
                }

                var trialBalance = new List<TrialBalanceEntry>();

                // When no year matches, no request is sent and trialBalance stays empty.
                if (financialYears.Count() > 0)
                {
                    foreach (var y in financialYears)
                    {
                        // A new service carrying an Account eq accountNo filter is built on each
                        // pass, and every result it returns is appended to trialBalance.
                        var service = new BaseService<TrialBalanceEntry>(cloudConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries", true);
                        service.AddFilter("Account", "eq", accountNo);
                        var tb = Task.Factory.StartNew(async () => await service.Get()).Result.Result.ToList();

                        trialBalance.AddRange(tb);
                    }
                }


                // One item is added whenever the refresh succeeds, even when trialBalance is
                // empty, so callers always find a row to read Count from. The loop adds one to
                // Count per gathered entry.
                var item = collection.Items.AddNew();

                foreach (var entry in trialBalance)
                {
                    item.Count++;
                }
            }
        }

        //Gets Trial balances by year
        public static List<TrialBalanceEntry> GetTrialBalanceEntriesByYear(CloudConnectionInformation ConnectionInformation, TrialBalanceCollection TB, int Taxyear)
        {
            // Loads one financial year's trial balance, with account mappings expanded, into TB. A
            // Taxyear that matches no cached year sends no request and leaves TB unchanged.
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                FinancialYear year = DXC.LISTS.FinancialYears.FirstOrDefault(f => f.End.Year == Taxyear);

                if (year != null)
                {
                    var service = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears", true);
                    // GetSingle fetches the year by Id with its TrialBalanceEntries and their
                    // AccountMapping. This happens before TB is cleared, so a request that throws
                    // leaves the previous rows in place.
                    var fy = Task.Factory.StartNew(async () => await service.GetSingle(year.Id.ToString(), "TrialBalanceEntries/AccountMapping")).Result.Result;
                    var Dictionary = new Dictionary<Guid, FinancialYear>();
                    // Only this year is placed in the dictionary handed to the profile.
                    Dictionary.Add(year.Id, year);


                    TB.Items.Clear();

                    //Map to ModelView

                    var TBMap = new MapperConfiguration(cfg =>
                    {
                        cfg.AddProfile(new TrialBalanceMap(TB, Dictionary, DXC.DICTIONARIES.ClientDictionary));
                    });

                    var TBMapper = TBMap.CreateMapper();
                    var accounts = TBMapper.Map<List<TrialBalanceItem>>(fy.TrialBalanceEntries);
                    // Holding types are applied exactly as in GetTrialBalanceEntries, after the
                    // mapping has run against TB.
                    if (DXC.DICTIONARIES.holdingTypeDictionary.Count > 0)
                    {
                        foreach (var tb in TB.Items)
                        {
                            if (DXC.DICTIONARIES.holdingTypeDictionary.ContainsKey(tb.Client))
                            {
                                tb.HoldingType = DXC.DICTIONARIES.holdingTypeDictionary[tb.Client];
                            }
                        }
                    }
                }


            }

            // Returns null on every path; TB carries the result.
            return null;
        }

        /// <summary>
        /// Fills accountsInYearCollection with plain account rows holding number, name, Id as text
        /// and map number. A null Taxyear loads every trial-balance entry. A year that matches no
        /// cached financial year leaves the list empty, so the collection ends up cleared and
        /// empty.
        /// </summary>
        public static void GetTrialBalanceEntriesByYear(CloudConnectionInformation ConnectionInformation, AccountsInYearCollection accountsInYearCollection, int? Taxyear)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var accountsInTaxyear = new List<TrialBalanceEntry>();
                if (Taxyear != null)
                {
                    var year = DXC.LISTS.FinancialYears.FirstOrDefault(f => f.End.Year == Taxyear);
                    if (year != null)
                    {
                        var service = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears", true);
                        var yearEntries = Task.Factory.StartNew(async () => await service.GetSingle(year.Id.ToString(), "TrialBalanceEntries/AccountMapping")).Result.Result;
                        accountsInTaxyear = yearEntries.TrialBalanceEntries.ToList();
                    }
                }
                else
                {
                    var service = new BaseService<TrialBalanceEntry>(ConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries", true);
                    accountsInTaxyear = Task.Factory.StartNew(async () => await service.Get("*")).Result.Result.ToList();
                }

                // Clearing happens after the fetch, so a request that throws leaves the old rows
                // in place.
                accountsInYearCollection.Items.Clear();

                foreach (var account in accountsInTaxyear)
                {
                    // MapNo is the mapping's Map when AccountMappingId is set and an empty string
                    // otherwise; AccountMapping is read only in the first case.
                    accountsInYearCollection.Items.Add(new AccountsInYearItem
                    {
                        AccountNo = account.Account,
                        Name = account.Name,
                        Id = account.Id.ToString(),
                        MapNo = account.AccountMappingId != null ? account.AccountMapping.Map : string.Empty
                    });
                }
            }
        }

        //load Taxyear data
        public static void LoadTaxYear(CloudConnectionInformation ConnectionInformation, TrialBalanceCollection trialBalanceCollection, AdjustmentCollection adjustmentsCollection, ContraAccountCollection contraAccountsCollection, int taxYear)
        {
            // Loads everything shown for one tax year from a single request. Trial-balance rows go
            // into trialBalanceCollection, cashbook entries and their lines into
            // contraAccountsCollection, and journal entries and their lines into
            // adjustmentsCollection. All three collections are cleared first, so a year that is
            // neither shown on the ribbon nor current leaves all three empty.
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                adjustmentsCollection.Items.Clear();
                trialBalanceCollection.Items.Clear();
                contraAccountsCollection.Items.Clear();
                // A taxYear with no matching year falls back to the first cached year; First
                // throws InvalidOperationException when the cached list is empty.
                var year = DXC.LISTS.FinancialYears.FirstOrDefault(f => f.End.Year == taxYear) ?? DXC.LISTS.FinancialYears.First();
                if (year != null)
                {
                    if (year.ShowOnRibbon || year.Current == true)
                    {

                        var service = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears", true);
                        // One GetSingle request expands the year's trial-balance entries with
                        // their account mappings, its cashbook entries with their lines, and its
                        // journal entry lines, so the mapping below runs with no further calls.
                        var accountData = Task.Factory.StartNew(async () => await service.GetSingle(year.Id.ToString(), "TrialBalanceEntries/AccountMapping&$expand=cashbookEntries/*&$expand=cashbookEntries/lines/*&$expand=journalEntries/lines/*")).Result.Result;
                        var Dictionary = new Dictionary<Guid, FinancialYear>();
                        Dictionary.Add(year.Id, year);
                        trialBalanceCollection.Items.Clear();
                        //Map to ModelView

                        var TBMap = new MapperConfiguration(cfg =>
                        {
                            cfg.AddProfile(new TrialBalanceMap(trialBalanceCollection, Dictionary, DXC.DICTIONARIES.ClientDictionary));
                        });

                        var TBMapper = TBMap.CreateMapper();
                        // Rows are sorted by SourceClient, then by Account length, then by Account
                        // text, which puts shorter account numbers first. Example: accounts "100",
                        // "20" and "3" for one client come out as "3", "20", "100", where a plain
                        // string sort would give "100", "20", "3".
                        var trialLocal = TBMapper.Map<List<TrialBalanceItem>>(accountData.TrialBalanceEntries.OrderBy(x => x.SourceClient).ThenBy(x => x.Account.Length).ThenBy(x => x.Account).ToList());

                        if (DXC.DICTIONARIES.holdingTypeDictionary.Count > 0)
                        {
                            foreach (var tb in trialBalanceCollection.Items)
                            {
                                if (DXC.DICTIONARIES.holdingTypeDictionary.ContainsKey(tb.Client))
                                {
                                    tb.HoldingType = DXC.DICTIONARIES.holdingTypeDictionary[tb.Client];
                                }
                            }
                        }

                        var ContraMap = new MapperConfiguration(cfg =>
                        {
                            cfg.AddProfile(new ContraAccountMap(contraAccountsCollection, Dictionary));
                        });

                        var ContraMapper = ContraMap.CreateMapper();
                        // Cashbook entries are mapped into contraAccountsCollection first. The
                        // loop then maps each entry's lines with a CashBookMap given the same
                        // collection, so the parent mapping always runs before any line mapping.
                        var contraLocal = ContraMapper.Map<List<ContraAccountItem>>(accountData.CashbookEntries);

                        foreach (var contra in accountData.CashbookEntries)
                        {
                            // A new configuration and mapper are built for each cashbook entry, so
                            // that setup cost is paid once per entry.
                            var CashMap = new MapperConfiguration(cfg =>
                            {
                                cfg.AddProfile(new CashBookMap(contraAccountsCollection));
                            });

                            var CashMapper = CashMap.CreateMapper();
                            var cashLocal = CashMapper.Map<List<CashBookItem>>(contra.Lines);
                        }

                        // JournalEntryWorker.GetAdjustmentTypes loads the adjustment types into a
                        // fresh collection, which is passed to AdjustmentsMap so the journal
                        // mapping has them available.
                        var ATC = new AdjustmentTypeCollection();

                        JournalEntryWorker.GetAdjustmentTypes(ATC);

                        var AdjMap = new MapperConfiguration(cfg =>
                        {
                            cfg.AddProfile(new AdjustmentsMap(adjustmentsCollection, Dictionary, ATC));
                        });

                        var AdjMapper = AdjMap.CreateMapper();
                        // Journal entries are mapped before their lines, mirroring the cashbook
                        // order above; each entry's lines go through an AdjustmentAmountsMap built
                        // around adjustmentsCollection.
                        var adjLocal = AdjMapper.Map<List<AdjustmentItem>>(accountData.JournalEntries);

                        foreach (var adj in accountData.JournalEntries)
                        {
                            var AdjAmountMap = new MapperConfiguration(cfg =>
                            {
                                cfg.AddProfile(new AdjustmentAmountsMap(adjustmentsCollection));
                            });

                            var AdjAmountMapper = AdjAmountMap.CreateMapper();
                            var adjAmountLocal = AdjAmountMapper.Map<List<AdjustmentAmountItem>>(adj.Lines);
                        }

                    }
                }
            }
        }

        //Create a new Trialbalance Entry
        public static bool CreateTrialBalanceEntries(CloudConnectionInformation connectionInformation, TrialBalanceCollection trialBalanceCollection)
        {
            // Takes the keys of the reversed financial-years dictionary, which are compared below
            // with TaxYear values and DXC.LISTS.localTBYears, and sorts them newest first into tt.
            var test = FinancialYearWorker.GetReverseFinancialYearsDictionary(DXC.DICTIONARIES.FinancialYearsDictionary).Keys.ToList();
            var tt = test.OrderByDescending(x => x).ToList();
            var itemsRemoved = new List<TrialBalanceItem>();

            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                // An item whose Id is empty or equals Guid.Empty's text gets a new GUID here,
                // before saving. The Id is written on the caller's own item.
                if (trialBalanceItem.Id == string.Empty || trialBalanceItem.Id == Guid.Empty.ToString())
                {
                    trialBalanceItem.Id = Guid.NewGuid().ToString();
                }

                // When localTBYears differs from tt, whether longer or different in order or
                // values, each item's TaxYear is remapped by position: the year at index i of
                // localTBYears becomes tt[i]. Example: localTBYears [2023, 2022] and tt [2024,
                // 2023] turn an item's 2022 into 2023. When the two lists are equal, years are
                // left alone.
                if (DXC.LISTS.localTBYears.Count > tt.Count || DXC.LISTS.localTBYears.SequenceEqual(tt) == false)
                {
                    // Positions past 4 are dropped, so only the first five local years survive.
                    // IndexOf returns -1 for a year missing from localTBYears, and tt[-1] then
                    // throws ArgumentOutOfRangeException; an index at or past tt.Count throws the
                    // same way.
                    if (DXC.LISTS.localTBYears.IndexOf(trialBalanceItem.TaxYear) > 4)
                    {
                        itemsRemoved.Add(trialBalanceItem);
                         
                    }
                    else
                    {
                        trialBalanceItem.TaxYear = tt[DXC.LISTS.localTBYears.IndexOf(trialBalanceItem.TaxYear)];
                    }

                }
            }
            // Removal waits until the loop ends so the collection is not changed while it is being
            // enumerated.
            foreach (var rt in itemsRemoved)
            {
                trialBalanceCollection.Items.Remove(rt);
            }

            // The refresh check, the save and the ribbon update all happen in
            // UpdateTrialBalanceEntries, so the Ids and years above are rewritten even when that
            // refresh later fails.
            return UpdateTrialBalanceEntries(connectionInformation, trialBalanceCollection);
        }

        //Create a new Trialbalance Entry
        public static bool CreateTrialBalanceEntry(CloudConnectionInformation connectionInformation, TrialBalanceItem trialBalanceItem)
        {
            // Wraps the single item in a throwaway collection so it goes through the same Id and
            // year rewriting as a batch; that rewriting changes the caller's item itself.
            var tempCollection = new TrialBalanceCollection();

            tempCollection.Items.Add(trialBalanceItem);

            return CreateTrialBalanceEntries(connectionInformation, tempCollection);
        }

        /// <summary>
        /// Asks the service to link accounts to account mappings for the years ending in taxYear.
        /// The list of matching cached years, possibly empty, is the posted body. The method
        /// returns the bool the call yields, or false when the refresh fails.
        /// </summary>
        public static bool AutoMap(CloudConnectionInformation connectionInformation, int taxYear)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                var financialYear = DXC.LISTS.FinancialYears.Where(f => f.End.Year == taxYear).ToList();


                var templateService = new BaseService<bool>(connectionInformation.ToAuthenticationContext, "TrialBalanceEntries/AutomaticallyLinkAccountMappings", true);

                var task = Task.Factory.StartNew(async () => await templateService.PostNoReturnValue(financialYear));

                return task.Result.Result;
            }

            return false;
        }

        /// <summary>
        /// Clears link numbers for the years ending in taxYear, or, when taxYear is null, through a
        /// separate endpoint with an empty string body. Both paths return the bool the call yields,
        /// and the method returns false when the refresh fails.
        /// </summary>
        public static bool ClearLinkNumbers(CloudConnectionInformation connectionInformation, int? taxYear)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                if (taxYear != null)
                {
                    var financialYear = DXC.LISTS.FinancialYears.Where(f => f.End.Year == taxYear).ToList();

                    var templateService = new BaseService<bool>(connectionInformation.ToAuthenticationContext, "TrialBalanceEntries/ClearLinkNumbersSelectedYear", true);

                    var task = Task.Factory.StartNew(async () => await templateService.PostNoReturnValue(financialYear));

                    return task.Result.Result;
                }
                else
                {
                    var templateService = new BaseService<bool>(connectionInformation.ToAuthenticationContext, "TrialBalanceEntries/ClearLinkNumbers", true);
                    var task = Task.Factory.StartNew(async () => await templateService.PostNoReturnValue(string.Empty));
                    return task.Result.Result;
                }


            }

            return false;
        }

        /// <summary>
        /// Posts an empty string to the removeEmptyAccounts endpoint; no account list is sent, so
        /// the choice of accounts is made on the service side.
        /// </summary>
        public static bool RemoveEmptyAccounts(CloudConnectionInformation connectionInformation)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                var templateService = new BaseService<bool>(connectionInformation.ToAuthenticationContext, "TrialBalanceEntries/removeEmptyAccounts", true);
                var task = Task.Factory.StartNew(async () => await templateService.PostNoReturnValue(string.Empty));

                return task.Result.Result;
            }

            return false;
        }

        //delete trialbalance entries by GUID
        public static bool DeleteTrialBalanceEntries(CloudConnectionInformation connectionInformation, TrialBalanceCollection trialBalanceCollection)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                var guidsToDelete = new List<Guid>();

                // Ids that do not parse as GUIDs are skipped rather than reported, so only rows
                // with parseable keys are sent for deletion.
                foreach (var tbItem in trialBalanceCollection.Items)
                {
                    var testGuid = new Guid();
                    if (Guid.TryParse(tbItem.Id, out testGuid))
                    {
                        guidsToDelete.Add(testGuid);
                    }
                }

                var service = new BaseService<TrialBalanceEntry>(connectionInformation.ToAuthenticationContext, "TrialBalanceEntries", true);
                // The delete result is read only to wait for completion. The method returns true
                // whenever the refresh succeeds and DeleteKeys does not throw, even for an empty
                // key list.
                var storeResult = Task.Factory.StartNew(async () => await service.DeleteKeys(guidsToDelete)).Result.Result;

                return true;
            }

            return false;
        }

        public static bool DeleteTrialBalanceEntry(CloudConnectionInformation connectionInformation, TrialBalanceItem trialBalanceItem)
        {
            // Uses the same single-item wrapping as CreateTrialBalanceEntry, routed here to the
            // batch delete.
            var tempCollection = new TrialBalanceCollection();

            tempCollection.Items.Add(trialBalanceItem);

            return DeleteTrialBalanceEntries(connectionInformation, tempCollection);
        }

        /// <summary>
        /// Posts an empty string to NilBalances, so the request names no financial year; the bool
        /// result is not used.
        /// </summary>
        public static void NilBalances(CloudConnectionInformation ConnectionInformation)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var templateService = new BaseService<bool>(ConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries/NilBalances", true);
                var result = Task.Factory.StartNew(async () => await templateService.PostNoReturnValue(string.Empty)).Result.Result;
            }
        }

        public static void NilBalancesSeletedYear(CloudConnectionInformation ConnectionInformation, int? TaxYear)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The years are fetched from the service through FinancialYearWorker rather than
                // read from DXC.LISTS. With a null TaxYear, or no year ending in it,
                // FirstOrDefault gives null and that null is posted, since comparing an int with a
                // null int? is false.
                var financial_Years = FinancialYearWorker.GetFinancialYears(ConnectionInformation).ToList();
                var financialYear = financial_Years.FirstOrDefault(f => f.End.Year == TaxYear);

                var templateService = new BaseService<bool>(ConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries/NilBalances", true);
                var result = Task.Factory.StartNew(async () => await templateService.PostNoReturnValue(financialYear)).Result.Result;
            }
        }

        public static void ClearWorkingTrialBalance(CloudConnectionInformation ConnectionInformation)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // Sends a delete request to ClearWorkingTrialBalance with no year; any return
                // value of the call is not used.
                var service = new BaseService<TrialBalanceEntry>(ConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries/ClearWorkingTrialBalance", true);
                service.DeleteRequest();
            }
        }

        public static void ClearWorkingTrialBalanceSelectedYear(CloudConnectionInformation ConnectionInformation, int? TaxYear)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var financial_Years = FinancialYearWorker.GetFinancialYears(ConnectionInformation).ToList();
                // Finds the year the same way as NilBalancesSeletedYear, so a missing or null
                // TaxYear sends a null year with the delete request.
                var financialYear = financial_Years.FirstOrDefault(f => f.End.Year == TaxYear);

                var service = new BaseService<TrialBalanceEntry>(ConnectionInformation.ToAuthenticationContext, "TrialBalanceEntries/ClearWorkingTrialBalanceSelectedYear", true);
                service.DeleteRequest(financialYear);
            }
        }


        //update Account Information
        public static bool UpdateTrialBalanceEntry(CloudConnectionInformation connectionInformation, TrialBalanceItem trialBalanceItem)
        {
            // Routes one item through the batch update, including its refresh check, save-count
            // check and ribbon update.
            var tempCollection = new TrialBalanceCollection();

            tempCollection.Items.Add(trialBalanceItem);

            return UpdateTrialBalanceEntries(connectionInformation, tempCollection);
        }

        //update Account Information
        public static bool UpdateTrialBalanceEntries(CloudConnectionInformation connectionInformation, TrialBalanceCollection trialBalanceCollection)
        {
            // Maps the items back to service entities and saves them in one call, then makes sure
            // each financial year that received rows is shown on the ribbon.
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                //create the mapper
                var TBMapper = new MapperConfiguration(cfg =>
                {
                    // Uses the same reversed financial-years dictionary that
                    // CreateTrialBalanceEntries reads its year list from, so years rewritten there
                    // are looked up against the same data here.
                    cfg.AddProfile(new ReverseTrialBalanceMap(FinancialYearWorker.GetReverseFinancialYearsDictionary(DXC.DICTIONARIES.FinancialYearsDictionary)));
                }).CreateMapper();

                var trialBalance = TBMapper.Map<List<TrialBalanceEntry>>(trialBalanceCollection.Items.ToList());

                var service = new BaseService<TrialBalanceEntry>(connectionInformation.ToAuthenticationContext, "TrialBalanceEntries", true);
                var storeResult = Task.Factory.StartNew(async () => await service.Save(trialBalance)).Result.Result.ToList();

                // A result shorter than the request is treated as failure and raised as a plain
                // Exception, and the ribbon update below is then skipped. Example: sending 10
                // entries and getting 9 back throws.
                if (storeResult.Count < trialBalance.Count)
                {
                    throw new Exception("Failed to Upload TrialBalance");

                }

                var dFinancialYear = new List<FinancialYear>();


                // Any year still hidden from the ribbon that has at least one item whose TaxYear
                // equals its End.Year is switched on. The flag is set on the dictionary's own
                // FinancialYear object, so local state shows it before the save runs, and keeps it
                // even if the save fails.
                foreach (var pair in DXC.DICTIONARIES.FinancialYearsDictionary)
                {
                    if (pair.Value.ShowOnRibbon == false && trialBalanceCollection.Items.Count(x => x.TaxYear == pair.Value.End.Year) > 0)
                    {
                        pair.Value.ShowOnRibbon = true;
                        dFinancialYear.Add(pair.Value);
                    }
                }

                // Only the changed years are sent, and nothing is sent when none changed.
                if (dFinancialYear.Count > 0)
                {
                    FinancialYearWorker.SaveFinancialYears(connectionInformation, dFinancialYear);
                }



                return true;
            }

            return false;
        }

        /// <summary>
        /// Fetches all financial years fresh from the service and lists only those shown on the
        /// ribbon, each as its Id text and the calendar year of its End date.
        /// </summary>
        public static void GetTaxYears(CloudConnectionInformation connectionInformation, TaxYearCollection ds)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                ds.Items.Clear();

                var baseService = new BaseService<FinancialYear>(connectionInformation.ToAuthenticationContext, "FinancialYears", true);

                var taxYears = Task.Factory.StartNew(async () => await baseService.Get()).Result.Result.ToList();

                foreach (var taxYear in taxYears)
                {
                    if (taxYear.ShowOnRibbon)
                        ds.Items.Add(new TaxYearItem(taxYear.Id.ToString(), taxYear.End.Year));
                }


            }
        }

        /// <summary>
        /// Loads tick marks into ds through TickMarkMap, then numbers the ones left with Seq 0.
        /// </summary>
        public static void GetTickMarks(CloudConnectionInformation connectionInformation, TickMarkCollection ds)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                ds.Items.Clear();

                var service = new BaseService<TickMark>(connectionInformation.ToAuthenticationContext, "TickMarks", true);
                var tickMarks = Task.Factory.StartNew(async () => await service.Get()).Result.Result.ToList();


                var TMMap = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new TickMarkMap(ds));
                });

                var TMMapper = TMMap.CreateMapper();
                var TM = TMMapper.Map<List<TickMarkItem>>(tickMarks);

                // Zero Seq values are filled with 1, 2, 3 in collection order. The counter does
                // not skip values already in use, so Seq values [0, 2, 0] become [1, 2, 2].
                var seq = 1;
                foreach (var tickMark in ds.Items)
                {
                    if (tickMark.Seq == 0)
                    {
                        tickMark.Seq = seq;
                        seq++;
                    }
                }
            }
        }

        /// <summary>
        /// Routed through UpdateTickMarks with a one-item collection; unlike CreateTickMark, the Id
        /// is not filled in here.
        /// </summary>
        public static bool UpdateTickMark(CloudConnectionInformation connectionInformation, TickMarkItem tickMarkItem)
        {
            var tempCollection = new TickMarkCollection();

            tempCollection.Items.Add(tickMarkItem);

            return UpdateTickMarks(connectionInformation, tempCollection);
        }

        /// <summary>
        /// Follows the same pattern as DeleteTrialBalanceEntries: Ids that do not parse are
        /// skipped, and true is returned once DeleteKeys completes.
        /// </summary>
        public static bool DeletetickMarks(CloudConnectionInformation connectionInformation, TickMarkCollection tickMarkCollection)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                var GUIDSoDelete = new List<Guid>();

                foreach (var item in tickMarkCollection.Items)
                {
                    var testGuid = new Guid();
                    if (Guid.TryParse(item.Id, out testGuid))
                    {
                        GUIDSoDelete.Add(testGuid);
                    }
                }

                var service = new BaseService<TickMark>(connectionInformation.ToAuthenticationContext, "TickMarks", true);
                var storeResult = Task.Factory.StartNew(async () => await service.DeleteKeys(GUIDSoDelete)).Result.Result;

                return true;
            }

            return false;
        }

        public static bool DeletetickMark(CloudConnectionInformation connectionInformation, TickMarkItem tickMarkItem)
        {
            var tempCollection = new TickMarkCollection();

            tempCollection.Items.Add(tickMarkItem);

            return DeletetickMarks(connectionInformation, tempCollection);
        }

        /// <summary>
        /// Maps the items to TickMark entities with ReverseTickMarkMap, saves them in one call, and
        /// throws when fewer come back than were sent.
        /// </summary>
        public static bool UpdateTickMarks(CloudConnectionInformation connectionInformation, TickMarkCollection ds)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                var tickMarks = new List<TickMark>();

                var TMMapper = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ReverseTickMarkMap());
                }).CreateMapper();

                tickMarks = TMMapper.Map<List<TickMark>>(ds.Items.ToList());

                var service = new BaseService<TickMark>(connectionInformation.ToAuthenticationContext, "TickMarks", true);
                var storeResult = Task.Factory.StartNew(async () => await service.Save(tickMarks)).Result.Result.ToList();

                if (storeResult.Count() < tickMarks.Count())
                {
                    throw new Exception("Failed to Upload TickMarks");

                }

                return true;
            }
            return false;
        }

        public static bool CreateTickMark(CloudConnectionInformation connectionInformation, TickMarkItem tickMarkItem)
        {
            var tempCollection = new TickMarkCollection();

            tempCollection.Items.Add(tickMarkItem);

            return CreateTickMarks(connectionInformation, tempCollection);
        }

        public static bool CreateTickMarks(CloudConnectionInformation connectionInformation, TickMarkCollection ds)
        {
            var tempCollection = new TickMarkCollection();

            foreach (var tickMark in ds.Items)
            {
                // Blank Ids are filled on ds's own items, and ds is the collection handed to
                // UpdateTickMarks, so the new GUIDs are both saved and visible to the caller.
                if (string.IsNullOrEmpty(tickMark.Id))
                {
                    tickMark.Id = Guid.NewGuid().ToString();
                }
                tempCollection.Items.Add(tickMark);
            }

            return UpdateTickMarks(connectionInformation, ds);
        }

        /// <summary>
        /// Lists each account mapping from the service as a flat item, passing AccountType as its
        /// integer value and the Id as text.
        /// </summary>
        public static void GetAccountMap(CloudConnectionInformation connectionInformation, AccountMapCollection ds)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                ds.Items.Clear();

                var service = new BaseService<AccountMapping>(connectionInformation.ToAuthenticationContext, "AccountMappings", true);
                var data = Task.Factory.StartNew(async () => await service.Get()).Result.Result.ToList();

                foreach (var map in data)
                {
                    ds.Items.Add(new AccountMapItem(map.Map, map.Details, (int)map.AccountType, map.DisclosureDescription, map.Id.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds the type list from the AccountType enum alone, one item per value with its
        /// integer and MapWorker.Description text; no service call or refresh is involved.
        /// </summary>
        public static void GetTypes(TypeCollection ds)
        {
            ds.Items.Clear();

            foreach (AccountType value in Enum.GetValues(typeof(AccountType)))
            {
                ds.Items.Add(new TypeItem((int)value, MapWorker.Description(value)));
            }
        }

        /// <summary>
        /// Fills the Seq-based cross references from Id-based ones: each adjustment amount, contra
        /// account and cashbook line gets the Seq of the trial-balance row, adjustment or contra
        /// account its Id points to. SyncTablesID does the reverse. Every lookup reads
        /// FirstOrDefault().Seq, so a referenced Id with no matching row throws
        /// NullReferenceException.
        /// </summary>
        public static void SyncTables(TrialBalanceCollection TB, ContraAccountCollection CB, AdjustmentCollection AJ)
        {
            foreach (var Adjustment in AJ.Items)
            {
                foreach (var adjustmentAmounts in Adjustment.AdjustmentAmounts.Items)
                {
                    adjustmentAmounts.WTBSeq = TB.Items.Where(x => x.Id == adjustmentAmounts.AccountId).FirstOrDefault().Seq;
                    // AdjustmentSeq comes from the adjustment whose Id equals the amount's
                    // AdjustmentId, searched across all of AJ rather than taken from the enclosing
                    // Adjustment.
                    adjustmentAmounts.AdjustmentSeq = AJ.Items.Where(x => x.Id == adjustmentAmounts.AdjustmentId).FirstOrDefault().Seq;
                }
            }

            foreach (var Contra in CB.Items)
            {
                Contra.ContraAccountSeq = TB.Items.Where(x => x.Id == Contra.ContraAccountId).FirstOrDefault().Seq;
                // Both the contra account Id and the VAT account Id must match trial-balance rows.
                // Each lookup walks TB from the start, so the cost grows with the number of rows
                // times the number of references.
                Contra.VatAccountSeq = TB.Items.Where(x => x.Id == Contra.VATAccountId).FirstOrDefault().Seq;

                foreach (var cashbook in Contra.CashBook.Items)
                {
                    cashbook.WTBSeq = TB.Items.Where(x => x.Id == cashbook.AccountId).FirstOrDefault().Seq;
                    // A cashbook line's ContraAccountSeq is looked up in CB by the line's
                    // ContraAccountId, not copied from the enclosing contra entry.
                    cashbook.ContraAccountSeq = CB.Items.Where(x => x.Id == cashbook.ContraAccountId).FirstOrDefault().Seq;
                }
            }
        }

        /// <summary>
        /// Prepares local tables for upload: keeps only the five latest tax years, gives blank Ids
        /// new GUIDs and turns Seq references back into Ids. The steps run in dependency order.
        /// Tick marks and account maps get Ids before trial-balance rows look them up, and
        /// trial-balance rows get theirs before the adjustments and cashbook lines that point at
        /// them.
        /// </summary>
        public static void SyncTablesID(TickMarkCollection TickMarks, TaxYearCollection taxYearsCollection, TrialBalanceCollection TB, ContraAccountCollection CB, AdjustmentCollection AJ, AccountMapCollection AccountMapsCollection)
        {
            // Example: tax years 2019 to 2025 give 2025, 2024, 2023, 2022 and 2021, and rows from
            // 2020 or 2019 are removed below. With fewer than five years, all of them are kept.
            var TaxYears = taxYearsCollection.Items.OrderByDescending(t => t.TaxYear).Take(5).Select(t => t.TaxYear).ToList();

            foreach (var TickMark in TickMarks.Items)
            {
                if (string.IsNullOrWhiteSpace(TickMark.Id))
                {
                    TickMark.Id = Guid.NewGuid().ToString();
                }
            }

            foreach (var AccountMap in AccountMapsCollection.Items)
            {
                if (string.IsNullOrWhiteSpace(AccountMap.Id))
                {
                    AccountMap.Id = Guid.NewGuid().ToString();
                }
            }

            // The loops walk ToList copies so rows can be removed from the live collections while
            // iterating.
            foreach (var TrialBalance in TB.Items.ToList())
            {
                if (TaxYears.Contains(TrialBalance.TaxYear))
                {

                    if (string.IsNullOrWhiteSpace(TrialBalance.Id))
                    {
                        TrialBalance.Id = Guid.NewGuid().ToString();
                    }
                    if (!string.IsNullOrEmpty(TrialBalance.MapNo))
                    {
                        // MapNo is matched against the Map of AccountMapsCollection's items. When
                        // no map has that number, FirstOrDefault returns null and reading Id
                        // throws NullReferenceException; the tick-mark lookups below behave the
                        // same way. A tick-mark Seq of 0 means none and is left alone.
                        TrialBalance.AccountMapId = AccountMapsCollection.Items.Where(x => x.Map == TrialBalance.MapNo).FirstOrDefault().Id;
                    }
                    if (TrialBalance.TickMarkSeq != 0)
                    {
                        TrialBalance.TickMarkId = TickMarks.Items.Where(x => x.Seq == TrialBalance.TickMarkSeq).FirstOrDefault().Id;
                    }

                    if (TrialBalance.TickMark2Seq != 0)
                    {
                        TrialBalance.TickMark2Id = TickMarks.Items.Where(x => x.Seq == TrialBalance.TickMark2Seq).FirstOrDefault().Id;
                    }

                }
                else
                {
                    TB.Items.Remove(TrialBalance);
                }
            }

            foreach (var Adjustment in AJ.Items.ToList())
            {
                if (TaxYears.Contains(Adjustment.TaxYear))
                {
                    if (string.IsNullOrWhiteSpace(Adjustment.Id))
                    {
                        Adjustment.Id = Guid.NewGuid().ToString();
                    }

                    foreach (var adjustmentAmounts in Adjustment.AdjustmentAmounts.Items.ToList())
                    {
                        // An amount is kept only if some adjustment still in AJ has a Seq equal to
                        // its AdjustmentSeq. Adjustments already removed for an earlier year no
                        // longer count, and unmatched amounts are dropped from their adjustment.
                        if (AJ.Items.Where(X => X.Seq == adjustmentAmounts.AdjustmentSeq).Count() > 0)
                        {
                            if (string.IsNullOrWhiteSpace(adjustmentAmounts.Id))
                            {
                                adjustmentAmounts.Id = Guid.NewGuid().ToString();
                            }

                            if (adjustmentAmounts.WTBSeq != 0)
                            {
                                // The AccountId lookup sees only trial-balance rows from the kept
                                // years, because the other rows were removed from TB above.
                                adjustmentAmounts.AccountId = TB.Items.Where(x => x.Seq == adjustmentAmounts.WTBSeq).FirstOrDefault().Id;
                            }

                            if (adjustmentAmounts.AdjustmentSeq != 0)
                            {
                                adjustmentAmounts.AdjustmentId = AJ.Items.Where(x => x.Seq == adjustmentAmounts.AdjustmentSeq).FirstOrDefault().Id;
                            }

                        }
                        else
                            Adjustment.AdjustmentAmounts.Items.Remove(adjustmentAmounts);
                    }
                }
                else
                    AJ.Items.Remove(Adjustment);
            }

            foreach (var Contra in CB.Items.ToList())
            {


                // Contra entries from dropped years are removed whole, lines included.
                if (TaxYears.Contains(Contra.TaxYear))
                {

                    if (string.IsNullOrWhiteSpace(Contra.Id))
                    {
                        Contra.Id = Guid.NewGuid().ToString();
                    }

                    if (Contra.ContraAccountSeq != 0)
                    {
                        Contra.ContraAccountId = TB.Items.Where(x => x.Seq == Contra.ContraAccountSeq).FirstOrDefault().Id;
                    }

                    if (Contra.VatAccountSeq != 0)
                    {
                        Contra.VATAccountId = TB.Items.Where(x => x.Seq == Contra.VatAccountSeq).FirstOrDefault().Id;
                    }


                    foreach (var cashbook in Contra.CashBook.Items.ToList())
                    {
                        // Cashbook lines follow the same rule as adjustment amounts: a line
                        // survives only when a contra entry in CB has a Seq equal to its
                        // ContraAccountSeq, and is otherwise removed from this entry.
                        if (CB.Items.Where(X => X.Seq == cashbook.ContraAccountSeq).Count() > 0)
                        {
                            if (string.IsNullOrWhiteSpace(cashbook.Id))
                            {
                                cashbook.Id = Guid.NewGuid().ToString();
                            }

                            if (cashbook.WTBSeq != 0)
                            {
                                // A WTBSeq or ContraAccountSeq of 0 leaves the matching Id field
                                // untouched; a non-zero value with no match throws
                                // NullReferenceException.
                                cashbook.AccountId = TB.Items.Where(x => x.Seq == cashbook.WTBSeq).FirstOrDefault().Id;
                            }

                            if (cashbook.ContraAccountSeq != 0)
                            {
                                cashbook.ContraAccountId = CB.Items.Where(x => x.Seq == cashbook.ContraAccountSeq).FirstOrDefault().Id;
                            }
                        }
                        else
                            Contra.CashBook.Items.Remove(cashbook);
                    }
                }
                else
                    CB.Items.Remove(Contra);
            }
        }
    }
}
