/*
 * Builds and sends REST requests from static settings shared across the whole process. The setters
 * store an API key, a company id, a base URL and basic-auth credentials. CreateRequest writes the
 * key and company id into the query string, and the Execute methods send the request with a fresh
 * client that reads JSON through RestSharpJsonDotNetSerializer. The key and company id are read
 * when a request is created, while the base URL and credentials are read when it is executed, so
 * each setter must run before its matching step.
 */
using RestSharp;
using RestSharp.Authenticators;

namespace DormeVik.Sage.Helpers
{
    public static class RestSharpHelper
    {
        private static string _baseUrl = Properties.Settings.Default.DormeVik_Sage_Accounting;
        private static string _apiKey;
        private static int? _companyId;
        private static string _username;
        private static string _password;

        public static void SetBaseUrl(string baseUrl)
        {
            _baseUrl = baseUrl;
        }

        public static void SetApiKey(string apiKey)
        {
            _apiKey = apiKey;
        }

        public static void SetCompanyId(int? companyId)
        {
            _companyId = companyId;
        }

        public static void SetAuthentication(string username, string password)
        {
            _username = username;
            _password = password;
        }

        public static RestRequest CreateRequest(string resource, Method method)
        {
            // Uses & when the resource already has a query string and ? otherwise. A null company
            // id becomes 0, so "Customers/Get" turns into "Customers/Get?apikey=K&companyId=0".
            resource = $"{resource}{(resource.Contains("?") ? "&" : "?")}apikey={_apiKey}&companyId={_companyId.GetValueOrDefault().ToString()}";

            return new RestRequest(resource, method) { RequestFormat = DataFormat.Json };
        }

        public static RestRequest CreateRequest<T>(string resource, Method method, T body)
        {
            var request = CreateRequest(resource, method);
            request.AddBody(body);
            return request;
        }

        public static void ExecuteAsyncRequest(RestRequest request, System.Action<IRestResponse> callback)
        {
            // Runs the generic path with object as the type and passes the typed response on as a
            // plain IRestResponse.
            ExecuteAsyncRequest<object>(request, result => {
                callback(result);
            });
        }

        public static void ExecuteAsyncRequest<T>(RestRequest request, System.Action<IRestResponse<T>> callback) where T : new()
        {
            var client = new RestClient(_baseUrl);
            client.AddHandler("application/json", new RestSharpJsonDotNetSerializer());

            if (!string.IsNullOrEmpty(_username)) client.Authenticator = new HttpBasicAuthenticator(_username, _password);

            client.ExecuteAsync<T>(request, response => {
                callback(response);
            });
        }

        public static IRestResponse<T> ExecuteRequest<T>(RestRequest request) where T : new()
        {
            var client = new RestClient(_baseUrl);
            client.AddHandler("application/json", new RestSharpJsonDotNetSerializer());

            if (!string.IsNullOrEmpty(_username)) client.Authenticator = new HttpBasicAuthenticator(_username, _password);

            var response = client.Execute<T>(request);
            return response;
        }
    }
}
