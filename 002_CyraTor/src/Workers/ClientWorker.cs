/*
 * Wraps the cloud service calls for client records, company settings, addresses, directors,
 * shareholders, financial years and print settings behind blocking static methods. Most methods
 * first call CloudRefresh, which is imported statically from AuthWorker, and go on only when it
 * returns non-null. They then build a BaseService for a named endpoint from the connection's
 * authentication context and block on its async call. Results are either returned, copied into a
 * caller-supplied collection, or written into the shared DXC dictionaries and variables.
 * Single-item methods wrap their argument in a new collection and delegate to the plural form, so
 * the create, update and delete paths for each entity meet in one method.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Structures;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using static CyraTor.Workers.AuthWorker;

namespace CyraTor.Workers
{
    /// <summary>
    /// Holds no instance state. All shared state lives in DXC.DICTIONARIES, DXC.VARIABLES and
    /// DXC.LISTS, which several methods here read or overwrite. Calls from different threads
    /// therefore touch the same dictionary and list.
    /// </summary>
    public class ClientWorker
    {
        /// <summary>
        /// Gets the clients.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <returns>List&lt;Client&gt;.</returns>
        public static List<Client> GetClients(CloudConnectionInformation ConnectionInformation)
        {
            // Returns every record the "Client" endpoint gives for the "*" query, including
            // archived and deleted ones, which GetClientsList filters out. Returns null instead of
            // an empty list when CloudRefresh yields null, so callers must check for null before
            // enumerating.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var clientsService = new BaseService<Client>(ConnectionInformation.ToAuthenticationContext, "Client", true);
                // StartNew with an async lambda yields a task that wraps a task. The first .Result
                // waits only for the lambda to start and hand back the inner task, and the second
                // waits for the service call itself. The lambda runs on the thread pool, so the
                // awaited continuation does not need the caller's synchronization context, and
                // blocking here does not wait on the caller's own thread. A failure in the call
                // surfaces as an AggregateException from .Result. The same pattern is used for
                // every service call below.
                return Task.Factory.StartNew(async () =>
                {
                    return await clientsService.Get("*");
                }).Result.Result.ToList();
            }
            return null;
        }

        /// <summary>
        /// Gets the clients list.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="Warehouse">The warehouse.</param>
        /// <returns>List&lt;Client&gt;.</returns>
        public static List<Client> GetClientsList(CloudConnectionInformation ConnectionInformation, ClientCollection Warehouse)
        {
            // Returns null and leaves the collection untouched when CloudRefresh yields null.
            // Otherwise it returns the fetched Client objects, not the mapped items, after
            // filtering and caching them.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // The collection is cleared before the fetch, so if the fetch throws, the caller
                // is left with an empty collection rather than the old contents.
                Warehouse.Items.Clear();
                var clientsService = new BaseService<Client>(ConnectionInformation.ToAuthenticationContext, "Client", true);
                var list = Task.Factory.StartNew(async () =>
                                                     {
                                                         return await clientsService.Get("*");
                                                     }).Result.Result.ToList();


                // Drops every client with Archived or Deleted set. Deleteclient only sets Deleted
                // on the server record, so a deleted client vanishes from this list while still
                // existing remotely.
                list = list.Where(x => x.Archived == false && x.Deleted == false).ToList();

                // The ClientMap profile is constructed around the caller's collection. A new
                // MapperConfiguration is built on each call, so the profile always sees the
                // collection passed in this time.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ClientMap(Warehouse));
                });
                var mapper = config.CreateMapper();
                // Upserts each remaining client into the shared dictionary keyed by Id. The
                // ContainsKey check is needed because Dictionary.Add throws on an existing key,
                // while the indexer replaces the value. Entries for clients that were filtered out
                // are neither removed nor updated.
                foreach(var client in list)
                {
                    if(DXC.DICTIONARIES.ClientDictionary.ContainsKey(client.Id))
                    {
                        DXC.DICTIONARIES.ClientDictionary[client.Id] = client;
                    }
                    else
                    {
                        DXC.DICTIONARIES.ClientDictionary.Add(client.Id, client);
                    }
                }

                // The mapping runs after the dictionary update and works from the filtered list.
                // Its result is not what the method returns.
                var clients = mapper.Map<List<ClientItem>>(list);

                return list;
            }
            return null;
        }

        /// <summary>
        /// Unlike the other calls, runs without a CloudRefresh check and passes false as the third
        /// BaseService argument. It calls the service's GetVersion rather than Get, and blocks the
        /// same way as the rest.
        /// </summary>
        public static Version GetVersion(CloudConnectionInformation ConnectionInformation)
        {
            var versionService = new BaseService<Version>(ConnectionInformation.ToAuthenticationContext, "version/desktop-conversion", false);


            return Task.Factory.StartNew(async () =>
            {
                return await versionService.GetVersion();
            }).Result.Result;
        }/// <summary>
         /// Clears the current client.
         /// </summary>
         /// <param name="ConnectionInformation">The connection information.</param>
        public static void ClearcurrentClient(CloudConnectionInformation ConnectionInformation)
        {
            // Calls Clear on the "Client" service and discards the value. The double .Result still
            // blocks until the call ends and rethrows its failure. Nothing is sent when
            // CloudRefresh yields null.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var clientsService = new BaseService<Client>(ConnectionInformation.ToAuthenticationContext, "Client", true);
                _ = Task.Factory.StartNew(async () =>
                {
                    return await clientsService.Clear();
                }).Result.Result;
            }
        }

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <returns>CompanySettingsClass.</returns>
        public static CompanySettingsClass GetSettings(CloudConnectionInformation ConnectionInformation)
        {
            // Reads the single settings record whose key is the ClientId of the authentication
            // context from the "Clients" endpoint. It maps that record to the desktop
            // CompanySettingsClass and returns null when CloudRefresh yields null. GetAddress and
            // UpdateAddress read the same record.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var settings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.GetSingle(ConnectionInformation.ToAuthenticationContext.ClientId, "*");
                }).Result.Result;

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ClientSettingsMap());
                });
                var mapper = config.CreateMapper();

                // The mapper creates a new CompanySettingsClass, so changes to the returned object
                // do not touch the fetched entity until UpdateSettings maps them back.
                var companySettingsClass = mapper.Map<CompanySettingsClass>(settings);
                return companySettingsClass;
            }
            return null;
        }

        /// <summary>
        /// Makes no network call. It overwrites four fields of the given object from the practice
        /// and returns that same instance, so the caller's object is changed as well. ReportingAs
        /// and Language are stored through ToString. A null FinancialsPlusSettings throws a
        /// NullReferenceException on the signatory line.
        /// </summary>
        public static CompanySettingsClass GetPracSettings(CompanySettingsClass companySettingsClass, Practice practice)
        {
            companySettingsClass.ReportingAs = practice.ReportingAs.ToString();
            companySettingsClass.FirmType = practice.PracticeType;
            companySettingsClass.Locale = practice.Language.ToString();
            companySettingsClass.FinancialsPlusSettings.FirmSignatory = practice.PracticeSignatory;

            return companySettingsClass;
        }


        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="ds">The ds.</param>
        public static void GetAddress(CloudConnectionInformation ConnectionInformation, AddressCollection ds)
        {
            // Rebuilds the collection with six entries in a fixed order, one per address block in
            // the settings record. The last argument numbers them 1 business, 2 postal, 3
            // registered, 4 secretary, 5 auditor and 6 additional auditor. These numbers are the
            // case labels in UpdateAddress, so renumbering one side breaks the round trip.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var settings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.GetSingle(ConnectionInformation.ToAuthenticationContext.ClientId, "*");
                }).Result.Result;
                // Clearing happens after the fetch, so a failed fetch leaves the previous entries
                // in place. GetClientsList does the opposite.
                ds.Items.Clear();
                ds.Items.Add(new AddressItem(settings.BusinessAddress1, settings.BusinessAddress2, settings.BusinessAddress3, settings.BusinessAddress4, settings.BusinessAddressCode, 1));
                ds.Items.Add(new AddressItem(settings.PostalAddress1, settings.PostalAddress2, settings.PostalAddress3, settings.PostalAddress4, settings.PostalAddressCode, 2));
                ds.Items.Add(new AddressItem(settings.RegisteredAddress1, settings.RegisteredAddress2, settings.RegisteredAddress3, settings.RegisteredAddress4, settings.RegisteredAddressCode, 3));
                ds.Items.Add(new AddressItem(settings.SecretaryAddress1, settings.SecretaryAddress2, settings.SecretaryAddress3, settings.SecretaryAddress4, settings.SecretaryAddressCode, 4));
                ds.Items.Add(new AddressItem(settings.AuditorAddress1, settings.AuditorAddress2, settings.AuditorAddress3, settings.AuditorAddress4, settings.AuditorAddressCode, 5));
                ds.Items.Add(new AddressItem(settings.AdditionalAuditorAddress1, settings.AdditionalAuditorAddress2, settings.AdditionalAuditorAddress3, settings.AdditionalAuditorAddress4, settings.AdditionalAuditorAddressCode, 6));
            }
        }

        /// <summary>
        /// Gets the consolidation.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="ds">The ds.</param>
        public static void GetConsolidation(CloudConnectionInformation ConnectionInformation, ConsolidationCollection ds)
        {
            // Only empties the collection, and only when CloudRefresh is non-null. No service call
            // is made.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                ds.Items.Clear();
            }
        }
        /// <summary>
        /// Gets the named ranges.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="ds">The ds.</param>
        public static void GetNamedRanges(CloudConnectionInformation ConnectionInformation, NamedRangeCollection ds)
        {
            // Same as GetConsolidation: the collection is emptied when CloudRefresh is non-null
            // and nothing is fetched.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                ds.Items.Clear();
            }
        }
        /// <summary>
        /// Creates the client.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="clientName">Name of the client.</param>
        /// <param name="yearEnd">The year end.</param>
        /// <param name="yearEndMonth">The year end month.</param>
        /// <param name="period">The period.</param>
        /// <param name="methodology">The methodology.</param>
        /// <param name="framework">The framework.</param>
        /// <param name="country">The country.</param>
        /// <returns>Client.</returns>
        /// <exception cref="Exception"></exception>
        public static Client CreateClient(CloudConnectionInformation ConnectionInformation, string clientName, int yearEnd,
                                   int yearEndMonth, int period, string methodology, string framework, string country)
        {
            // Resolves the framework, methodology and country names to ids and builds one Client
            // with one financial year. It saves it, caches what the server returns and hands back
            // the first saved record. Unlike the other methods, it throws a plain Exception with
            // no message when CloudRefresh yields null, instead of returning null or false.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // Frameworks are looked up for DXC.VARIABLES.CountryGuid, not for the country
                // argument. If no framework has the exact name, FirstOrDefault gives null and
                // reading .Id throws a NullReferenceException. The methodology and country lookups
                // below behave the same way.
                Guid frameworkId = FrameworkWorker.GetFrameworks(ConnectionInformation, DXC.VARIABLES.CountryGuid).FirstOrDefault(I => I.Name == framework).Id;
                Guid? methodologyId = null;
                // An empty or null methodology name skips the lookup and leaves MethodologyId
                // null. Any other name must match exactly or the lookup throws.
                if(!string.IsNullOrEmpty(methodology))
                {
                    var methodolgies = MethodologyWorker.GetMethodologies(ConnectionInformation, DXC.VARIABLES.CountryGuid);
                    methodologyId = methodolgies.FirstOrDefault(I => I.Name == methodology).Id;
                }
                // The name lookup still runs and must match even when the next step replaces its
                // result.
                var countryId = CountryWorker.GetCountries(ConnectionInformation).FirstOrDefault(I => I.Name == country).Id;

                // If DXC.VARIABLES.CountryGuid parses as a Guid, that value wins over the id found
                // by name. Otherwise the name lookup result is kept.
                if(Guid.TryParse(DXC.VARIABLES.CountryGuid, out var cGuid))
                {
                    countryId = cGuid;
                }
                // The client starts with exactly one financial year built from the year end,
                // year-end month and period. TaxYear is set to the same yearEnd value.
                var fYears = new List<FinancialYear>();
                var fYear = new FinancialYear(
                    yearEnd, yearEndMonth, period);
                fYears.Add(fYear);
                List<Client> Clients = new List<Client>();
                // Guid.Parse on the practice id throws a FormatException if the authentication
                // context does not hold a Guid string. Name and EngagementName both get
                // clientName, and Renameclient keeps them equal in the same way.
                Client client = new Client()
                {
                    PracticeId = System.Guid.Parse(ConnectionInformation.ToAuthenticationContext.PracticeId),
                    FrameworkId = frameworkId,
                    MethodologyId = methodologyId,
                    CountryId = countryId,
                    TaxYear = yearEnd,
                    FinancialYears = fYears,
                    Name = clientName,
                    EngagementName = clientName
                };
                Clients.Add(client);

                // save the client
                var service = new BaseService<CyraTor.Models.Client>(ConnectionInformation.ToAuthenticationContext, "Client", true);

                // Save takes a list and returns the stored records. Those records, not the local
                // client object, are cached and returned, so fields such as Id come from the
                // server.
                var cloudClient = Task.Factory.StartNew(async () => { return await service.Save(Clients); }).Result.Result.ToList();

                // Same upsert into the shared dictionary as in GetClientsList, so the new client
                // is visible there without a reload.
                foreach(var item in cloudClient)
                {
                    if(DXC.DICTIONARIES.ClientDictionary.ContainsKey(item.Id))
                    {
                        DXC.DICTIONARIES.ClientDictionary[item.Id] = item;
                    }
                    else
                    {
                        DXC.DICTIONARIES.ClientDictionary.Add(item.Id, item);
                    }
                }

                // First throws InvalidOperationException if the save returned no records.
                return cloudClient.First();
            }
            throw new Exception();
        }

        /// <summary>
        /// Deleteclient
        /// </summary>
        public static bool Deleteclient(CloudConnectionInformation ConnectionInformation, string clientID)
        {
            // Soft-deletes a client by fetching its settings record, setting Deleted and saving it
            // back. It returns false when CloudRefresh yields null, when no record comes back for
            // clientID, or when the save returns nothing. The shared dictionary is not touched, so
            // a cached entry stays until the next GetClientsList.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // get the company settings

                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var companySettings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.GetSingle(clientID, "*");
                }).Result.Result;

                if(!(companySettings is null))
                {
                    companySettings.Deleted = true;

                    var companySettingsList = new[] { companySettings }.ToList();

                    // update the company settings

                    var service = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                    var cloudSettings2 = Task.Factory.StartNew(async () =>
                    {
                        return await service.Save(companySettingsList);
                    }).Result.Result.ToList();

                    // Success means the save returned at least one record. No content of the
                    // returned record is checked.
                    if(cloudSettings2.Count > 0)
                    {
                        return true;
                    }
                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Renameclients
        /// </summary>
        public static bool Renameclient(CloudConnectionInformation ConnectionInformation, string clientID, string name)
        {
            // Same fetch, change and save pattern as Deleteclient, but it sets both Name and
            // EngagementName to the new name. It then upserts the saved records into the shared
            // dictionary. It returns false for a missing refresh, a missing record or an empty
            // save result.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // get the company settings

                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var companySettings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.GetSingle(clientID, "*");
                }).Result.Result;

                if(!(companySettings is null))
                {
                    companySettings.Name = name;
                    companySettings.EngagementName = name;

                    var companySettingsList = new[] { companySettings }.ToList();

                    // update the company settings

                    var service = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                    var cloudSettings2 = Task.Factory.StartNew(async () =>
                    {
                        return await service.Save(companySettingsList);
                    }).Result.Result.ToList();

                    if(cloudSettings2.Count > 0)
                    {
                        // The foreach declares its variable as Client, so each saved record is
                        // cast to Client before it is cached.
                        foreach(Client item in cloudSettings2)
                        {
                            if(DXC.DICTIONARIES.ClientDictionary.ContainsKey(item.Id))
                            {
                                DXC.DICTIONARIES.ClientDictionary[item.Id] = item;
                            }
                            else
                            {
                                DXC.DICTIONARIES.ClientDictionary.Add(item.Id, item);
                            }
                        }
                        return true;
                    }
                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// lockcient
        /// </summary>
        public static bool LockClient(CloudConnectionInformation ConnectionInformation, string clientID, bool locked)
        {
            // Sets only the Locked flag on the fetched record, then saves and caches like
            // Renameclient. Passing false unlocks it with the same path.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // get the company settings

                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var companySettings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.GetSingle(clientID, "*");
                }).Result.Result;

                if(!(companySettings is null))
                {
                    companySettings.Locked = locked;

                    var companySettingsList = new[] { companySettings }.ToList();

                    // update the company settings

                    var service = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                    var cloudSettings2 = Task.Factory.StartNew(async () =>
                    {
                        return await service.Save(companySettingsList);
                    }).Result.Result.ToList();

                    if(cloudSettings2.Count > 0)
                    {
                        foreach(Client item in cloudSettings2)
                        {
                            if(DXC.DICTIONARIES.ClientDictionary.ContainsKey(item.Id))
                            {
                                DXC.DICTIONARIES.ClientDictionary[item.Id] = item;
                            }
                            else
                            {
                                DXC.DICTIONARIES.ClientDictionary.Add(item.Id, item);
                            }
                        }
                        return true;
                    }
                    return false;
                }

                return false;
            }

            return false;
        }
        /// <summary>
        /// readonly
        /// </summary>
        public static bool ReadOnlyClient(CloudConnectionInformation ConnectionInformation, string clientID, bool readOnly)
        {
            // Sets only the ReadOnly flag. The save, cache update and return values follow the
            // same rules as LockClient.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // get the company settings

                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var companySettings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.GetSingle(clientID, "*");
                }).Result.Result;

                if(!(companySettings is null))
                {
                    companySettings.ReadOnly = readOnly;

                    var companySettingsList = new[] { companySettings }.ToList();

                    // update the company settings

                    var service = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                    var cloudSettings2 = Task.Factory.StartNew(async () =>
                    {
                        return await service.Save(companySettingsList);
                    }).Result.Result.ToList();

                    if(cloudSettings2.Count > 0)
                    {
                        foreach(Client item in cloudSettings2)
                        {
                            if(DXC.DICTIONARIES.ClientDictionary.ContainsKey(item.Id))
                            {
                                DXC.DICTIONARIES.ClientDictionary[item.Id] = item;
                            }
                            else
                            {
                                DXC.DICTIONARIES.ClientDictionary.Add(item.Id, item);
                            }
                        }
                        return true;
                    }
                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// copyclient
        /// </summary>
        public static bool Copyclient(CloudConnectionInformation ConnectionInformation, string clientID, string newName)
        {
            // Checks that the source client exists, then posts a ClientCopy carrying its Id and
            // the new name to the "Clients/Copy" endpoint through Save. The shared dictionary is
            // not updated, so the copy appears only after the clients are fetched again.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // get the company settings

                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var companySettings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.GetSingle(clientID, "*");
                }).Result.Result;

                if(!(companySettings is null))
                {
                    var clientCopy = new ClientCopy();
                    clientCopy.clientId = companySettings.Id;
                    clientCopy.value = newName;

                    var companySettingsList = new[] { clientCopy }.ToList();

                    // request the copy

                    var service = new BaseService<ClientCopy>(ConnectionInformation.ToAuthenticationContext, "Clients/Copy", true);
                    var cloudSettings2 = Task.Factory.StartNew(async () =>
                    {
                        return await service.Save(companySettingsList);
                    }).Result.Result.ToList();

                    // companySettingsList holds the single request built above, so this returns
                    // true whenever the source record was found and the save call did not throw.
                    if(companySettingsList.Count > 0)
                    {
                        return true;
                    }
                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Clears the collection, asks the "DisclosureTypes" endpoint for the types whose
        /// FrameworkId equals the given id, and maps them through a profile built around the
        /// collection. Nothing is cleared when CloudRefresh yields null.
        /// </summary>
        public static void GetDisclosureTypes(CloudConnectionInformation ConnectionInformation, DisclosureTypeCollection disclosureTypeCollection, string frameworkId)
        {
            if(CloudRefresh(ConnectionInformation) != null)
            {
                disclosureTypeCollection.Items.Clear();

                var disclosureTypeService = new BaseService<DisclosureType>(ConnectionInformation.ToAuthenticationContext, "DisclosureTypes", true);
                // The filter must be added before GetFiltered runs. It is a plain equality filter
                // on FrameworkId with the id string passed unchanged.
                disclosureTypeService.AddFilter("FrameworkId", "eq", frameworkId);
                var disclosureTypes = Task.Factory.StartNew(async () =>
                {
                    return await disclosureTypeService.GetFiltered();
                }).Result.Result.ToList();

                var config = new MapperConfiguration(cfg =>
                                                     {
                                                         cfg.AddProfile(new DisclosureTypeMap(disclosureTypeCollection));
                                                     });
                var mapper = config.CreateMapper();

                var items = mapper.Map<List<DisclosureTypeItem>>(disclosureTypes);
            }
        }

        /// <summary>
        /// Gets the directors.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        public static void GetDirectors(CloudConnectionInformation ConnectionInformation, DirectorCollection directorCollection)
        {
            // Clears the collection and loads the records of the "EntityRole" endpoint through Get
            // with no field list. It maps them through DirectorMap, which is constructed with the
            // collection.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                directorCollection.Items.Clear();

                var entityRoleService = new BaseService<EntityRole>(ConnectionInformation.ToAuthenticationContext, "EntityRole", true);
                var directors = Task.Factory.StartNew(async () =>
                {
                    return await entityRoleService.Get();
                }).Result.Result.ToList();

                var config = new MapperConfiguration(cfg =>
                                                     {
                                                         cfg.AddProfile(new DirectorMap(directorCollection));
                                                     });
                var mapper = config.CreateMapper();

                var items = mapper.Map<List<DirectorItem>>(directors);
            }
        }

        /// <summary>
        /// Gets the shareholders.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        public static void GetShareholder(CloudConnectionInformation ConnectionInformation, ShareholderCollection shareholderCollection)
        {
            // Same load-and-map pattern as GetDirectors, using the "Stakeholders" endpoint and
            // ShareholderMap.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                shareholderCollection.Items.Clear();

                var stakeholderService = new BaseService<Stakeholder>(ConnectionInformation.ToAuthenticationContext, "Stakeholders", true);
                var shareholders = Task.Factory.StartNew(async () =>
                {
                    return await stakeholderService.Get();
                }).Result.Result.ToList();

                var config = new MapperConfiguration(cfg =>
                                                     {
                                                         cfg.AddProfile(new ShareholderMap(shareholderCollection));
                                                     });
                var mapper = config.CreateMapper();

                var items = mapper.Map<List<ShareholderItem>>(shareholders);
            }
        }


        /// <summary>
        /// creates the director
        /// </summary>
        public static bool CreateDirector(CloudConnectionInformation ConnectionInformation, DirectorItem DirectorItem)
        {
            // Wraps one item in a new collection so creation goes through the same id assignment
            // and save as a batch.
            var items = new DirectorCollection();
            items.Items.Add(DirectorItem);
            return CreateDirectors(ConnectionInformation, items);
        }

        /// <summary>
        /// creates the directors
        /// </summary>
        public static bool CreateDirectors(CloudConnectionInformation ConnectionInformation, DirectorCollection DirectorColletion)
        {
            // Items with a null Id get a new Guid string written onto the caller's own object, so
            // the caller sees the assigned id after the call. An empty string is not null and is
            // kept. DeleteDirectors would later skip such an id because it does not parse as a
            // Guid.
            foreach(var director in DirectorColletion.Items)
            {
                if(director.Id == null)
                {
                    director.Id = Guid.NewGuid().ToString();
                }
            }

            // After ids are assigned, creating and updating share one save path.
            return UpdateDirectors(ConnectionInformation, DirectorColletion);
        }


        /// <summary>
        /// upadtes the director
        /// </summary>
        public static bool UpdateDirector(CloudConnectionInformation ConnectionInformation, DirectorItem directorItem)
        {
            // Single-item form of UpdateDirectors with no id assignment, so a null Id reaches the
            // reverse mapping as is.
            var items = new DirectorCollection();
            items.Items.Add(directorItem);
            return UpdateDirectors(ConnectionInformation, items);
        }

        /// <summary>
        /// upadtes the directors
        /// </summary>
        public static bool UpdateDirectors(CloudConnectionInformation ConnectionInformation, DirectorCollection directorCollection)
        {
            // Reverse-maps the items to EntityRole records and saves them all in one call to
            // "EntityRole". An empty collection sends an empty list and returns true, because 0 is
            // not less than 0.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var Directors = new List<EntityRole>();

                var revConfig = new MapperConfiguration(cfg =>
                                                        {
                                                            cfg.AddProfile(new ReverseDirectorMap());
                                                        });
                var revMapper = revConfig.CreateMapper();

                Directors = revMapper.Map<List<EntityRole>>(directorCollection.Items.ToList());

                var someService = new BaseService<EntityRole>(ConnectionInformation.ToAuthenticationContext, "EntityRole", true);

                var cloudUploadPrints = Task.Factory.StartNew(async () => { return await someService.Save(Directors); }).Result.Result.ToList();
                // Example: three directors sent and two records returned throws "Failed to Upload
                // Directors". Three or more returned gives true.
                if(cloudUploadPrints.Count() < Directors.Count())
                {
                    throw new Exception("Failed to Upload Directors");
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// creates the shareholder
        /// </summary>
        public static bool CreateShareholder(CloudConnectionInformation ConnectionInformation, ShareholderItem shareholderItem)
        {
            // Wraps one shareholder so it goes through the id assignment in CreateShareholders.
            var items = new ShareholderCollection();
            items.Items.Add(shareholderItem);
            return CreateShareholders(ConnectionInformation, items);
        }

        /// <summary>
        /// creates the shareholders
        /// </summary>
        public static bool CreateShareholders(CloudConnectionInformation ConnectionInformation, ShareholderCollection shareholderColletion)
        {
            // Same rule as for directors: a null Id becomes a new Guid string on the caller's
            // object, and any other value, including empty, is kept.
            foreach(var item in shareholderColletion.Items)
            {
                if(item.Id == null)
                {
                    item.Id = Guid.NewGuid().ToString();
                }
            }

            // Creation then uses the same save path as updates.
            return UpdateShareholders(ConnectionInformation, shareholderColletion);
        }

        /// <summary>
        /// upadtes the shareholder
        /// </summary>
        public static bool UpdateShareholder(CloudConnectionInformation ConnectionInformation, ShareholderItem shareholderItem)
        {
            // Single-item update with no id assignment.
            var items = new ShareholderCollection();
            items.Items.Add(shareholderItem);
            return UpdateShareholders(ConnectionInformation, items);
        }

        /// <summary>
        /// upadtes the shareholders
        /// </summary>
        public static bool UpdateShareholders(CloudConnectionInformation ConnectionInformation, ShareholderCollection shareholderCollection)
        {
            // Reverse-maps the items to Stakeholder records and saves them to "Stakeholders". It
            // throws "Failed to Upload Shareholders" when fewer records come back than were sent,
            // and returns true otherwise.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var Stakeholders = new List<Stakeholder>();

                var revConfig = new MapperConfiguration(cfg =>
                                                        {
                                                            cfg.AddProfile(new ReverseShareholderMap());
                                                        });
                var revMapper = revConfig.CreateMapper();

                Stakeholders = revMapper.Map<List<Stakeholder>>(shareholderCollection.Items.ToList());

                var service = new BaseService<Stakeholder>(ConnectionInformation.ToAuthenticationContext, "Stakeholders", true);

                var cloudUploadStakeholders = Task.Factory.StartNew(async () => { return await service.Save(Stakeholders); }).Result.Result.ToList();
                if(cloudUploadStakeholders.Count() < Stakeholders.Count())
                {
                    throw new Exception("Failed to Upload Shareholders");
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// deletes the director
        /// </summary>
        public static bool DeleteDirector(CloudConnectionInformation ConnectionInformation, DirectorItem directorItem)
        {
            // Wraps one director in a collection for DeleteDirectors.
            var items = new DirectorCollection();
            items.Items.Add(directorItem);
            return DeleteDirectors(ConnectionInformation, items);
        }

        /// <summary>
        /// deletes teh directors
        /// </summary>
        public static bool DeleteDirectors(CloudConnectionInformation ConnectionInformation, DirectorCollection ds)
        {
            // Collects the ids that parse as Guids and deletes them by key in one call. Items
            // whose Id is null, empty or not a Guid are skipped without notice. For example, ids
            // "abc" and a valid Guid string delete only the second. It returns true whenever
            // CloudRefresh is non-null, whatever DeleteKeys returns, so only an exception signals
            // failure.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var toDelete = new List<Guid>();

                foreach(var dir in ds.Items)
                {
                    Guid result;
                    if(Guid.TryParse(dir.Id, out result))
                    {
                        toDelete.Add(result);
                    }
                }
                var service = new BaseService<EntityRole>(ConnectionInformation.ToAuthenticationContext, "EntityRole", true);
                var cloudUploadPrints = Task.Factory.StartNew(async () => { return await service.DeleteKeys(toDelete); }).Result.Result;

                return true;
            }
            return false;
        }

        /// <summary>
        /// deletes the shareholder
        /// </summary>
        public static bool DeleteShareholder(CloudConnectionInformation ConnectionInformation, ShareholderItem directorItem)
        {
            // Wraps one shareholder in a collection for DeleteShareholders.
            var items = new ShareholderCollection();
            items.Items.Add(directorItem);
            return DeleteShareholders(ConnectionInformation, items);
        }

        /// <summary>
        /// deletes the shareholders
        /// </summary>
        public static bool DeleteShareholders(CloudConnectionInformation ConnectionInformation, ShareholderCollection ds)
        {
            // Same as DeleteDirectors against the "Stakeholders" endpoint: unparseable ids are
            // skipped and the result of DeleteKeys does not change the returned true.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var toDelete = new List<Guid>();

                foreach(var dir in ds.Items)
                {
                    Guid result;
                    if(Guid.TryParse(dir.Id, out result))
                    {
                        toDelete.Add(result);
                    }
                }
                var service = new BaseService<Stakeholder>(ConnectionInformation.ToAuthenticationContext, "Stakeholders", true);
                var cloudUploadPrints = Task.Factory.StartNew(async () => { return await service.DeleteKeys(toDelete); }).Result.Result;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the audit team.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="ds">The ds.</param>
        public static void GetAuditTeam(CloudConnectionInformation ConnectionInformation, AuditTeamCollection ds)
        {
            // Only empties the collection when CloudRefresh is non-null. No service call is made.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                ds.Items.Clear();
            }
        }


        /// <summary>
        /// gets the industry
        /// </summary>
        public static List<Industry> GetIndustry(CloudConnectionInformation ConnectionInformation)
        {
            // Returns the full "Industries" list, or null when CloudRefresh yields null.
            // UpdateSettings matches a sector against these records by exact name.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var industryService = new BaseService<Industry>(ConnectionInformation.ToAuthenticationContext, "Industries", true);
                var industries = Task.Factory.StartNew(async () =>
                                                       {
                                                           return await industryService.Get();
                                                       }).Result.Result.ToList();
                return industries;
            }
            return null;
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="companySettings">The company settings.</param>
        /// <param name="TaxYears">The tax years.</param>
        /// <param name="taxyear">The taxyear.</param>
        /// <exception cref="Exception"></exception>
        public static void UpdateSettings(CloudConnectionInformation ConnectionInformation, CompanySettingsClass companySettings, TaxYearCollection TaxYears, DisclosureTypeCollection disclosureTypeCollection, int taxyear)
        {
            // Writes the desktop settings back in two stages. It first fixes and copies dates,
            // rates and flags onto the cached financial years and saves them. It then maps the
            // settings onto the server's current record and saves that, caching the returned
            // records. Either save throws if fewer records come back than were sent, and the year
            // save has already happened if the settings save fails.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // Sorting by End.Year descending puts the latest year at index 0, and the next
                // blocks treat index 0 as the current year, 1 as prior, and so on down to index 4.
                // The list holds the same FinancialYear objects as DXC.LISTS.FinancialYears, since
                // the indexed property writes below compile only for a class type. The shared list
                // is therefore changed even if the later save fails.
                var finYears =
                    DXC.LISTS.FinancialYears
                       .OrderByDescending(x => x.End.Year)
                       .ToList();

                // fixYears has to run first because the blocks below copy its corrected start and
                // end dates into the years.
                fixYears(companySettings);

                // Each block runs only if the list is long enough, so a client with two years gets
                // only the first two blocks. Years beyond index 4 keep their values but are still
                // saved.
                if(finYears.Count > 0)
                {
                    finYears[0].TaxRate = companySettings.TaxRate;
                    finYears[0].Start = companySettings.YearStartDate;
                    finYears[0].End = companySettings.YearEndDate;
                    finYears[0].Override = companySettings.OverrideDates;
                    // An override end date is copied only for the first two years. Older years
                    // keep whatever Override and OverrideEndDate they already had.
                    if(companySettings.OverrideDates) { finYears[0].OverrideEndDate = companySettings.CurrentYearOverrideDate; }
                    finYears[0].PeriodType = (PeriodType)companySettings.AccountingPeriod;
                    finYears[0].ShowOnRibbon = true;
                    // Current is computed after End is replaced, and compares years only. For
                    // example, taxyear 2023 with End 2023-02-28 gives true, so more than one year
                    // can be marked current if two ends share a year.
                    finYears[0].Current = taxyear == finYears[0].End.Year;
                }
                if(finYears.Count > 1)
                {
                    finYears[1].TaxRate = companySettings.TaxRatePrior;
                    finYears[1].Start = companySettings.PriorYearStartDate;
                    finYears[1].End = companySettings.PriorYearEndDate;
                    finYears[1].Override = companySettings.OverrideDates;
                    if(companySettings.OverrideDates) { finYears[1].OverrideEndDate = companySettings.PriorYearOverrideDate; }
                    finYears[1].PeriodType = (PeriodType)companySettings.PreviousAccountingPeriod;
                    // Visibility follows the count of tax years. For example, three TaxYears items
                    // show indexes 0, 1 and 2 and hide 3 and 4, while index 0 is shown regardless.
                    finYears[1].ShowOnRibbon = TaxYears.Items.Count > 1;
                    finYears[1].Current = taxyear == finYears[1].End.Year;
                }
                if(finYears.Count > 2)
                {
                    finYears[2].TaxRate = companySettings.TaxRatePrior2;
                    finYears[2].Start = companySettings.Prior2YearStartDate;
                    finYears[2].End = companySettings.Prior2YearEndDate;
                    finYears[2].PeriodType = (PeriodType)companySettings.Prior2AccountingPeriod;
                    finYears[2].ShowOnRibbon = TaxYears.Items.Count > 2;
                    finYears[2].Current = taxyear == finYears[2].End.Year;
                }
                if(finYears.Count > 3)
                {
                    finYears[3].TaxRate = companySettings.TaxRatePrior3;
                    finYears[3].Start = companySettings.Prior3YearStartDate;
                    finYears[3].End = companySettings.Prior3YearEndDate;
                    finYears[3].PeriodType = (PeriodType)companySettings.Prior3AccountingPeriod;
                    finYears[3].ShowOnRibbon = TaxYears.Items.Count > 3;
                    finYears[3].Current = taxyear == finYears[3].End.Year;
                }
                if(finYears.Count > 4)
                {
                    finYears[4].TaxRate = companySettings.TaxRatePrior4;
                    finYears[4].Start = companySettings.Prior4YearStartDate;
                    finYears[4].End = companySettings.Prior4YearEndDate;
                    finYears[4].PeriodType = (PeriodType)companySettings.Prior4AccountingPeriod;
                    finYears[4].ShowOnRibbon = TaxYears.Items.Count > 4;
                    finYears[4].Current = taxyear == finYears[4].End.Year;
                }

                // update the Financial Years
                var cloudYears = FinancialYearWorker.SaveFinancialYears(ConnectionInformation, finYears);
                // Counts the saved years against the list sent. For example, five sent and four
                // returned throws before any settings are changed on the server.
                var savedYears = cloudYears.ToList();
                if(savedYears.Count() < finYears.Count())
                {
                    throw new Exception("Failed to Upload TaxYears");
                }

                // get the company settings

                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                // Fetches the current server record to serve both as the fallback source below and
                // as the destination object for the reverse mapping.
                var settings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.GetSingle(ConnectionInformation.ToAuthenticationContext.ClientId, "*");
                }).Result.Result;

                // A blank company name falls back to the name stored on the server.
                if(string.IsNullOrEmpty(companySettings.CompanyName))
                {
                    companySettings.CompanyName = settings.Name;
                }

                // If the selected disclosure type id is not in the caller's collection, the id
                // stored on the server is used instead.
                if(disclosureTypeCollection.Items.Where(I => I.Id == companySettings.DisclosureTypeId).Count() < 1)
                {
                    companySettings.DisclosureTypeId = settings.DisclosureTypeId.ToString();
                }

                // A blank EntityType takes the entity description from FinancialsPlusSettings. The
                // following Replace then turns, for example, "Non-profit company" into "Non-Profit
                // company". If both values are null, Replace throws a NullReferenceException.
                if(string.IsNullOrWhiteSpace(companySettings.EntityType))
                {
                    companySettings.EntityType = companySettings.FinancialsPlusSettings.EntityDescription;
                }

                // fix profit
                companySettings.EntityType = companySettings.EntityType.Replace("profit", "Profit");

                // map the company settings

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ReverseClientSettingsMap());
                });
                var mapper = config.CreateMapper();

                // Map with a destination writes onto the fetched server object instead of creating
                // one, so fields the profile does not map keep their server values.
                var companySettingsEntity = mapper.Map<CompanySettingsClass, CompanySettings>(companySettings, settings);

                // map the company settings financials
                var jconfig = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ReverseClientPlusSettingsMap());
                });

                var jmapper = jconfig.CreateMapper();

                // The financials settings are mapped the same way onto the server's existing
                // AfsPlusSettings object and then attached to the entity.
                var json = jmapper.Map<FinancialsPlusSettings, AfsPlusSetting >(companySettings.FinancialsPlusSettings, settings.AfsPlusSettings);

                companySettingsEntity.AfsPlusSettings = json;

                // A sector is applied only if an industry with exactly that name exists. Otherwise
                // IndustryId keeps the value it had after mapping.
                if(companySettings.FinancialsPlusSettings != null && !string.IsNullOrEmpty(companySettings.FinancialsPlusSettings.Sector))
                {
                    var industry = ClientWorker.GetIndustry(ConnectionInformation).FirstOrDefault(x => x.Name == companySettings.FinancialsPlusSettings.Sector);
                    if(industry != null)
                    {
                        companySettingsEntity.IndustryId = industry.Id;
                    }
                }
                // Loads every disclosure type without a filter. The framework match happens in
                // memory below.
                var disclosureTypeService = new BaseService<DisclosureType>(ConnectionInformation.ToAuthenticationContext, "DisclosureTypes", true);
                var disclosureTypes = Task.Factory.StartNew(async () =>
                {
                    return await disclosureTypeService.Get();
                }).Result.Result.ToList();
                if(disclosureTypeCollection.Items.Where(I => I.Id == companySettings.DisclosureTypeId).Count() > 0)
                {
                    // Picks the server type with the same FrameworkId as the stored settings and
                    // the same name as the collection item for the selected id. If none matches,
                    // DisclosureType is set to null.
                    companySettingsEntity.DisclosureType = disclosureTypes.Where(I => I.FrameworkId == settings.FrameworkId).FirstOrDefault(I => I.Name == disclosureTypeCollection.Items.FirstOrDefault(x => x.Id == companySettings.DisclosureTypeId).DisclosureType);
                }

                var companySettingsList = new[] { companySettingsEntity }.ToList();

                // update the company settings

                var service = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var cloudSettings2 = Task.Factory.StartNew(async () =>
                {
                    return await service.Save(companySettingsList);
                }).Result.Result.ToList();
                // The request holds one entity, so an empty save result throws "Failed to Upload
                // Settings".
                if(cloudSettings2.Count() < companySettingsList.Count())
                {
                    throw new Exception("Failed to Upload Settings");
                }
                // Each returned record is cast to Client and upserted into the shared dictionary.
                foreach(Client item in cloudSettings2)
                {
                    if(DXC.DICTIONARIES.ClientDictionary.ContainsKey(item.Id))
                    {
                        DXC.DICTIONARIES.ClientDictionary[item.Id] = item;
                    }
                    else
                    {
                        DXC.DICTIONARIES.ClientDictionary.Add(item.Id, item);
                    }
                }
            }
        }


        /// <summary>
        /// creates the address
        /// </summary>
        public static bool CreateAddress(CloudConnectionInformation ConnectionInformation, AddressItem addressItem)
        {
            // Addresses are fields of the settings record, not separate records, so creating one
            // is the same write as updating it.
            var items = new AddressCollection();
            items.Items.Add(addressItem);
            return UpdateAddress(ConnectionInformation, items);
        }

        /// <summary>
        /// creates the address
        /// </summary>
        public static bool CreateAddress(CloudConnectionInformation ConnectionInformation, AddressCollection addressCollection)
        {
            // Same as the single-item form: the whole collection is written by UpdateAddress.
            return UpdateAddress(ConnectionInformation, addressCollection);
        }

        /// <summary>
        /// deletes the address
        /// </summary>
        public static bool DeleteAddress(CloudConnectionInformation ConnectionInformation, AddressItem addressItem)
        {
            // Deleting means blanking the five fields and writing them back. UpdateAddress skips
            // all-blank items for types 5 and 6, so this clears business, postal, registered and
            // secretary addresses but leaves stored auditor addresses unchanged.
            addressItem.Address1 = string.Empty;
            addressItem.Address2 = string.Empty;
            addressItem.Address3 = string.Empty;
            addressItem.Address4 = string.Empty;
            addressItem.Code = string.Empty;

            var items = new AddressCollection();
            items.Items.Add(addressItem);
            return UpdateAddress(ConnectionInformation, items);
        }

        /// <summary>
        /// deletes the address
        /// </summary>
        public static bool DeleteAddress(CloudConnectionInformation ConnectionInformation, AddressCollection addressCollection)
        {
            // Blanks every item on the caller's objects before the write. The same type 5 and 6
            // rule applies to each one.
            foreach(var item in addressCollection.Items)
            {
                item.Address1 = string.Empty;
                item.Address2 = string.Empty;
                item.Address3 = string.Empty;
                item.Address4 = string.Empty;
                item.Code = string.Empty;
            }

            return UpdateAddress(ConnectionInformation, addressCollection);
        }


        /// <summary>
        /// updates the address
        /// </summary>
        public static bool UpdateAddress(CloudConnectionInformation ConnectionInformation, AddressItem addressItem)
        {
            // Wraps one address for the collection form.
            var items = new AddressCollection();
            items.Items.Add(addressItem);
            return UpdateAddress(ConnectionInformation, items);
        }

        /// <summary>
        /// updates the address.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="ds">The ds.</param>
        /// <exception cref="Exception"></exception>
        public static bool UpdateAddress(CloudConnectionInformation ConnectionInformation, AddressCollection ds)
        {
            // Read-modify-write of the settings record for the context's ClientId: only the
            // address fields named by each item's Type are changed before the whole record is
            // saved. It returns false when CloudRefresh yields null and throws "Failed to Upload
            // Address" when the save returns nothing.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                // get the company settings
                var service = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var settings = Task.Factory.StartNew(async () =>
                {
                    return await service.GetSingle(ConnectionInformation.ToAuthenticationContext.ClientId, "*");
                }).Result.Result;

                // assign address to company settings
                foreach(var item in ds.Items)
                {
                    // Type must be 1 to 6, matching the order GetAddress uses. Other values are
                    // ignored, and when two items share a type, the later one wins.
                    switch(item.Type)
                    {
                        case 1:
                            settings.BusinessAddress1 = item.Address1;
                            settings.BusinessAddress2 = item.Address2;
                            settings.BusinessAddress3 = item.Address3;
                            settings.BusinessAddress4 = item.Address4;
                            settings.BusinessAddressCode = item.Code;
                            break;
                        case 2:
                            settings.PostalAddress1 = item.Address1;
                            settings.PostalAddress2 = item.Address2;
                            settings.PostalAddress3 = item.Address3;
                            settings.PostalAddress4 = item.Address4;
                            settings.PostalAddressCode = item.Code;
                            break;
                        case 3:
                            settings.RegisteredAddress1 = item.Address1;
                            settings.RegisteredAddress2 = item.Address2;
                            settings.RegisteredAddress3 = item.Address3;
                            settings.RegisteredAddress4 = item.Address4;
                            settings.RegisteredAddressCode = item.Code;
                            break;
                        case 4:
                            settings.SecretaryAddress1 = item.Address1;
                            settings.SecretaryAddress2 = item.Address2;
                            settings.SecretaryAddress3 = item.Address3;
                            settings.SecretaryAddress4 = item.Address4;
                            settings.SecretaryAddressCode = item.Code;
                            break;
                        case 5:
                            // The five parts are concatenated and tested as one string. For
                            // example, all parts empty or only spaces leave the stored auditor
                            // address untouched, while any non-blank part writes all five, blanks
                            // included.
                            if(!string.IsNullOrWhiteSpace(item.Address1 + item.Address2 + item.Address3 + item.Address4 + item.Code))
                            {
                                settings.AuditorAddress1 = item.Address1;
                                settings.AuditorAddress2 = item.Address2;
                                settings.AuditorAddress3 = item.Address3;
                                settings.AuditorAddress4 = item.Address4;
                                settings.AuditorAddressCode = item.Code;
                            }
                            break;
                        case 6:
                            // Same all-blank rule as the auditor address, applied to the
                            // additional auditor block.
                            if(!string.IsNullOrWhiteSpace(item.Address1 + item.Address2 + item.Address3 + item.Address4 + item.Code))
                            {
                                settings.AdditionalAuditorAddress1 = item.Address1;
                                settings.AdditionalAuditorAddress2 = item.Address2;
                                settings.AdditionalAuditorAddress3 = item.Address3;
                                settings.AdditionalAuditorAddress4 = item.Address4;
                                settings.AdditionalAuditorAddressCode = item.Code;
                            }
                            break;
                    }
                }

                // create a list to update
                var companySettingsList = new[] { settings }.ToList();

                // update the company settings
                var companySettingsService = new BaseService<CompanySettings>(ConnectionInformation.ToAuthenticationContext, "Clients", true);
                var cloudSettings2 =
                    Task.Factory.StartNew(async () =>
                    {
                        return await companySettingsService.Save(companySettingsList);
                    })
                        .Result.Result.ToList();

                // Counts the saved records against the one-element request, so an empty save
                // result throws.
                if(cloudSettings2.Count < companySettingsList.Count)
                {
                    throw new Exception("Failed to Upload Address");
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// Clients the dictionary.
        /// </summary>
        /// <param name="clients">The clients.</param>
        /// <returns>Dictionary&lt;Guid, Client&gt;.</returns>
        public static Dictionary<Guid, Client> ClientDictionary(List<Client> clients)
        {
            // Builds a new, separate dictionary from the list, not the shared DXC one.
            // Dictionary.Add throws ArgumentException if two clients share an Id, and a null list
            // throws on enumeration.
            Dictionary<Guid, Client> items = new Dictionary<Guid, Client>();

            foreach(var client in clients)
            {
                items.Add(client.Id, client);
            }
            return items;
        }

        /// <summary>
        /// Updates the print settings.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="printSettings">The print settings.</param>
        public static void UpdatePrintSettings(CloudConnectionInformation ConnectionInformation, PrintSettings printSettings)
        {
            // Saves the given settings to "PrintSettings" and stores the first returned record in
            // DXC.VARIABLES.PrintSettings. An empty save result sets that variable to null.
            // Nothing changes when CloudRefresh yields null.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var printSettingsList = new[] { printSettings }.ToList();

                // update the print settings

                var companySettingsService = new BaseService<PrintSettings>(ConnectionInformation.ToAuthenticationContext, "PrintSettings", true);

                DXC.VARIABLES.PrintSettings = Task.Factory.StartNew(async () =>
                {
                    return await companySettingsService.Save(printSettingsList);
                }).Result.Result.ToList().FirstOrDefault();
            }
        }

        /// <summary>
        /// Gets the letterhead settings.
        /// </summary>
        /// <param name="ConnectionInformation">The connection information.</param>
        /// <param name="settingCollection">The setting collection.</param>
        public static void GetLetterheadSettings(CloudConnectionInformation ConnectionInformation, SettingCollection settingCollection)
        {
            // Clears the collection and turns each print settings record's two comma-separated
            // sheet lists into one entry per sheet name. The entry's value names which letterhead
            // list it came from.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                settingCollection.Items.Clear();

                var printSettingsService = new BaseService<PrintSettings>(ConnectionInformation.ToAuthenticationContext, "PrintSettings", true);
                foreach(var printSetting in Task.Factory.StartNew(async () =>
                {
                    return await printSettingsService.Get();
                }).Result.Result.ToList())
                {
                    // Example: "Cover,,Notes," splits into "Cover", "", "Notes" and "", and only
                    // the two names are added. Parts are not trimmed, so " Notes" keeps its space.
                    // A null list throws a NullReferenceException.
                    foreach(var sheet in printSetting.Letterhead1Sheets.Split(',').ToList())
                    {
                        if(!string.IsNullOrEmpty(sheet))
                        {
                            settingCollection.Items.Add(new SettingItem()
                            {
                                Setting = sheet,
                                Value = "Letterhead1"
                            });
                        }
                    }
                    // Same splitting for the second list. A sheet named in both lists gets two
                    // entries.
                    foreach(var sheet in printSetting.Letterhead2Sheets.Split(',').ToList())
                    {
                        if(!string.IsNullOrEmpty(sheet))
                        {
                            settingCollection.Items.Add(new SettingItem()
                            {
                                Setting = sheet,
                                Value = "Letterhead2"
                            });
                        }
                    }
                }
            }
        }

        public static PrintSettings GetPrintSettings(CloudConnectionInformation ConnectionInformation)
        {
            // Returns the first record from "PrintSettings", or null when none comes back or when
            // CloudRefresh yields null.
            if(CloudRefresh(ConnectionInformation) != null)
            {
                var printSettingsService = new BaseService<PrintSettings>(ConnectionInformation.ToAuthenticationContext, "PrintSettings", true);
                return Task.Factory.StartNew(async () =>
                {
                    return await printSettingsService.Get();
                }).Result.Result.ToList().FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Adjusts the five start and end date pairs in place so that each year starts in the year
        /// given by its end minus its accounting period. Each earlier year is made to end the day
        /// before the later one starts, going back from the current year. Only year parts are
        /// compared, so dates in the right year but on another day are left alone.
        /// </summary>
        static void fixYears(CompanySettingsClass companySettings)
        {
            // Any exception from the date arithmetic is swallowed. Changes made before the failing
            // step stay, and the later steps are skipped.
            try
            {
                // Example: YearEndDate 2023-02-28 with AccountingPeriod 12 gives 2022-02-28, year
                // 2022. A start in 2022 or 2021 gives a difference of 0 or 1 and is kept. A start
                // in 2020 gives 2 and is reset to 2022-03-01.
                if(companySettings.YearEndDate.AddMonths(-companySettings.AccountingPeriod).Year - companySettings.YearStartDate.Year > 1
                || companySettings.YearEndDate.AddMonths(-companySettings.AccountingPeriod).Year - companySettings.YearStartDate.Year < 0)
                {
                    companySettings.YearStartDate = companySettings.YearEndDate.AddMonths(-companySettings.AccountingPeriod).AddDays(1);
                }

                // With a start of 2022-03-01, a prior year end not in 2022 becomes 2022-02-28.
                if(companySettings.YearStartDate.Year != companySettings.PriorYearEndDate.Year)
                {
                    companySettings.PriorYearEndDate = companySettings.YearStartDate.AddDays(-1);
                }
                // Unlike the current year, no day is added here. A prior end of 2022-02-28 with a
                // 12-month period makes the prior start 2021-02-28 when the stored start is not in
                // 2021.
                if(companySettings.PriorYearEndDate.AddMonths(-companySettings.PreviousAccountingPeriod).Year != companySettings.PriorYearStartDate.Year)
                {
                    companySettings.PriorYearStartDate = companySettings.PriorYearEndDate.AddMonths(-companySettings.PreviousAccountingPeriod);
                }

                // With a prior start of 2021-02-28, a second-prior end not in 2021 becomes
                // 2021-02-27.
                if(companySettings.PriorYearStartDate.Year != companySettings.Prior2YearEndDate.Year)
                {
                    companySettings.Prior2YearEndDate = companySettings.PriorYearStartDate.AddDays(-1);
                }
                // Same rule as the prior year, using Prior2AccountingPeriod and no added day.
                if(companySettings.Prior2YearEndDate.AddMonths(-companySettings.Prior2AccountingPeriod).Year != companySettings.Prior2YearStartDate.Year)
                {
                    companySettings.Prior2YearStartDate = companySettings.Prior2YearEndDate.AddMonths(-companySettings.Prior2AccountingPeriod);
                }

                // The third prior year is chained to the second in the same way, one day before
                // its start.
                if(companySettings.Prior2YearStartDate.Year != companySettings.Prior3YearEndDate.Year)
                {
                    companySettings.Prior3YearEndDate = companySettings.Prior2YearStartDate.AddDays(-1);
                }
                // Same start rule again, using Prior3AccountingPeriod.
                if(companySettings.Prior3YearEndDate.AddMonths(-companySettings.Prior3AccountingPeriod).Year != companySettings.Prior3YearStartDate.Year)
                {
                    companySettings.Prior3YearStartDate = companySettings.Prior3YearEndDate.AddMonths(-companySettings.Prior3AccountingPeriod);
                }

                // The fourth prior year ends one day before the third starts when the years
                // differ.
                if(companySettings.Prior3YearStartDate.Year != companySettings.Prior4YearEndDate.Year)
                {
                    companySettings.Prior4YearEndDate = companySettings.Prior3YearStartDate.AddDays(-1);
                }
                // The last step in the chain. Nothing is derived from the fourth prior start.
                if(companySettings.Prior4YearEndDate.AddMonths(-companySettings.Prior4AccountingPeriod).Year != companySettings.Prior4YearStartDate.Year)
                {
                    companySettings.Prior4YearStartDate = companySettings.Prior4YearEndDate.AddMonths(-companySettings.Prior4AccountingPeriod);
                }
            }
            catch(Exception)
            {
                // Ignore
            }
        }
    }
}
