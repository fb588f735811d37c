using CyraTor.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace CyraTor
{
    /// <summary>
    /// Asks the cloud identity service for tokens: an OAuth2 token request, a form-encoded POST to
    /// "connect/token" under ServiceConfiguration's IdentityAddress (the login form's
    /// DXC.VARIABLES.IdentityAddress). A refused request gives a TokenResponse with IsError set.
    /// </summary>
    public class CloudServiceProxy
    {
        /// <summary>
        /// Signs in with the user's e-mail and password (grant_type "password").
        /// </summary>
        public Task<TokenResponse> Authorize(string username, string password)
        {
            return RequestToken(new Dictionary<string, string>
            {
                { "grant_type", "password" },
                { "username", username },
                { "password", password }
            });
        }

        /// <summary>
        /// Renews the session with the refresh token of the last answer (grant_type "refresh_token").
        /// </summary>
        public Task<TokenResponse> GetRefreshToken(string refreshToken)
        {
            return RequestToken(new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", refreshToken }
            });
        }

        private async Task<TokenResponse> RequestToken(Dictionary<string, string> form)
        {
            using (var http = new HttpClient())
            using (var response = await http.PostAsync(ServiceConfiguration.Instance.IdentityAddress.TrimEnd('/') + "/connect/token", new FormUrlEncodedContent(form)))
            {
                if (!response.IsSuccessStatusCode)
                {
                    return new TokenResponse { IsError = true };
                }
                return JsonConvert.DeserializeObject<TokenResponse>(await response.Content.ReadAsStringAsync());
            }
        }
    }
}
