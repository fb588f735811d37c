/*
 * Account-map lead helpers read leads from a cloud API or a local database, clear and copy them,
 * load a backup table and group leads by map. ReadItems picks AccountMappingWorker or
 * LeadSchedulesWorker by connection type and brackets the load with READ and NONE progress events.
 * DeleteAllItems and DuplicateItems build on ReadItems, while ReadBackupItems queries the backup
 * table directly through BaseWorker.
 */
using System;
using System.Collections.Generic;
using CyraTor.Workers;
using DormeVik.Classes;
using Delegates = DormeVik.Classes.Delegates;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System.Data;
using System.Text;
using DranoVex.Extensions;

namespace DormeVik.Extensions
{
    public static class AccountMapLeadCollectionExtensions
    {
        public static void ReadItems(this AccountMapLeadCollection collection, ConnectionInformation connectionInformation = null)
        {
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                AccountMappingWorker.GetAccountMapLeads(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                LeadSchedulesWorker.GetAccountMapLead(connectionInformation, collection);
            }
            Delegates.CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
        public static void DeleteAllItems(this AccountMapLeadCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // On API connections the leads are read and then deleted one by one; otherwise the
            // whole table named for the collection type is cleared. Items is emptied afterwards in
            // both cases.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }
            collection.Items.Clear();
        }
        /// <summary>
        /// Both connections default to the shared client connection when omitted, so a bare call
        /// copies the leads back into the same store.
        /// </summary>
        public static void DuplicateItems(this AccountMapLeadCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            collection.ReadItems(sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs);
        }
        /// <summary>
        /// Reads every row of AccountMapLeadsBackup with a plain command and maps the rows to
        /// AccountMapLeadItem through DataReaderToList, replacing the current items. There is no
        /// connection-type branch, so it relies on BaseWorker producing a database command and
        /// connection.
        /// </summary>
        public static void ReadBackupItems(this AccountMapLeadCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            try
            {
                using (IDbCommand cmd = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("SELECT * FROM AccountMapLeadsBackup;");
                    cmd.CommandText = sb.ToString();
                    using (IDbConnection con = BaseWorker.GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = con;
                        con.Open();
                        var reader = cmd.ExecuteReader();
                        // Items is cleared only after the connection opens and the query runs, so
                        // a failure there leaves the previous items in place.
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<AccountMapLeadItem>());
                        con.Close();
                        con.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Groups every lead under its Map, trimming the Map on the item itself first, so " 4100 "
        /// and "4100" land in one list and the item keeps the trimmed value. Unlike the account-map
        /// version, no item is dropped.
        /// </summary>
        public static Dictionary<string, List<AccountMapLeadItem>> AsMapDictionary(this AccountMapLeadCollection collection)
        {
            var mapDictionary = new Dictionary<string, List<AccountMapLeadItem>>();
            foreach (AccountMapLeadItem item in collection.Items)
            {
                item.Map = item.Map.Trim();
                if (!mapDictionary.ContainsKey(item.Map))
                {
                    mapDictionary.Add(item.Map, new List<AccountMapLeadItem>());
                }
                mapDictionary[item.Map].Add(item);
            }
            return mapDictionary;
        }
    }
}
