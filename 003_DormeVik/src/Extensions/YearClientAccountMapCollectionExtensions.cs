/*
 * Fills a YearClientAccountMapCollection from one of two sources, chosen by connection type: API
 * connections go through the trial balance collection, and all other types go through
 * TrialBalanceWorker.
 */
using DranoVex.Views;
using DormeVik.Classes;
using DormeVik.AsyncWorkers;

namespace DormeVik.Extensions
{
    public static class YearClientAccountMapCollectionExtensions
    {
        public static void ReadItems(this YearClientAccountMapCollection collection, ConnectionInformation connectionInformation = null)
        {
            // A null argument falls back to DXD.CLIENT.ConnectionInformation, which then must not
            // be null or the type check below throws.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections return right after this call, so the worker call is skipped.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                DXD.COLLECTIONS.TrialBalanceCollection.YearClientAccountMap(collection);
                return;
            }
            // Any non-API connection type reaches this call with the resolved connection
            // information.
            TrialBalanceWorker.GetYearClientAccountMap(connectionInformation, collection);
            return;
        }
    }
}
