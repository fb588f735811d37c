#region Using Directives

using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System.Linq;

#endregion

namespace DormeVik.Extensions
{
    /// <summary>
    /// Provides access to Ledger transactions stored in the Data Cache.
    /// </summary>
    public static class LedgerTransactionsCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>        
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.LedgerTransactionCollection collection, ConnectionInformation connectionInformation = null)

        {
            // Progress is reported under the collection's type name before the read.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections load no transactions. Reassigning changes only the local parameter,
            // and the method returns before NONE is emitted.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection = new DranoVex.Views.LedgerTransactionCollection();
                return;
            }
            else
            {
                PastelWorker.GetLedgerTransactions(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Deletes all rows from the Ledger database table.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>        
        /// <param name="connectionInformation">The database connection used.</param>
        public static void DeleteAllItems(this DranoVex.Views.LedgerTransactionCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // On API connections, deleting calls ReadItems, which loads nothing there, before
            // DeleteItems runs.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }

           
            // The in-memory list is emptied on both paths.
            collection.Items.Clear();
        }
    }
}
