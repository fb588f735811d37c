/*
 * Reads, deletes and copies contra accounts, and builds the Seq- and Id-keyed lookups that the
 * cash book read uses to attach entries to accounts. For API connections the cash book worker
 * fills the accounts directly. On other connections the accounts are loaded first and a cash book
 * read is then run against them, so each account ends up holding its entries. Missing connections
 * default to DXD.CLIENT's connection in each method.
 */
using DranoVex.Views;
using System.Collections.Generic;
using DranoVex.ToolClasses;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;

namespace DormeVik.Extensions
{
    public static class ContraAccountCollectionExtensions
    {
        public static void ReadItems(this ContraAccountCollection collection, int? taxYear, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            try
            {
                if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                {
                    if (taxYear.HasValue)
                    {
                        CyraTor.Workers.CashBookWorker.GetCashBookbyYear(connectionInformation.CloudConnectionInformation, collection, taxYear.Value);
                    }
                    else
                    {
                        CyraTor.Workers.CashBookWorker.GetCashBook(connectionInformation.CloudConnectionInformation, collection);
                    }
                }
                else
                {
                    CashBookWorker.GetContraAccounts(connectionInformation, collection, taxYear);
                    // Must run after the accounts are loaded, since the linking looks them up. The
                    // temporary cash book collection is discarded, and its entries remain
                    // reachable through each account's CashBook.
                    new CashBookCollection().ReadItems(taxYear, connectionInformation, collection);
                }
            }
            catch
            {
                throw;
            }
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
        /// <summary>
        /// Mirrors the adjustment delete: API connections read for taxYear and delete the loaded
        /// items, while other connections delete every row of the table regardless of year.
        /// </summary>
        public static void DeleteAllItems(this ContraAccountCollection collection, int? taxYear, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                ReadItems(collection, taxYear, connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }
            collection.Items.Clear();
        }
        /// <summary>
        /// Reads from the source connection and creates the loaded accounts at the destination,
        /// passing persistGUIDs to CreateItems.
        /// </summary>
        public static void DuplicateItems(this ContraAccountCollection collection, int? taxYear, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            ReadItems(collection, taxYear, sourceConnectionInformation);
            collection.CreateItems(destinationConnectionInformation, persistGUIDs);
        }
        #region Helper Functions

        /// <summary>
        /// Keeps the first account for each Seq; the cash book read matches entries against these
        /// keys before it tries Ids.
        /// </summary>
        public static Dictionary<int, ContraAccountItem> ContraAccountItemDictionary(this ContraAccountCollection collection)
        {
            Dictionary<int, ContraAccountItem> accounts = new Dictionary<int, ContraAccountItem>();
            for (int t = 0; t < collection.Items.Count; t++)
            {
                ContraAccountItem item = collection.Items[t];
                if (!accounts.ContainsKey(item.Seq))
                {
                    accounts.Add(item.Seq, item);
                }
            }
            return accounts;
        }
        /// <summary>
        /// Keeps the first account for each Id, and is used as the fallback when an entry's Seq
        /// finds no account.
        /// </summary>
        public static Dictionary<string, ContraAccountItem> ContraAccountItemIdDictionary(this ContraAccountCollection collection)
        {
            Dictionary<string, ContraAccountItem> accounts = new Dictionary<string, ContraAccountItem>();
            for (int t = 0; t < collection.Items.Count; t++)
            {
                ContraAccountItem item = collection.Items[t];
                if (!accounts.ContainsKey(item.Id))
                {
                    accounts.Add(item.Id, item);
                }
            }
            return accounts;
        }

        #endregion

    }
}
