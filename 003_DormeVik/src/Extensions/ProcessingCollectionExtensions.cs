using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using CollectionClass = DranoVex.Views.ProcessingCollection;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extensions for DranoVex.Views.ProcessingCollection
    /// </summary>
    public static class ProcessingCollectionExtensions
    {
        /// <summary>
        /// Reads the processing report rows of the tax year. They are only read from the local
        /// database; an API connection throws.
        /// </summary>
        public static void ReadItems(this CollectionClass collection, int taxYear, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new System.NotImplementedException();

            ReportsWorker.Processing(connectionInformation, collection, taxYear);
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
