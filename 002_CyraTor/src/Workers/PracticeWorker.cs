/*
 * Fetches practice and user data from the cloud API. Each method refreshes the connection through
 * AuthWorker.CloudRefresh and returns null if that fails. Otherwise it blocks on one BaseService
 * call, unwrapping the nested task from StartNew with two Result reads.
 */
using AutoMapper;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class PracticeWorker
    {
        private static string EndPoint = "Practice";

        /// <summary>
        /// Asks the Practice endpoint for its list through Get("Users") and returns it as a list.
        /// </summary>
        public static List<Practice> GetPractices(CloudConnectionInformation ConnectionInformation)
        {
            var refreshedConnection = AuthWorker.CloudRefresh(ConnectionInformation);
            if (refreshedConnection != null)
            {
                var practiceService = new BaseService<Practice>(ConnectionInformation.ToAuthenticationContext, EndPoint, true);
                return Task.Factory.StartNew(async () => { return await practiceService.Get("Users"); }).Result.Result.ToList();
            }
            return null;
        }

        /// <summary>
        /// Reads the current record from the Practice endpoint, typed as a User rather than a
        /// Practice.
        /// </summary>
        public static User GetCurrentPractice(CloudConnectionInformation ConnectionInformation)
        {
            var refreshedConnection = AuthWorker.CloudRefresh(ConnectionInformation);
            if (refreshedConnection != null)
            {
                var practiceService = new BaseService<User>(ConnectionInformation.ToAuthenticationContext, EndPoint, true);
                return Task.Factory.StartNew(async () => { return await practiceService.GetCurrent(); }).Result.Result;
            }
            return null;
        }


        /// <summary>
        /// Lists users from the UserService endpoint instead of the Practice endpoint.
        /// </summary>
        public static List<User> GetUsers(CloudConnectionInformation ConnectionInformation)
        {
            var refreshedConnection = AuthWorker.CloudRefresh(ConnectionInformation);
            if (refreshedConnection != null)
            {
                var userService = new BaseService<User>(ConnectionInformation.ToAuthenticationContext, "UserService", true);
                return Task.Factory.StartNew(async () => { return await userService.Get(); }).Result.Result.ToList();
            }
            return null;
        }
    }
}
