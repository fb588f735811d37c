/*
 * Offers three ReadItems overloads for CustomerCollection. Each resolves a connection, rejects
 * SQLite and API, and hands every other connection type to CustomersWorker. The overloads load all
 * customers, one customer by sequence number, or a firm's customers filtered by customer, tax year
 * and period. Only the parameterless form raises READ and NONE progress events.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System;

namespace DormeVik.Extensions
{
    public static class CustomerCollectionExtensions
    {
        public static void ReadItems(this CustomerCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Only connection types other than SQLITE and API reach the worker. Both listed cases
            // throw NotSupportedException, so NONE is not raised for them.
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    throw new NotSupportedException();
                case EnumsClass.CONNECTION_TYPES.API:
                    throw new NotSupportedException();
                default:
                    CustomersWorker.GetCustomers(connectionInformation, collection);
                    break;
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Passes customerSeq to the worker to load a single customer. No progress events are
        /// raised here.
        /// </summary>
        public static void ReadItems(this CustomerCollection collection, int customerSeq, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    throw new NotSupportedException();
                case EnumsClass.CONNECTION_TYPES.API:
                    throw new NotSupportedException();
                default:
                    CustomersWorker.GetCustomer(connectionInformation, collection, customerSeq);
                    break;
            }
        }

        /// <summary>
        /// taxYear and period may be null and are passed on unchanged. The worker takes them in a
        /// different order from this signature: firmSeq, customer, taxYear, period.
        /// </summary>
        public static void ReadItems(this CustomerCollection collection, int? taxYear, int firmSeq, string customer, int? period, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    throw new NotSupportedException();
                case EnumsClass.CONNECTION_TYPES.API:
                    throw new NotSupportedException();
                default:
                    CustomersWorker.GetFirmCustomers(connectionInformation, collection, firmSeq, customer, taxYear, period);
                    break;
            }
        }
    }
}
