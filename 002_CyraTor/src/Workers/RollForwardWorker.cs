/*
 * Calls the cloud roll-forward endpoints. Two methods read option lists, and one posts
 * RollForwardParameters and stores the returned Client in the shared ClientDictionary. Each call
 * blocks on the async BaseService request and runs only after AuthWorker.CloudRefresh returns
 * non-null.
 */
using CyraTor.Interfaces;
using CyraTor.Models;
using CyraTor.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class RollForwardWorker
    {

        static String EndPoint = "RollForward";
        public static Dictionary<string, List<String>> GetReportOptions(CloudConnectionInformation ConnectionInformation)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // This endpoint text is not exactly "RollForward", so BaseService passes it
                // through pluralization. Only RollForward() below uses the bare name, which skips
                // that step.
                var api = new BaseService<Dictionary<string, List<String>>>(ConnectionInformation.ToAuthenticationContext, EndPoint + "/ReportOptions");
                return System.Threading.Tasks.Task.Factory.StartNew(async () => await api.GetSingle()).Result.Result;
            }
            return null;
        }

        public static List<String> GetAuditProgramOptions(CloudConnectionInformation ConnectionInformation)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var api = new BaseService<List<String>>(ConnectionInformation.ToAuthenticationContext, EndPoint + "/AuditProgramOptions");
                return System.Threading.Tasks.Task.Factory.StartNew(async () => await api.GetSingle()).Result.Result;
            }
            return null;
        }

        public static Client RollForward(CloudConnectionInformation ConnectionInformation, RollForwardParameters rolling)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var api = new BaseService<Client>(ConnectionInformation.ToAuthenticationContext, "RollForward");
                // rolling is a RollForwardParameters, so this binds to BaseService's internal
                // Save(RollForwardParameters) overload, which posts it and reads back a Client.
                var taskSave = System.Threading.Tasks.Task.Factory.StartNew(async () => await api.Save(rolling)).Result.Result;
                // Replaces an existing entry with the same Id or adds a new one, so the dictionary
                // holds the latest Client for each Id.
                if (DXC.DICTIONARIES.ClientDictionary.ContainsKey(taskSave.Id))
                {
                    DXC.DICTIONARIES.ClientDictionary[taskSave.Id] = taskSave;
                }
                else
                {
                    DXC.DICTIONARIES.ClientDictionary.Add(taskSave.Id, taskSave);
                }
                return taskSave;
            }
            // Unlike the option getters, which return null, a failed refresh here throws.
            throw new Exception();

        }
    }
}
