/*
 * Reads countries from the "Country" endpoint through a generic service, either the whole list or
 * one record by Guid key. Each call first refreshes the cloud session via AuthWorker and returns
 * null when that refresh yields null; otherwise it blocks the calling thread until the
 * asynchronous service call finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class CountryWorker
    {
        /// <summary>
        /// Endpoint name shared by both methods when they build the service.
        /// </summary>
        static String EndPoint = "Country";

        #region Country

        public static List<Models.Country> GetCountries(CloudConnectionInformation ConnectionInformation)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var service = new Services.BaseService<Models.Country>(ConnectionInformation.ToAuthenticationContext, EndPoint);
                // StartNew with an async lambda yields a nested task, so the first Result waits
                // for the outer task and the second for the service call itself.
                var results = Task.Factory.StartNew(async () =>
                {
                    return await service.Get();
                }).Result.Result.ToList();
                return results;
            }
            else
                return null;
        }

        public static Models.Country GetCountrys(Guid key, CloudConnectionInformation ConnectionInformation)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var service = new Services.BaseService<Models.Country>(ConnectionInformation.ToAuthenticationContext, EndPoint);
                var results = Task.Factory.StartNew(async () =>
                {
                    // Looks up a single country by its key; what comes back for an unknown key
                    // depends on the service.
                    return await service.Get(key);
                }).Result.Result;
                return results;
            }
            else
                return null;
        }

        #endregion

    }
}
