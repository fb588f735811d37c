/*
 * Loads year-by-client-account rows and turns them into a lookup from each row Id to all Ids of
 * the same client and account across tax years. On API connections the rows are derived from the
 * trial balance collection in DXD.COLLECTIONS. Otherwise TrialBalanceWorker reads them.
 */
using DormeVik.Classes;
using DranoVex.Views;
using System.Collections.Generic;

namespace DormeVik.Extensions
{
    public static class YearClientAccountItemCollectionExtensions
    {
        public static void ReadItems(this YearClientAccountCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                DXD.COLLECTIONS.TrialBalanceCollection.YearClientAccount(collection);
            }
            else
            {
                TrialBalanceWorker.GetYearClientAccount(connectionInformation, collection);
            }
        }

        public static Dictionary<string, Dictionary<int, string>> AsClientAccountYearDictionary(this YearClientAccountCollection collection)
        {
            var dictionary = new Dictionary<string, Dictionary<int, string>>();
            var clientAccountYear = new Dictionary<string, Dictionary<int, string>>();

            foreach (var item in collection.Items)
            {
                // Rows are grouped by Client and AccountNo joined with "|". Within a group, the
                // first Id seen for each TaxYear is kept.
                string idxName = item.Client + "|" + item.AccountNo;
                if (!clientAccountYear.ContainsKey(idxName))
                {
                    clientAccountYear.Add(idxName, new Dictionary<int, string>());
                }
                if (!clientAccountYear[idxName].ContainsKey(item.TaxYear))
                {
                    clientAccountYear[idxName].Add(item.TaxYear, item.Id);
                }
            }

            foreach (var clientAccount in clientAccountYear)
            {
                foreach (var yearId in clientAccount.Value)
                {
                    // Every Id in a group gets its own entry holding a copy of the group's
                    // year-to-Id map. For example, group A|100 with {2022:"x", 2023:"y"} gives
                    // both "x" and "y" that two-year map. An Id already added keeps the map of the
                    // first group that contained it.
                    if (!dictionary.TryGetValue(yearId.Value, out Dictionary<int, string> yearIds))
                    {
                        dictionary.Add(yearId.Value, yearIds = new Dictionary<int, string>());
                        foreach (var yearIdInner in clientAccount.Value)
                        {
                            yearIds.Add(yearIdInner.Key, yearIdInner.Value);
                        }
                    }
                }
            }

            return dictionary;
        }
    }
}
