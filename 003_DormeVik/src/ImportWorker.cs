/*
 * Sends a JSON-typed POST to the client import endpoint. RestSharp's callback-style ExecuteAsync
 * is turned into an awaitable Task<string> that completes with the raw response body.
 */
using System;
using System.Threading.Tasks;
using RestSharp;

namespace DormeVik
{
    public class ImportWorker : BaseWorker

    {
        public static Task<string> ImportClient(int customerSeq, string fileGUID)
        {
            RestClient client = new RestClient("websync.jalravia.com/jalraviaapi/api/import/client");
            RestRequest request = new RestRequest();
            request.Method = Method.POST;
            request.AddHeader("Content-Type", "application/json");
            request.RequestFormat = DataFormat.Json;

            // The callback sets this source's result, so awaiting the returned task waits for the
            // HTTP response to arrive.
            var tcs = new TaskCompletionSource<string>();

            client.ExecuteAsync(request, response =>
            {
                tcs.SetResult(response.Content);
            });

            return tcs.Task;
            
        }
    }
}
