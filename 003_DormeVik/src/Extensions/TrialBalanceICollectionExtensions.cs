/*
 * Collects trial balance rows without a map number into a YearAccountNameCollection and regroups
 * them by account name. On API connections the rows come from a TrialBalanceCollection and are
 * filtered in memory. Otherwise a SQL query selects them directly. AsNameDictionary groups the
 * rows by trimmed name, and ContainsUnlinkedMaps reports whether any entry of such a group still
 * lacks a map.
 */
using DranoVex.Extensions;
using DormeVik.Classes;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using RestSharp;
using CyraTor;
using CyraTor.Workers;

namespace DormeVik.Extensions
{
    public static class YearAccountNameCollectionExtensions
    {
        public static void ReadItems(this YearAccountNameCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                var trialBalanceCollection = new TrialBalanceCollection();
                // The rows are read into a separate TrialBalanceCollection, with null as the first
                // argument. The overload below then copies them across and does the filtering.
                trialBalanceCollection.ReadItems(default(int?), connectionInformation);
                collection.ReadItems(trialBalanceCollection);
            }
            else
            {
                using (IDbCommand dbCommand = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder query = new StringBuilder();
                    // The two queries differ only in the length function: LENGTH for SQLite and
                    // LEN for SQL Server. COALESCE turns a null MapNo into '', so both null and
                    // empty map numbers match.
                    switch (connectionInformation.ConnectionType)
                    {
                        case EnumsClass.CONNECTION_TYPES.SQLITE:
                            query.AppendLine("SELECT Seq, Id, TaxYear, AccountNo, Name, MapNo FROM TrialBalance WHERE LENGTH(COALESCE(MapNo, '')) = 0;");
                            break;
                        case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                            query.AppendLine("SELECT Seq, Id, TaxYear, AccountNo, Name, MapNo FROM TrialBalance WHERE LEN(COALESCE(MapNo, '')) = 0;");
                            break;
                    }

                    dbCommand.CommandText = query.ToString();
                    using (IDbConnection dbConnection = BaseWorker.GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        IDataReader dataReader = dbCommand.ExecuteReader();
                        // Items are cleared only after the reader has opened, so a failing query
                        // leaves the previous contents in place.
                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<YearAccountNameItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Appends one item per trial balance row whose MapNo is null or empty, without clearing
        /// first. Map on each new item is therefore null or empty.
        /// </summary>
        public static void ReadItems(this YearAccountNameCollection collection, TrialBalanceCollection trialBalanceCollection)
        {
            foreach (var item in trialBalanceCollection.Items.Where(x => string.IsNullOrEmpty(x.MapNo)))
            {
                var yan = collection.Items.AddNew();
                yan.Seq = item.Seq;
                yan.Id = item.Id;
                yan.TaxYear = item.TaxYear;
                yan.Account = item.AccountNo;
                yan.Name = item.Name;
                yan.Map = item.MapNo;
            }
        }

        public static Dictionary<string, List<SeqYearMapItem>> AsNameDictionary(this YearAccountNameCollection collection)
        {
            var nameDetails = new Dictionary<string, List<SeqYearMapItem>>();
            foreach (var accountName in collection.Items)
            {
                // Names are trimmed in the item itself before grouping, so "Cash " and "Cash"
                // share one list. Names that trim to empty are skipped.
                accountName.Name = accountName.Name.Trim();
                if (!string.IsNullOrEmpty(accountName.Name))
                {
                    if (!nameDetails.TryGetValue(accountName.Name, out List<SeqYearMapItem> seqYearMap))
                    {
                        nameDetails.Add(accountName.Name, seqYearMap = new List<SeqYearMapItem>());
                    }
                    seqYearMap.Add(new SeqYearMapItem(accountName.Seq, accountName.Id, accountName.TaxYear, accountName.Map));
                }
            }

            return nameDetails;
        }
    }

    public static class YearAccountNameListExtensions
    {
        /// <summary>
        /// Returns true at the first entry with a null or empty Map, and false for an empty list.
        /// </summary>
        public static bool ContainsUnlinkedMaps(this List<SeqYearMapItem> list)
        {
            foreach (var item in list)
            {
                if (string.IsNullOrEmpty(item.Map)) return true;
            }

            return false;
        }
    }
}
