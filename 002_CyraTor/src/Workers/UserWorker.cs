/*
 * Fetches users from the Users endpoint and either returns them as a list or copies them into an
 * AuditTeamCollection for choosing team members; it also fetches the current user. Every method
 * calls AuthWorker.CloudRefresh first and skips the request when that returns null. Otherwise it
 * blocks on the service call through a double Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using Newtonsoft.Json;
using AutoMapper;
using CyraTor.MapProfiles;

namespace CyraTor.Workers
{
    public class UserWorker
    {
        private static string EndPoint = "Users";

        /// <summary>
        /// Returns null when CloudRefresh returns null; otherwise it returns the users in the order
        /// Get yields them.
        /// </summary>
        public static List<User> GetUsers(CloudConnectionInformation ConnectionInformation)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var usersService = new BaseService<User>(ConnectionInformation.ToAuthenticationContext, EndPoint);

                // The first Result waits for the started task and the second for the inner Get
                // request.
                List<User> usersList = Task.Factory.StartNew(async () =>
                {
                    return await usersService.Get();
                }).Result.Result.ToList();

                return usersList;

            }
            return null;

        }

        /// <summary>
        /// Get a list of users available for the user to select as a preparer/reviewer/approver
        /// </summary>
        public static void GetUsers(CloudConnectionInformation ConnectionInformation, AuditTeamCollection auditTeamCollection)
        {
            // Cleared before the refresh check, so a failed refresh leaves the collection empty
            // rather than holding earlier users.
            auditTeamCollection.Items.Clear();
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var usersService = new BaseService<User>(ConnectionInformation.ToAuthenticationContext, EndPoint);

                List<User> usersList = Task.Factory.StartNew(async () =>
                {
                    return await usersService.Get();
                }).Result.Result.ToList();

                foreach (User user in usersList)
                {
                    // One item per user: Clerk joins first and last name with a single space
                    // (FirstName "X", LastName "Y" gives "X Y"), and Position is the Role value's
                    // ToString text.
                    auditTeamCollection.Items.Add(
                        new AuditTeamItem()
                        {
                            Id = user.Id.ToString(),
                            Clerk = user.FirstName + " " + user.LastName,
                            ClerkInitials = user.Initials,
                            Position = user.Role.ToString(),
                            Email = user.email,

                        }
                        );
                }
            }
        }

        /// <summary>
        /// Returns whatever GetCurrent yields, or null when CloudRefresh returns null.
        /// </summary>
        public static User GetCurrentUser(CloudConnectionInformation ConnectionInformation)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var usersService = new BaseService<User>(ConnectionInformation.ToAuthenticationContext, EndPoint);

                return Task.Factory.StartNew(async () =>
                {
                    return await usersService.GetCurrent();
                }).Result.Result;
            }
            return null;

        }

        public static void GetUsers(CloudConnectionInformation ConnectionInformation, DranoVex.Views.UserCollection ds)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The called GetUsers performs its own CloudRefresh check before fetching.
                List<User> userList = GetUsers(ConnectionInformation).ToList();

                ds.Items.Clear();

                foreach (var user in userList)
                {
                }
            }

        }

    }
}
