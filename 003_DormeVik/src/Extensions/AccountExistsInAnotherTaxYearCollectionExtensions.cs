using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using CollectionClass = DranoVex.Views.AccountExistsInAnotherTaxYearCollection;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extensions for DranoVex.Views.AccountExistsInAnotherTaxYearCollection
    /// </summary>
    public static class AccountExistsInAnotherTaxYearCollectionExtensions
    {
        /// <summary>
        /// Reads the trial balance accounts that exist in a tax year other than the one given,
        /// from the cloud service or the local database, whichever the connection names.
        /// </summary>
        public static void ReadItems(this CollectionClass collection, int notInTaxYear, string client, string accountNo, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                CyraTor.Workers.TrialBalanceEntryWorker.AccountExistsInAnotherTaxYear(connectionInformation.CloudConnectionInformation, collection, notInTaxYear, client, accountNo);
            else
                TrialBalanceWorker.AccountExistsInAnotherTaxYear(connectionInformation, collection, notInTaxYear, client, accountNo);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
