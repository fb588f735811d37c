/*
 * Moves cash book data between a cloud financial-year service and local contra account
 * collections. The two read methods fetch financial years with their cashbook entries and lines,
 * then run AutoMapper profiles that are given the target collection. Most write methods end in
 * UpdateContraAccountEntries, which maps contra accounts back to cashbook entries with their lines
 * and saves them in one batch. Single-item methods wrap their item in a new collection, create
 * methods fill in missing ids first, and line edits or deletions are saved by resaving each
 * affected parent contra account. Each service call needs AuthWorker.CloudRefresh to return
 * non-null and blocks until the asynchronous result arrives.
 */
using AutoMapper;
using CyraTor.Integration;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class CashBookWorker
    {
        public static void GetCashBook(CloudConnectionInformation ConnectionInformation, ContraAccountCollection ds)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The collection is cleared only after the refresh succeeds, so a failed refresh
                // leaves the caller's items in place, unlike GetCashBookbyYear, which clears
                // first.
                ds.Items.Clear();
                var baseService = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears");
                // StartNew with an async lambda yields a task wrapping a task; the first Result
                // waits for the wrapper and the second waits for the service call itself, so this
                // thread blocks until all years are loaded.
                foreach (FinancialYear financialYear in Task.Factory.StartNew(async () =>
                {
                    return await baseService.Get("trialBalanceEntries/AccountMapping&$expand=cashbookEntries/lines/*");
                }).Result.Result.ToList())
                {
                    // The list returned by Map is not kept; ds and the shared financial-year
                    // dictionary are handed to the profile instead. For each year the entries are
                    // mapped before their lines.
                    new MapperConfiguration(cfg => cfg.AddProfile(new ContraAccountMap(ds, DXC.DICTIONARIES.FinancialYearsDictionary))).CreateMapper().Map<List<ContraAccountItem>>(financialYear.CashbookEntries);
                    foreach (CashbookEntry row in financialYear.CashbookEntries)
                        new MapperConfiguration(cfg => cfg.AddProfile(new CashBookMap(ds))).CreateMapper().Map<List<CashBookItem>>(row.Lines);
                }
            }
        }

        public static void GetCashBookbyYear(CloudConnectionInformation ConnectionInformation, ContraAccountCollection ds, int TaxYear)
        {
            ds.Items.Clear();
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // A TaxYear of 2023 selects the year whose End date falls in 2023; with no match
                // the first listed year is used, and First throws if the list is empty.
                var financialYear = DXC.LISTS.FinancialYears.FirstOrDefault(f => f.End.Year == TaxYear);
                if (financialYear == null)
                {
                    financialYear = DXC.LISTS.FinancialYears.First();
                }
                // A one-entry dictionary is passed to the profile below in place of the shared
                // one, so the profile sees only the chosen year.
                var FinancialYearDictionay = new Dictionary<Guid, FinancialYear>();
                FinancialYearDictionay.Add(financialYear.Id, financialYear);

                if (financialYear != null)
                {
                    var baseService = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears");
                    var FY = Task.Factory.StartNew(async () =>
                    {
                        return await baseService.GetSingle(financialYear.Id.ToString(), "trialBalanceEntries/AccountMapping&$expand=cashbookEntries/*&$expand=cashbookEntries/lines/*");
                    }).Result.Result;

                    new MapperConfiguration(cfg => cfg.AddProfile(new ContraAccountMap(ds, FinancialYearDictionay))).CreateMapper().Map<List<ContraAccountItem>>(FY.CashbookEntries);
                    foreach (CashbookEntry row in FY.CashbookEntries)
                        new MapperConfiguration(cfg => cfg.AddProfile(new CashBookMap(ds))).CreateMapper().Map<List<CashBookItem>>(row.Lines);
                }
            }
        }

        public static bool UpdateContraAccountEntry(CloudConnectionInformation connectionInformation, ContraAccountItem adjustmentItem)
        {
            var adjustmentEntries = new ContraAccountCollection();
            adjustmentEntries.Items.Add(adjustmentItem);
            return UpdateContraAccountEntries(connectionInformation, adjustmentEntries);
        }

        public static bool UpdateContraAccountEntries(CloudConnectionInformation ConnectionInformation, ContraAccountCollection ds)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The reversed dictionary is keyed by int, so the profile can turn each item's
                // integer key back into a FinancialYear.
                Dictionary<int, FinancialYear> FinancialYearReverse = FinancialYearWorker.GetReverseFinancialYearsDictionary(DXC.DICTIONARIES.FinancialYearsDictionary);
                IMapper mapper = new MapperConfiguration(cfg => cfg.AddProfile(new MapProfiles.ReverseContraAccountMap(FinancialYearReverse))).CreateMapper();
                // Every item in ds becomes one CashbookEntry; lines are attached in the next loop.
                var ContraAccountitems = mapper.Map<List<CashbookEntry>>(ds.Items.ToList());

                mapper = new MapperConfiguration(cfg => cfg.AddProfile(new ReverseCashbookMap())).CreateMapper();
                foreach (CashbookEntry row in ContraAccountitems)
                {
                    // The entry's Guid is matched against the item's string Id through ToString,
                    // so ids must be stored in the default lowercase hyphenated form that
                    // Guid.NewGuid().ToString() produces elsewhere in this class.
                    var items = mapper.Map<List<CashbookEntryLine>>(ds.Items.FirstOrDefault(L => L.Id == row.Id.ToString()).CashBook.Items.ToList());
                    // Only lines whose CashbookEntryId equals this entry's Id are kept, so mapped
                    // lines that point at another parent are dropped.
                    var lines = items.Where(X => X.CashbookEntryId == row.Id).ToList();
                    row.Lines = lines;
                }

                #region > BaseService.Save
                var baseService = new BaseService<CashbookEntry>(ConnectionInformation.ToAuthenticationContext, "CashbookEntries");
                var SaveResults = Task.Factory.StartNew(async () =>
                {
                    return await baseService.Save(ContraAccountitems);
                }).Result.Result.ToList();
                // A save that returns fewer results than entries sent is treated as a failure and
                // throws rather than returning false; false is kept for a failed refresh.
                if (SaveResults.Count() < ContraAccountitems.Count())
                {
                    throw new Exception("Failed to Upload CashBookEntries");
                }
                #endregion
                return true;
            }
            return false;
        }

        public static bool CreateContraAccountEntries(CloudConnectionInformation connectionInformation, ContraAccountCollection contraAccountCollection)
        {
            var localUploadTaxYears = FinancialYearWorker.GetReverseFinancialYearsDictionary(DXC.DICTIONARIES.FinancialYearsDictionary).Keys
                .OrderByDescending(x => x)
                .ToList();

            var toremove = new List<ContraAccountItem>();
            foreach (ContraAccountItem row in contraAccountCollection.Items)
            {
                // Items with no id or an all-zero Guid get a fresh one, which is then copied to
                // every line as its ContraAccountId so UpdateContraAccountEntries can pair them.
                if (row.Id == string.Empty || row.Id == Guid.Empty.ToString())
                    row.Id = Guid.NewGuid().ToString();
                foreach (CashBookItem SubRow in row.CashBook.Items)
                {
                    SubRow.ContraAccountId = row.Id;
                    if (SubRow.Id == string.Empty || SubRow.Id == Guid.Empty.ToString())
                        SubRow.Id = Guid.NewGuid().ToString();
                }
                // Tax years are remapped only when the local trial-balance year list is longer
                // than, or differs from, the descending list of upload years.
                if ((DXC.LISTS.localTBYears.Count > localUploadTaxYears.Count) || (!DXC.LISTS.localTBYears.SequenceEqual(localUploadTaxYears)))
                {
                    if (DXC.LISTS.localTBYears.IndexOf(row.TaxYear) > 4)
                    {
                        toremove.Add(row);
                    }
                    else
                    {
                        // Years are matched by position: with local years [2024, 2023] and upload
                        // years [2023, 2022], an item for 2024 sits at index 0 and becomes 2023.
                        // Items at a local index above 4 are dropped instead.
                        row.TaxYear = localUploadTaxYears[DXC.LISTS.localTBYears.IndexOf(row.TaxYear)];
                    }
                }
                
            }
            // Removal is done after the loop because removing inside it would change the
            // collection being enumerated.
            foreach (ContraAccountItem row in toremove)
            {
                contraAccountCollection.Items.Remove(row);
            }
            return UpdateContraAccountEntries(connectionInformation, contraAccountCollection);
        }

        public static bool CreateContraAccountEntry(CloudConnectionInformation connectionInformation, ContraAccountItem contraAccountItem)
        {
            var contraAccountCollection = new ContraAccountCollection();
            contraAccountCollection.Items.Add(contraAccountItem);
            return CreateContraAccountEntries(connectionInformation, contraAccountCollection);
        }

        public static bool DeleteContraAccountEntry(CloudConnectionInformation connectionInformation, ContraAccountItem contraAccountItem)
        {
            var contraAccountCollection = new ContraAccountCollection();
            contraAccountCollection.Items.Add(contraAccountItem);
            return DeleteContraAccountEntries(connectionInformation, contraAccountCollection);
        }

        public static bool DeleteContraAccountEntries(CloudConnectionInformation connectionInformation, ContraAccountCollection AJ)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                List<Guid> toDelete = new List<Guid>();
                foreach (ContraAccountItem row in AJ.Items)
                {
                    Guid ContraAccountId;
                    // Ids that do not parse as a Guid are skipped, so those items are not sent for
                    // deletion.
                    if (Guid.TryParse(row.Id, out ContraAccountId))
                        toDelete.Add(ContraAccountId);
                }

                var baseService = new BaseService<CashbookEntry>(connectionInformation.ToAuthenticationContext, "CashbookEntries");
                var deleteResult = Task.Factory.StartNew(async () =>
                {
                    return await baseService.DeleteKeys(toDelete);
                }).Result.Result;

                // The delete result is not inspected; true means only that the refresh succeeded
                // and the call returned.
                return true;

            }
            return false;
        }
        #region Cashbook Entries

        public static bool UpdateCashBookEntry(CloudConnectionInformation connectionInformation, CashBookItem adjustmentItem)
        {
            var adjustmentEntries = new CashBookCollection();
            adjustmentEntries.Items.Add(adjustmentItem);
            return UpdateCashBookEntries(connectionInformation, adjustmentEntries);
        }

        public static bool UpdateCashBookEntries(CloudConnectionInformation ConnectionInformation, CashBookCollection ds)
        {
            List<ContraAccountItem> toUpdate = new List<ContraAccountItem>();
            foreach (CashBookItem row in ds.Items)
            {
                // Each parent contra account is queued once. Rows with an empty AccountId never
                // queue their parent and are removed from it in the else branch below.
                if (!toUpdate.Contains(row.ContraAccount) && !string.IsNullOrEmpty(row.AccountId))
                {
                    toUpdate.Add(row.ContraAccount);
                    // VAT is cleared only on the row that first queues its parent, setting
                    // Excluding to Including and VAT to 0; later rows of the same parent keep
                    // their VAT values.
                    if (string.IsNullOrEmpty(row.ContraAccount.VATAccountId))
                    { 
                        row.Excluding = row.Including;
                        row.VAT = 0;
                        row.VATApplicable = false;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(row.AccountId))
                    {
                        row.ContraAccount.CashBook.Items.Remove(row);
                    }
                }
            }
            ContraAccountCollection ds1 = new ContraAccountCollection();
            foreach (ContraAccountItem row in toUpdate)
            {
                ds1.Items.Add(row);
            }
            return UpdateContraAccountEntries(ConnectionInformation, ds1);
        }

        /// <summary>
        /// New ids are assigned before delegating, so UpdateCashBookEntries and the reverse mapping
        /// work on lines that already have identities.
        /// </summary>
        public static bool CreateCashBookEntries(CloudConnectionInformation connectionInformation, CashBookCollection CashBookCollection)
        {
            foreach (CashBookItem row in CashBookCollection.Items)
            {
                if (row.Id == string.Empty || row.Id == Guid.Empty.ToString())
                    row.Id = Guid.NewGuid().ToString();
            }
            return UpdateCashBookEntries(connectionInformation, CashBookCollection);
        }

        public static bool CreateCashBookEntry(CloudConnectionInformation connectionInformation, CashBookItem CashBookItem)
        {
            var CashBookCollection = new CashBookCollection();
            CashBookCollection.Items.Add(CashBookItem);
            return CreateCashBookEntries(connectionInformation, CashBookCollection);
        }

        public static bool DeleteCashBookEntry(CloudConnectionInformation connectionInformation, CashBookItem CashBookItem)
        {
            var CashBookCollection = new CashBookCollection();
            CashBookCollection.Items.Add(CashBookItem);
            return DeleteCashBookEntries(connectionInformation, CashBookCollection);
        }

        public static bool DeleteCashBookEntries(CloudConnectionInformation connectionInformation, CashBookCollection AJ)
        {
            List<ContraAccountItem> toUpdate = new List<ContraAccountItem>();
            List<CashBookItem> AccountsToDelete = new List<CashBookItem>();
            foreach (CashBookItem row in AJ.Items)
            {
                // Parents are gathered without duplicates so each contra account is saved once,
                // however many of its lines are deleted.
                if (!toUpdate.Contains(row.ContraAccount))
                {
                    toUpdate.Add(row.ContraAccount);
                }
                AccountsToDelete.Add(row);
            }
            // Lines are removed in a separate pass so the input collection is not changed while it
            // is being enumerated.
            foreach (CashBookItem row in AccountsToDelete)
            {
                row.ContraAccount.CashBook.Items.Remove(row);
            }
            ContraAccountCollection ds1 = new ContraAccountCollection();
            foreach (ContraAccountItem row in toUpdate)
            {
                ds1.Items.Add(row);
            }


            // Deletion is carried out by saving the parents whose line lists no longer hold the
            // removed rows; no separate delete call is made for lines.
            return UpdateContraAccountEntries(connectionInformation, ds1);
        }

        #endregion
    }
}
