/*
 * Loads, caches and saves financial years, adds a prior year, and builds the views derived from
 * them: tax-year rows for the ribbon and dictionaries keyed by Id or by end year. Server methods
 * refresh cloud authentication first and return null or do nothing when that yields null. The
 * other methods read the shared DXC.LISTS.FinancialYears instead. AddPriorFinancialYear writes
 * back into both that list and DXC.DICTIONARIES.FinancialYearsDictionary. It replaces known years
 * in place, or reloads both when the server returns a year the list lacks.
 */
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace CyraTor.Workers
{
    public class FinancialYearWorker
    {
        public static List<FinancialYear> GetFinancialYears(CloudConnectionInformation ConnectionInformation)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if(authentication!= null)
            {
                BaseService<FinancialYear> FinancialYearService = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext,"FinancialYears",true);
                return Task.Factory.StartNew(async () => await FinancialYearService.Get()).Result.Result.ToList();
            }
            return null;
        }

        public static void GetTaxYears(TaxYearCollection taxYearCollection)
        {
            // Rows come from the cached list in its stored order, and only for years flagged
            // ShowOnRibbon; each row shows the calendar year the financial year ends in.
            taxYearCollection.Items.Clear();
            foreach (var m in DXC.LISTS.FinancialYears)
            {
                if (m.ShowOnRibbon)
                {
                    taxYearCollection.Items.Add(new TaxYearItem() { Id = m.Id.ToString(), TaxYear = m.End.Year });
                }
            }
        }

        public static void GetTaxYears(CloudConnectionInformation ConnectionInformation, TaxYearCollection taxYearCollection)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                BaseService<FinancialYear> FinancialYearService = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears", true);
                // Years are sorted newest end year first, and the grid is cleared only after the
                // fetch has returned.
                var financialYears = Task.Factory.StartNew(async () => await FinancialYearService.Get()).Result.Result.OrderByDescending(x => x.End.Year).ToList();

                taxYearCollection.Items.Clear();
                foreach (var m in financialYears)
                {
                    if (m.ShowOnRibbon)
                    {
                        taxYearCollection.Items.Add(new TaxYearItem() { Id = m.Id.ToString(), TaxYear = m.End.Year });
                    }
                }
            }
        }

        public static Dictionary<Guid, FinancialYear> GetFinancialYearsDictionary(CloudConnectionInformation ConnectionInformation)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                // GetFinancialYears refreshes authentication again on its own before fetching.
                var fys = GetFinancialYears(ConnectionInformation);
                Dictionary<Guid, FinancialYear> items = new Dictionary<Guid, FinancialYear>();
                foreach (var f in fys)
                {
                    // Add throws ArgumentException if two fetched years share an Id.
                    items.Add(f.Id, f);
                }
                return items;
            }
            return null;
        }

        public static Dictionary<Guid, FinancialYear> GetFinancialYearsDictionary()
        {
                Dictionary<Guid, FinancialYear> items = new Dictionary<Guid, FinancialYear>();
                // Built from the cached list rather than the server, so the result reflects
                // whatever DXC.LISTS.FinancialYears holds at call time.
                foreach (var f in DXC.LISTS.FinancialYears)
                {
                    items.Add(f.Id, f);
                }
                return items;

        }

        public static Dictionary<int, FinancialYear> GetReverseFinancialYearsDictionary(Dictionary<Guid, FinancialYear> financialYearDictionary)
        {
            Dictionary<int, FinancialYear> items = new Dictionary<int, FinancialYear>();

            // subtract grows each time a year's own end year and its shifted key are both taken.
            // It never shrinks, so later colliding years keep moving to earlier keys.
            int subtract = 0;
            // Years are taken by descending end year, with ties in the dictionary's enumeration
            // order. With end years 2023, 2022, 2022, 2021: 2023 gets 2023 and 2022 gets 2022. The
            // second 2022 finds 2022 taken with subtract 0, so subtract becomes 1 and it gets
            // 2021. Then 2021 finds 2021 taken and gets 2020.
            foreach (var f in financialYearDictionary.OrderByDescending(x=>x.Value.End.Year))
            {
                if (!items.ContainsKey(f.Value.End.Year))
                {
                    items.Add(f.Value.End.Year, f.Value);
                }
                else if (!items.ContainsKey(f.Value.End.Year - subtract)) //== all is fine using subtract, we track/store it
                {
                    items.Add(f.Value.End.Year - subtract, f.Value);
                }
                else //already exists
                {
                    subtract = subtract + 1;
                    // If even the newly shifted key exists, the year is left out, so the result
                    // can hold fewer entries than the input.
                    if (!items.ContainsKey(f.Value.End.Year - subtract)) //== all is fine using subtract, we track/store it
                    {
                        items.Add(f.Value.End.Year - subtract, f.Value);
                    }
                }
            }
            return items;
        }

        public static List<FinancialYear> SaveFinancialYears(CloudConnectionInformation ConnectionInformation, List<FinancialYear> financialYear)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                BaseService<FinancialYear> FinancialYearService = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears",true);
                // Returns the list the server sends back from the save, not the input list.
                return Task.Factory.StartNew(async () => await FinancialYearService.Save(financialYear)).Result.Result.ToList();
            }
            return null;
        }
        public static void AddPriorFinancialYear(CloudConnectionInformation ConnectionInformation)
        {
            var authentication = AuthWorker.CloudRefresh(ConnectionInformation);
            if (authentication != null)
            {
                BaseService<FinancialYear> FinancialYearService = new BaseService<FinancialYear>(ConnectionInformation.ToAuthenticationContext, "FinancialYears/AddPrior", true);
                // SaveNoInputValue posts with no body, and each returned year is merged into the
                // shared cache below.
                var result = Task.Factory.StartNew(async () => await FinancialYearService.SaveNoInputValue()).Result.Result.ToList();
                foreach (var financialYear in result)
                {
                    FinancialYear fy = DXC.LISTS.FinancialYears.FirstOrDefault(x => x.Id == financialYear.Id);
                    if(fy != null)
                    {
                        DXC.DICTIONARIES.FinancialYearsDictionary[financialYear.Id] = financialYear;
                        // Inserting at fy's index and then removing fy puts the new object in fy's
                        // old position, which keeps the list order.
                        DXC.LISTS.FinancialYears.Insert(DXC.LISTS.FinancialYears.IndexOf(fy), financialYear);
                        DXC.LISTS.FinancialYears.Remove(fy);
                    }
                    else //refresh
                    {
                        // A year the cache lacks triggers a full reload, which can happen once per
                        // unmatched year. The list must be replaced before the dictionary, because
                        // the parameterless GetFinancialYearsDictionary reads
                        // DXC.LISTS.FinancialYears.
                        DXC.LISTS.FinancialYears = GetFinancialYears(ConnectionInformation);
                        DXC.DICTIONARIES.FinancialYearsDictionary = FinancialYearWorker.GetFinancialYearsDictionary();
                    }
                }
            }
        }
    }
}
