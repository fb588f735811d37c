/*
 * Fetches active frameworks from the cloud service, sorted by Name and optionally limited to one
 * country. It can copy them into a FrameworkCollection for display, and it can post a request that
 * switches the connection's client to another framework. Each method first calls
 * AuthWorker.CloudRefresh and does nothing more when that returns null. Otherwise it blocks the
 * calling thread until the request completes.
 */
using AutoMapper;
using CyraTor.MapProfiles;
using CyraTor.Services;
using CyraTor.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class FrameworkWorker
    {
        private static string EndPoint = "Framework";

        public static List<Framework> GetFrameworks(CloudConnectionInformation ConnectionInformation, string countryGuid = null)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var frameworkService = new BaseService<Framework>(ConnectionInformation.ToAuthenticationContext, EndPoint);

                // true.ToString() gives "True", so only active frameworks are requested; a null or
                // empty countryGuid adds no country filter.
                frameworkService.AddFilter("Active", "eq", true.ToString());
                if (string.IsNullOrEmpty(countryGuid) == false)
                {
                    frameworkService.AddFilter("CountryId", "eq", countryGuid);
                }

                // StartNew with an async lambda returns a task wrapping a task, so the first
                // Result waits for the lambda to start and the second waits for GetFiltered; a
                // failure surfaces as an AggregateException.
                List<Framework> templateList = Task.Factory.StartNew(async () =>
                {
                    return await frameworkService.GetFiltered();
                }).Result.Result.OrderBy(x => x.Name).ToList();

                return templateList;

            }
            return null;

        }

        public static void GetFrameworks(CloudConnectionInformation ConnectionInformation, DranoVex.Views.FrameworkCollection ds)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // The country comes from DXC.VARIABLES.CountryGuid, and the called GetFrameworks
                // repeats the CloudRefresh check.
                List<Framework> frameworkList = GetFrameworks(ConnectionInformation, DXC.VARIABLES.CountryGuid).ToList();

                ds.Items.Clear();

                foreach (Framework f in frameworkList)
                {
                    // Only the id and Name are filled; the other three constructor arguments are
                    // empty strings.
                    ds.Items.Add(new DranoVex.Views.FrameworkItem(
                        f.Id.ToString(),
                        "",
                        f.Name,
                        "", "")

                        ) ;
                }
            }
        }

        public static void SwitchFrameworks(CloudConnectionInformation ConnectionInformation, Guid newFrameworkGuid)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // Guid.Parse throws FormatException when the context's ClientId is not a GUID
                // string, before any request is sent.
                SwitchFramework sf = new SwitchFramework() { clientId = Guid.Parse(ConnectionInformation.ToAuthenticationContext.ClientId), Value = newFrameworkGuid };
                List<SwitchFramework> switchFrames = new List<SwitchFramework>();
                switchFrames.Add(sf);
                // The request body is a one-element list, and the response value is discarded.
                _ = Task.Factory.StartNew(async () =>
                       {
                           var templateService = new BaseService<bool>(ConnectionInformation.ToAuthenticationContext, "Clients/SwitchFrameworks");
                           return await templateService.PostNoReturnValue(switchFrames);

                       }).Result.Result;
            }
        }

    }
}
