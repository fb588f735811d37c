using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using CollectionClass = DranoVex.Views.ReportCashBookCollection;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extensions for DranoVex.Views.ReportCashBookCollection
    /// </summary>
    public static class ReportCashBookCollectionExtensions
    {
        /// <summary>
        /// Reads the cashbook transactions of the tax year for the account reports. They are only
        /// read from the local database; an API connection throws.
        /// </summary>
        public static void ReadItems(this CollectionClass collection, int taxYear, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new System.NotImplementedException();

            ReportsWorker.TransactionsForAccount(connectionInformation, collection, taxYear);
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
