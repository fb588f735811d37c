/*
 * Moves consolidation rows between the server and a ConsolidationCollection grid, and posts the
 * commands that consolidate, refresh link numbers or opening balances, or remove clients. Every
 * public operation first refreshes cloud authentication and skips all work when that returns null.
 * A holding type goes out to the grid as display text, either the enum name or its Description. It
 * comes back by stripping dots and spaces from that text and parsing the result as an enum name.
 * Tax years become financial-year Ids through FinancialYearWorker's reverse dictionary over the
 * shared DXC financial-years dictionary.
 */
using CyraTor.Models;
using CyraTor.Services;
using CyraTor.Workers;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Reflection;

namespace CyraTor.Workers
{
    public class ConsolidationWorker
    {
        private static string EndPoint = "consolidations";

        public static void GetConsolidation(CloudConnectionInformation ConnectionInformation, ConsolidationCollection consolidationCollection)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                // The grid is emptied only after authentication succeeds, so a failed refresh
                // leaves the previous rows in place.
                consolidationCollection.Items.Clear();

                BaseService<Consolidation> baseService = new BaseService<Consolidation>(ConnectionInformation.ToAuthenticationContext,EndPoint, true);
                List<Consolidation> consolidations = Task.Factory.StartNew(async () => await baseService.Get()).Result.Result.ToList();
                foreach (Consolidation c in consolidations)
                {
                    // AddNew creates and attaches the row. Every fetched consolidation starts out
                    // selected, so a later Consolidate includes it unless the user clears it.
                    ConsolidationItem ut = consolidationCollection.Items.AddNew();
                    ut.Selected = true;
                    ut.Contribution = Convert.ToDouble(c.Contribution);
                    // HoldingCompany shows its enum name, so it parses straight back in
                    // Consolidate. Other types show their Description text, which only round-trips
                    // if it equals the enum name once dots and spaces are removed.
                    ut.DefinedName = c.HoldingType == Enums.HoldingType.HoldingCompany ? c.HoldingType.ToString() : Description(c.HoldingType);
                    ut.Id = c.Id.ToString();
                    ut.SourceClientId = c.SourceClientId.ToString();
                    // A client missing from the shared client dictionary gives an empty name
                    // instead of an exception.
                    ut.Client = DXC.DICTIONARIES.ClientDictionary.ContainsKey(c.SourceClientId) ? DXC.DICTIONARIES.ClientDictionary[c.SourceClientId].Name : string.Empty;
                }
            }
        }

        public static string Description(Enum value)
        {
            // GetField needs the value to be a named enum member; the attributes are read from
            // that member's field, not from the enum type.
            var attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(false);
            dynamic dynamicObject = null;
            if (attributes.Any())
            {
                dynamicObject = attributes.ElementAt(0);
            }
            // Only the first attribute is read, through dynamic binding. With no attributes, or a
            // null Description, the result is "Invalid".
            return dynamicObject?.Description ?? "Invalid";
        }
        public static void Consolidate(CloudConnectionInformation ConnectionInformation,ConsolidationCollection consolidationCollection, bool includePriorYear,
            bool includePriorYear2, bool managementAccounts, bool updateMapNumbers, bool singleEntitySubConsolidation)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                    var model = new Consolidate()
                    {
                        IncludePriorYear = includePriorYear,
                        IncludePriorYear2 = includePriorYear2,
                        MonthlyManagementAccounts = managementAccounts,
                        SubConsolidationSingleEntity = singleEntitySubConsolidation,
                        UpdateLinks =updateMapNumbers,
                        Consolidations = new List<Consolidation>()
                    };

                    // Only selected rows are sent. An empty selection still posts a model with an
                    // empty Consolidations list.
                    foreach (var grid in consolidationCollection.Items)
                    {
                        if (grid.Selected)
                        {
                            // HoldingType is recovered by removing dots and spaces from
                            // DefinedName, so "Holding Company" becomes "HoldingCompany". Text
                            // that is then not an exact, case-sensitive enum name falls back to
                            // IntlLTD. Guid.Parse throws on a SourceClientId that is not a GUID.
                            var consolidation = new Consolidation
                            {
                                SourceClientId = Guid.Parse(grid.SourceClientId),
                                Contribution = Convert.ToDecimal(grid.Contribution),
                                HoldingType = Enum.IsDefined(typeof(CyraTor.Enums.HoldingType), grid.DefinedName.Replace(".", string.Empty).Replace(" ", string.Empty)) ? (CyraTor.Enums.HoldingType)Enum.Parse(typeof(CyraTor.Enums.HoldingType), grid.DefinedName.Replace(".", string.Empty).Replace(" ", string.Empty)) : CyraTor.Enums.HoldingType.IntlLTD
                            };
                            model.Consolidations.Add(consolidation);
                        }
                    }
                    BaseService<bool> baseService = new BaseService<bool>(ConnectionInformation.ToAuthenticationContext,EndPoint + "/Consolidate", true);
                    bool success = Task.Factory.StartNew(async () => await baseService.PostNoReturnValue(model)).Result.Result;
            }
        }


        public static void RefreshLinkNumbers(CloudConnectionInformation ConnectionInformation, int taxyear)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                    // The reverse dictionary keys each financial year by its end year, with
                    // colliding years shifted to earlier keys.
                    var reverseDict = FinancialYearWorker.GetReverseFinancialYearsDictionary(DXC.DICTIONARIES.FinancialYearsDictionary);

                    // The indexer throws KeyNotFoundException when no financial year is keyed by
                    // taxyear, so no request is sent.
                    FinancialYear test = reverseDict[taxyear];

                    BaseService<bool> baseService = new BaseService<bool>(ConnectionInformation.ToAuthenticationContext, EndPoint + "/RefreshLinkNumbers", true);
                    // Only the chosen financial year's Id is posted as the body.
                    var result = Task.Factory.StartNew(async () => await baseService.PostNoReturnValue(test.Id)).Result.Result;
            }
        }
        public static void RefreshOpeningBalances(CloudConnectionInformation ConnectionInformation, int taxyear)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {

                    // This is the same tax-year lookup as RefreshLinkNumbers, so an unknown year
                    // throws before any request.
                    var reverseDict = FinancialYearWorker.GetReverseFinancialYearsDictionary(DXC.DICTIONARIES.FinancialYearsDictionary);

                    FinancialYear test = reverseDict[taxyear];

            BaseService<bool> baseService = new BaseService<bool>(ConnectionInformation.ToAuthenticationContext, EndPoint + "/RefreshOpeningBalances", true);
                    var result = Task.Factory.StartNew(async () => await baseService.PostNoReturnValue(test.Id)).Result.Result;
            }
        }

        public static bool DeleteConsolidate(CloudConnectionInformation ConnectionInformation ,ConsolidationCollection consolidationCollection)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                    List<Guid> ConGuids = new List<Guid>();
                    foreach (ConsolidationItem con in consolidationCollection.Items)
                    {
                        // Guid.Parse throws FormatException on an Id that is not a GUID, before
                        // anything is posted.
                        ConGuids.Add(Guid.Parse(con.Id));
                    }
                    // An empty collection sends nothing but still returns true, because only
                    // authentication decides the result.
                    if (ConGuids.Count > 0)
                    {
                        BaseService<bool> baseService = new BaseService<bool>(ConnectionInformation.ToAuthenticationContext, EndPoint + "/RemoveClients", true);
                        bool success = Task.Factory.StartNew(async () => await baseService.PostNoReturnValue(ConGuids.ToArray())).Result.Result;
                    }
                    return true;
            }
            return false;
        }

        public static bool DeleteConsolidate(CloudConnectionInformation connectionInformation,ConsolidationItem consolidationItem)
        {
            // Wraps the single item in a new collection so it takes the same Id parsing and
            // RemoveClients path.
            ConsolidationCollection consolidationCollection = new ConsolidationCollection();
            consolidationCollection.Items.Add(consolidationItem);
            return DeleteConsolidate(connectionInformation,consolidationCollection);
        }
    }
}
