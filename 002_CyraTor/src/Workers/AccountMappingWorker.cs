/*
 * Keeps a cloud-stored list of account mappings in step with two in-memory collections:
 * AccountMapCollection holds map rows, and AccountMapLeadCollection holds lead rows. Each
 * AccountMapping stores up to four lead slots, A to D; reads flatten those slots into lead items,
 * and UpdateAccountMappings folds lead items back into slots before saving. The lead create,
 * update and delete methods keep only the map rows named by the affected leads, adjust the lead
 * collection and then funnel into UpdateAccountMappings, while whole mappings are deleted by key
 * instead. Server calls are gated on AuthWorker.CloudRefresh returning a non-null connection, and
 * DXC.LISTS.AccountMappings caches the last list fetched by GetAccountMap.
 */
using AutoMapper;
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
    public class AccountMappingWorker
    {
        /// <summary>
        /// Rebuilds the lead collection, using the cached DXC.LISTS.AccountMappings when it has
        /// entries and fetching from the server otherwise. Each mapping yields one lead item per
        /// non-empty slot, so a mapping with LeadA and LeadC set produces two items, both carrying
        /// its Map and its Id as a string.
        /// </summary>
        public static void GetAccountMapLeads(CloudConnectionInformation ConnectionInformation, AccountMapLeadCollection accountMapLeadCollection)
        {
            // Cleared first so that a repeated call replaces the items rather than appending to
            // them.
            accountMapLeadCollection.Items.Clear();
            List<AccountMapping> accountMappings = null;

            // An empty cache means nothing is loaded yet; the list fetched here is not stored back
            // into the cache, so the next call with an empty cache fetches again.
            if (DXC.LISTS.AccountMappings.Count == 0)
            {
                if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
                {
                    accountMappings = GetAccountMapList(ConnectionInformation);
                }
            }
            else
            {
                accountMappings = DXC.LISTS.AccountMappings;
            }

            // Slots are visited in A, B, C, D order, so the lead items of one mapping appear in
            // the same order in which UpdateAccountMappings fills the slots.
            foreach (var map in accountMappings)
            {
                if (!string.IsNullOrEmpty(map.LeadA))
                {
                    accountMapLeadCollection.Items.Add(new AccountMapLeadItem(map.Map, map.LeadA, map.LeadADebit, map.LeadACredit, map.Id.ToString()));
                }
                if (!string.IsNullOrEmpty(map.LeadB))
                {
                    accountMapLeadCollection.Items.Add(new AccountMapLeadItem(map.Map, map.LeadB, map.LeadBDebit, map.LeadBCredit, map.Id.ToString()));
                }
                if (!string.IsNullOrEmpty(map.LeadC))
                {
                    accountMapLeadCollection.Items.Add(new AccountMapLeadItem(map.Map, map.LeadC, map.LeadCDebit, map.LeadCCredit, map.Id.ToString()));
                }
                if (!string.IsNullOrEmpty(map.LeadD))
                {
                    accountMapLeadCollection.Items.Add(new AccountMapLeadItem(map.Map, map.LeadD, map.LeadDDebit, map.LeadDCredit, map.Id.ToString()));
                }
            }
        }

        /// <summary>
        /// Fetches every mapping and blocks until the call finishes, returning null when the token
        /// refresh fails.
        /// </summary>
        public static List<AccountMapping> GetAccountMapList(CloudConnectionInformation ConnectionInformation)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The query sorts by Map ascending on the server side, so the list comes back in
                // Map order.
                var service = new BaseService<AccountMapping>(ConnectionInformation.ToAuthenticationContext, "AccountMappings?$orderby=Map asc", true);
                // StartNew with an async lambda yields a task wrapping a task, so the first Result
                // gets the inner task and the second waits for its items; a failure inside the
                // call reaches the caller as an AggregateException thrown by Result.
                var result = Task.Factory.StartNew(async () => await service.Get()).Result.Result;
                return result.ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Refreshes the cache from the server, then maps it through the AccountMappingMap profile,
        /// which is handed accountMapCollection and typeCollection. The loop then resolves each
        /// item in accountMapCollection against categoryCollection and typeCollection to fill its
        /// display fields.
        /// </summary>
        public static void GetAccountMap(CloudConnectionInformation ConnectionInformation, AccountMapCollection accountMapCollection, CategoryCollection categoryCollection, TypeCollection typeCollection)
        {
            accountMapCollection.Items.Clear();

            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // Replaces the shared cache, so later GetAccountMapLeads calls reuse this fetch.
                DXC.LISTS.AccountMappings = GetAccountMapList(ConnectionInformation);

                var mapper = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new AccountMappingMap(accountMapCollection, typeCollection));
                });

                IMapper mapper2 = mapper.CreateMapper();
                List<AccountMapItem> result = mapper2.Map<List<AccountMapItem>>(DXC.LISTS.AccountMappings);

                foreach (var i in accountMapCollection.Items)
                {
                    // Spaces are removed only from the collection's category names before
                    // comparing, so a collection entry "Current Assets" matches an item whose
                    // Category is "CurrentAssets".
                    CategoryItem cat = categoryCollection.Items.FirstOrDefault(x => x.Category.Replace(" ", string.Empty) == i.Category);
                    if (cat == null)
                    {
                        // An unmatched category falls back to the first category; First throws on
                        // an empty collection, so categoryCollection must be loaded before this
                        // call.
                        cat = categoryCollection.Items.First();
                    }

                    // Overwrites the item's Category with the collection's spelling, so after this
                    // pass it holds the form that contains spaces.
                    i.Category = cat.Category;
                    i.CategorySeq = cat.Seq;
                    i.CategoryId = cat.Id;

                    TypeItem type = typeCollection.Items.FirstOrDefault(x => x.Id == i.TypeId);
                    if (type == null)
                    {
                        // Same fallback as for categories: an unknown TypeId takes the first type,
                        // and typeCollection must not be empty.
                        type = typeCollection.Items.First();
                    }
                    // Type receives the matched type's Seq, not its Id.
                    i.Type = type.Seq;
                }
            }
        }

        /// <summary>
        /// Wraps the single item in a new collection and delegates to the collection overload.
        /// </summary>
        public static bool CreateAccountMappings(CloudConnectionInformation connectionInformation, AccountMapItem accountMapItem, AccountMapLeadCollection accountMapLeadCollection)
        {
            AccountMapCollection accountMapCollection = new AccountMapCollection();
            accountMapCollection.Items.Add(accountMapItem);

            return CreateAccountMappings(connectionInformation, accountMapCollection, accountMapLeadCollection);
        }

        /// <summary>
        /// Gives a fresh Guid to every item whose Id is an empty string or the all-zero Guid text,
        /// then saves; DeleteAccountMapping later parses Id as a Guid, so new rows need one to be
        /// deletable. Items that already have another Id keep it.
        /// </summary>
        public static bool CreateAccountMappings(CloudConnectionInformation connectionInformation, AccountMapCollection accountMapCollection, AccountMapLeadCollection accountMapLeadCollection)
        {
            foreach (AccountMapItem acc in accountMapCollection.Items)
            {
                if (acc.Id == string.Empty || acc.Id == Guid.Empty.ToString())
                {
                    acc.Id = Guid.NewGuid().ToString();
                }
            }
            return UpdateAccountMappings(connectionInformation, accountMapCollection, accountMapLeadCollection);
        }

        /// <summary>
        /// Wraps the single lead in a new collection and delegates to the collection overload.
        /// </summary>
        public static bool CreateAccountMappingLead(CloudConnectionInformation connectionInformation, AccountMapCollection accountMapCollection, AccountMapLeadCollection accountMapLeadCollection, AccountMapLeadItem accountMapLeadItem)
        {
            AccountMapLeadCollection accountMapLeadCollectionToAdd = new AccountMapLeadCollection();
            accountMapLeadCollectionToAdd.Items.Add(accountMapLeadItem);

            return CreateAccountMappingLead(connectionInformation, accountMapCollection, accountMapLeadCollection, accountMapLeadCollectionToAdd);
        }

        /// <summary>
        /// Gathers each map row named by an added lead once, then appends the added leads to the
        /// full lead collection unless they are already there. Only the gathered rows are saved,
        /// but UpdateAccountMappings fills their slots from the whole lead collection, so the
        /// existing leads of those maps are saved together with the new ones.
        /// </summary>
        public static bool CreateAccountMappingLead(CloudConnectionInformation connectionInformation, AccountMapCollection accountMapCollection, AccountMapLeadCollection accountMapLeadCollection, AccountMapLeadCollection accountMapLeadCollectionToAdd)
        {
            AccountMapCollection accountMapCollectionc = new AccountMapCollection();
            foreach (var maps in accountMapLeadCollectionToAdd.Items)
            {
                // A lead whose Map has no row in accountMapCollection contributes no row, so it
                // joins the lead collection but is not saved.
                AccountMapItem accountMapItem = accountMapCollection.Items.FirstOrDefault(x => x.Map == maps.Map);
                if (accountMapItem != null)
                {
                    if (!accountMapCollectionc.Items.Contains(accountMapItem))
                    {
                        accountMapCollectionc.Items.Add(accountMapItem);
                    }
                }
            }
            foreach (var maps in accountMapLeadCollectionToAdd.Items)
            {
                if (!accountMapLeadCollection.Items.Contains(maps))
                {
                    accountMapLeadCollection.Items.Add(maps);
                }
            }

            return UpdateAccountMappings(connectionInformation, accountMapCollectionc, accountMapLeadCollection);
        }

        /// <summary>
        /// Wraps the single item in a new collection and delegates to the collection overload.
        /// </summary>
        public static bool UpdateAccountMappings(CloudConnectionInformation connectionInformation, AccountMapItem accountMapItem, AccountMapLeadCollection accountMapLeadCollection)
        {
            AccountMapCollection accountMapCollection = new AccountMapCollection();
            accountMapCollection.Items.Add(accountMapItem);

            return UpdateAccountMappings(connectionInformation, accountMapCollection, accountMapLeadCollection);
        }

        /// <summary>
        /// Same gathering of affected map rows as CreateAccountMappingLead, but the lead collection
        /// is left unchanged, so the saved slots reflect whatever the leads in
        /// accountMapLeadCollection hold at the time of the call.
        /// </summary>
        public static bool UpdateAccountMappingLead(CloudConnectionInformation connectionInformation, AccountMapCollection accountMapCollection, AccountMapLeadCollection accountMapLeadCollection, AccountMapLeadCollection accountMapLeadCollectionToChange)
        {
            AccountMapCollection accountMapCollectionc = new AccountMapCollection();
            foreach (var maps in accountMapLeadCollectionToChange.Items)
            {
                AccountMapItem accountMapItem = accountMapCollection.Items.FirstOrDefault(x => x.Map == maps.Map);
                if (accountMapItem != null)
                {
                    if (!accountMapCollectionc.Items.Contains(accountMapItem))
                    {
                        accountMapCollectionc.Items.Add(accountMapItem);
                    }
                }
            }

            return UpdateAccountMappings(connectionInformation, accountMapCollectionc, accountMapLeadCollection);
        }

        /// <summary>
        /// Wraps the single changed lead in a new collection and delegates to the collection
        /// overload.
        /// </summary>
        public static bool UpdateAccountMappingLead(CloudConnectionInformation connectionInformation, AccountMapCollection accountMapCollection, AccountMapLeadCollection accountMapLeadCollection, AccountMapLeadItem accountMapLeadItemToChange)
        {
            AccountMapLeadCollection accountMapLeadCollectionToChange = new AccountMapLeadCollection();
            accountMapLeadCollectionToChange.Items.Add(accountMapLeadItemToChange);

            return UpdateAccountMappingLead(connectionInformation, accountMapCollection, accountMapLeadCollection, accountMapLeadCollectionToChange);
        }

        /// <summary>
        /// Converts map rows to AccountMapping records through ReverseAccountMappingMap, fills
        /// their lead slots from the lead collection and saves them all in one call. Returns false
        /// when the token refresh fails, returns true when the server returns at least as many
        /// records as were sent, and throws otherwise.
        /// </summary>
        public static bool UpdateAccountMappings(CloudConnectionInformation connectionInformation, AccountMapCollection accountMapCollection, AccountMapLeadCollection accountMapLeadCollection)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                // Types are loaded afresh on every save and handed to the reverse profile.
                var types = new TypeCollection();
                TrialBalanceEntryWorker.GetTypes(types);

                var mapper = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ReverseAccountMappingMap(types));
                });

                IMapper mapper2 = mapper.CreateMapper();
                // Records with a blank or whitespace Map are dropped after mapping, so they are
                // never saved and no lead can attach to them.
                List<AccountMapping> accountMapping = mapper2.Map<IEnumerable<AccountMapping>>(accountMapCollection.Items.ToList()).Where(x => !string.IsNullOrWhiteSpace(x.Map)).ToList();

                // Each lead whose Map matches a record goes into that record's first empty slot,
                // in A, B, C, D order. Example: starting with every slot empty, leads X, Y and Z
                // for map 1000 end up as LeadA X, LeadB Y and LeadC Z; a fifth lead for the same
                // map finds no empty slot and is not stored.
                foreach (var maps in accountMapLeadCollection.Items)
                {
                    AccountMapping accMap = accountMapping.FirstOrDefault(x => x.Map == maps.Map);
                    if (accMap != null)
                    {
                        if (string.IsNullOrEmpty(accMap.LeadA))
                        {
                            accMap.LeadA = maps.Lead;
                            accMap.LeadACredit = maps.Credit;
                            accMap.LeadADebit = maps.Debit;
                        }
                        else if (string.IsNullOrEmpty(accMap.LeadB))
                        {
                            accMap.LeadB = maps.Lead;
                            accMap.LeadBCredit = maps.Credit;
                            accMap.LeadBDebit = maps.Debit;
                        }
                        else if (string.IsNullOrEmpty(accMap.LeadC))
                        {
                            accMap.LeadC = maps.Lead;
                            accMap.LeadCCredit = maps.Credit;
                            accMap.LeadCDebit = maps.Debit;
                        }
                        else if (string.IsNullOrEmpty(accMap.LeadD))
                        {
                            accMap.LeadD = maps.Lead;
                            accMap.LeadDCredit = maps.Credit;
                            accMap.LeadDDebit = maps.Debit;
                        }
                    }
                }

                // Sends the whole list to the AccountMappings endpoint in one Save call, blocking
                // in the same way as GetAccountMapList.
                var service = new BaseService<AccountMapping>(connectionInformation.ToAuthenticationContext, "AccountMappings", true);
                var result = Task.Factory.StartNew(async () => await service.Save(accountMapping)).Result.Result;

                // A result with fewer records than were sent is raised as an exception rather than
                // returned as false. When nothing was sent, the count check always passes, so the
                // method returns true.
                if (result.ToList().Count() < accountMapping.Count())
                {
                    throw new Exception("Failed to Upload AccountMapping");
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the lead from the lead collection, then saves the map row named by its Map,
        /// whose slots UpdateAccountMappings refills from the leads still in the collection. If no
        /// row has that Map, an empty list is saved and the method still returns true after a
        /// successful refresh.
        /// </summary>
        public static bool DeleteAccountMapLeads(CloudConnectionInformation connectionInformation, AccountMapCollection accountMapCollection, AccountMapLeadCollection accountMapLeadCollection, AccountMapLeadItem accountMapLeadCollectionToDelete)
        {
            AccountMapCollection accountMapCollectionc = new AccountMapCollection();
            AccountMapItem accountMapItem = accountMapCollection.Items.FirstOrDefault(x => x.Map == accountMapLeadCollectionToDelete.Map);
            if (accountMapItem != null)
            {
                if (!accountMapCollectionc.Items.Contains(accountMapItem))
                {
                    accountMapCollectionc.Items.Add(accountMapItem);
                }
            }

            if (accountMapLeadCollection.Items.Contains(accountMapLeadCollectionToDelete))
            {
                accountMapLeadCollection.Items.Remove(accountMapLeadCollectionToDelete);
            }

            return UpdateAccountMappings(connectionInformation, accountMapCollectionc, accountMapLeadCollection);
        }

        /// <summary>
        /// Collection form of the same delete: gathers each affected map row once, removes every
        /// listed lead that is in the lead collection, then saves the gathered rows.
        /// </summary>
        public static bool DeleteAccountMapLeads(CloudConnectionInformation connectionInformation, AccountMapCollection AccountMapCollection, AccountMapLeadCollection accountMapLeadCollection, AccountMapLeadCollection accountMapLeadCollectionToDelete)
        {
            AccountMapCollection accountMapCollectionc = new AccountMapCollection();

            foreach (var maps in accountMapLeadCollectionToDelete.Items)
            {
                AccountMapItem accountMapItem = AccountMapCollection.Items.FirstOrDefault(x => x.Map == maps.Map);
                if (accountMapItem != null)
                {
                    if (!accountMapCollectionc.Items.Contains(accountMapItem))
                    {
                        accountMapCollectionc.Items.Add(accountMapItem);
                    }
                }
            }

            foreach (var maps in accountMapLeadCollectionToDelete.Items)
            {
                if (accountMapLeadCollection.Items.Contains(maps))
                {
                    accountMapLeadCollection.Items.Remove(maps);
                }
            }

            return UpdateAccountMappings(connectionInformation, accountMapCollectionc, accountMapLeadCollection);
        }

        /// <summary>
        /// Wraps the single item in a new collection and delegates to the collection overload.
        /// </summary>
        public static bool DeleteAccountMapping(CloudConnectionInformation connectionInformation, AccountMapItem accountMapItem)
        {
            AccountMapCollection accountMapCollection = new AccountMapCollection();
            accountMapCollection.Items.Add(accountMapItem);
            return DeleteAccountMapping(connectionInformation, accountMapCollection);
        }

        /// <summary>
        /// Deletes mappings by key: Ids that parse as Guids are sent to DeleteKeys in one call, and
        /// Ids that do not parse are skipped without error. Returns true once the refresh succeeds
        /// and the call completes, whatever the result holds, and false when the refresh fails.
        /// </summary>
        public static bool DeleteAccountMapping(CloudConnectionInformation connectionInformation, AccountMapCollection accountMapCollection)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                List<Guid> toDelete = new List<Guid>();
                foreach (AccountMapItem acc in accountMapCollection.Items)
                {
                    Guid key;
                    if (Guid.TryParse(acc.Id, out key))
                    {
                        toDelete.Add(key);
                    }
                }

                var service = new BaseService<AccountMapping>(connectionInformation.ToAuthenticationContext, "AccountMappings", true);
                var result = Task.Factory.StartNew(async () => await service.DeleteKeys(toDelete)).Result.Result;
                return true;
            }

            return false;
        }
    }
}
