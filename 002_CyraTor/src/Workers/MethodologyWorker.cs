/*
 * Reads and changes methodologies through the cloud API. Each method that calls the server first
 * refreshes the connection with AuthWorker.CloudRefresh and skips the call when that returns null.
 * GetMethodologies supplies the list that GetMethodoloies copies into a view collection, and
 * SwitchMethodolgy posts a new methodology for the connection's client.
 */
using AutoMapper;
using CyraTor.Models;
using CyraTor.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using System.Data.Entity;
using DranoVex.Views;
using Castle.Core;
using CyraTor.MapProfiles;

namespace CyraTor.Workers
{
    public class MethodologyWorker
    {
        private static string EndPoint = "Methodology";

        /// <summary>
        /// Returns active methodologies sorted by name, limited to one country when countryGuid is
        /// non-empty, or null when the refresh fails.
        /// </summary>
        public static List<Methodology> GetMethodologies(CloudConnectionInformation ConnectionInformation, string countryGuid = null)
        {
            var refreshedConnection = AuthWorker.CloudRefresh(ConnectionInformation);
            if (refreshedConnection != null)
            {
                var methodologyService = new BaseService<Methodology>(ConnectionInformation.ToAuthenticationContext, EndPoint, true);
                methodologyService.AddFilter("Active", "eq", true.ToString());
                if (!string.IsNullOrEmpty(countryGuid)) {
                    methodologyService.AddFilter("CountryId", "eq", countryGuid);
                }
                // The async lambda makes StartNew return a nested task: the first Result yields
                // the inner task, and the second blocks until the list arrives.
                return Task.Factory.StartNew(async () => { return await methodologyService.GetFiltered(); }).Result.Result.OrderBy(x => x.Name).ToList();
            }
            return null;
        }

        /// <summary>
        /// Replaces the items with one per methodology for DXC.VARIABLES.CountryGuid, holding only
        /// Id and Name, then appends an all-empty item, so two methodologies give three items.
        /// </summary>
        public static void GetMethodoloies(CloudConnectionInformation ConnectionInformation, MethodologyCollection ds) {
            var methodologies = GetMethodologies(ConnectionInformation, DXC.VARIABLES.CountryGuid).ToList();
            ds.Items.Clear();
            foreach (var methodology in methodologies) {
                ds.Items.Add(new MethodologyItem(
                    methodology.Id.ToString(),
                    string.Empty,
                    methodology.Name,
                    string.Empty,
                    string.Empty
                ));
            }
            ds.Items.Add(new MethodologyItem(
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty
                ));

        }

        public static void SwitchMethodolgy(CloudConnectionInformation ConnectionInformation,Guid? newmethodolgyGuid) {
            var refreshedConnection = AuthWorker.CloudRefresh(ConnectionInformation);
            if (refreshedConnection != null) {

                // Guid.Empty is sent as null, so passing Guid.Empty and passing null make the same
                // request.
                if (newmethodolgyGuid==Guid.Empty) { newmethodolgyGuid = null; }


                var switchMeth = new SwitchMethodolgy {
                    clientId = Guid.Parse(ConnectionInformation.ToAuthenticationContext.ClientId),
                    Value = newmethodolgyGuid
                };

                // The endpoint takes a list, so the one switch is wrapped in a single-element
                // list.
                var switchMeths = new List<SwitchMethodolgy>();
                switchMeths.Add(switchMeth);
                var templateService = new BaseService<bool>(ConnectionInformation.ToAuthenticationContext, "Clients/SwitchMethodologies", true);
                var result = Task.Factory.StartNew(async () => { return await templateService.PostNoReturnValue(switchMeths); }).Result.Result;
               
            }

            
        }
    }
    public class SwitchMethodolgy {

        public Guid clientId { get; set; }
        public Guid? Value { get; set; }

    }
}
