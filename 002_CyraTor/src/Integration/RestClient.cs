using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace CyraTor.Integration
{
    /// <summary>
    /// Sends one JSON request to the cloud REST service: the endpoint is joined to BaseAddress, the
    /// token goes as a bearer Authorization header and PracticeId and ClientId as headers of those
    /// names (each only when not empty), a body is sent as JSON and the answer is read as JSON. A
    /// status other than success throws an HttpRequestException; an empty answer gives default(T).
    /// </summary>
    public class RestClient
    {
        public string BaseAddress { get; set; }
        public string Token { get; set; }
        public string PracticeId { get; set; }
        public string ClientId { get; set; }

        /// <summary>
        /// Five minutes, as the uploads allow, so a whole client's files can come down in one answer.
        /// </summary>
        private static readonly TimeSpan timeout = TimeSpan.FromMinutes(5);

        public Task<T> GetAsync<T>(string endPoint)
        {
            return SendAsync<T>(HttpMethod.Get, endPoint, null);
        }

        public Task<T> PostAsync<T>(string endPoint, object body)
        {
            return SendAsync<T>(HttpMethod.Post, endPoint, body);
        }

        /// <summary>
        /// Posts the body and ignores the answer, returning default(T).
        /// </summary>
        public async Task<T> PostAsyncNoReturn<T>(string endPoint, object body)
        {
            await SendRawAsync(HttpMethod.Post, endPoint, body);
            return default(T);
        }

        public Task DeleteAsync(string endPoint, object body = null)
        {
            return SendRawAsync(HttpMethod.Delete, endPoint, body);
        }

        public Task<T> DeleteAsync<T>(string endPoint, object body = null)
        {
            return SendAsync<T>(HttpMethod.Delete, endPoint, body);
        }

        public async Task<T> SendAsync<T>(HttpMethod method, string endPoint, object body)
        {
            string content = await SendRawAsync(method, endPoint, body);
            return string.IsNullOrEmpty(content) ? default(T) : JsonConvert.DeserializeObject<T>(content);
        }

        /// <summary>
        /// Reads the answer as bytes, for file downloads.
        /// </summary>
        public async Task<byte[]> GetBytesAsync(string endPoint)
        {
            using (var http = new HttpClient() { Timeout = timeout })
            using (var response = await http.SendAsync(CreateRequest(HttpMethod.Get, endPoint, null)))
            {
                byte[] content = await response.Content.ReadAsByteArrayAsync();
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException($"GET {endPoint}: {(int)response.StatusCode} {response.ReasonPhrase}");
                return content;
            }
        }

        private async Task<string> SendRawAsync(HttpMethod method, string endPoint, object body)
        {
            using (var http = new HttpClient() { Timeout = timeout })
            using (var response = await http.SendAsync(CreateRequest(method, endPoint, body)))
            {
                string content = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException($"{method} {endPoint}: {(int)response.StatusCode} {response.ReasonPhrase} {content}");
                return content;
            }
        }

        private HttpRequestMessage CreateRequest(HttpMethod method, string endPoint, object body)
        {
            var request = new HttpRequestMessage(method, BaseAddress.TrimEnd('/') + "/" + endPoint);
            if (!string.IsNullOrEmpty(Token))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Token);
            if (!string.IsNullOrEmpty(PracticeId))
                request.Headers.Add("PracticeId", PracticeId);
            if (!string.IsNullOrEmpty(ClientId))
                request.Headers.Add("ClientId", ClientId);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return request;
        }
    }
}
