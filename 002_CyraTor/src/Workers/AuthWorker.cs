/*
 * Obtains and renews cloud tokens, publishing the current connection through
 * CloudConnectionInformation.Instance and sharing one static proxy between both methods. CloudAuth
 * must run first, because CloudRefresh uses the proxy that CloudAuth creates.
 */
using CyraTor.Models;
using System;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class AuthWorker
    {
        /// <summary>
        /// Created lazily by CloudAuth and reused for refresh calls; it stays null until CloudAuth
        /// has run.
        /// </summary>
        private static CloudServiceProxy proxy;

        /// <summary>
        /// Signs in and returns a new connection, or null on error; the ConnectionInformation
        /// passed in is replaced, not filled.
        /// </summary>
        public static CloudConnectionInformation CloudAuth(CloudConnectionInformation ConnectionInformation, string username, string pass)
        {
            if (proxy == null)
            {
                proxy = new CloudServiceProxy();
            }

            ConnectionInformation = new CloudConnectionInformation();
            var result = Task.Factory.StartNew(async () => await proxy.Authorize(username, pass)).Result.Result;

            if (!result.IsError)
            {
                ConnectionInformation.TokenResponse = result;
                // Refresh falls due 60 seconds before expiry: an expires_in of 3600 sets
                // RefreshTime 59 minutes ahead.
                ConnectionInformation.RefreshTime = DateTime.Now.AddSeconds(result.expires_in - 60);
                ConnectionInformation.ToAuthenticationContext = result.ToAuthenticationContext();

                CloudConnectionInformation.Instance = ConnectionInformation;
                return ConnectionInformation;
            }
            else return null;
        }

        /// <summary>
        /// Renews the token only once RefreshTime has passed and updates the given connection in
        /// place. Returns the connection unchanged while it is still valid, and null when renewal
        /// fails, which callers treat as having no access.
        /// </summary>
        public static CloudConnectionInformation CloudRefresh(CloudConnectionInformation ConnectionInformation)
        {
            if (ConnectionInformation.RefreshTime < DateTime.Now)
            {
                var result = Task.Factory.StartNew(async () => await proxy.GetRefreshToken(ConnectionInformation.TokenResponse.refresh_token)).Result.Result;

                if (!result.IsError)
                {
                    TokenResponse newToken = new TokenResponse
                    {
                        id_token = result.id_token,
                        refresh_token = result.refresh_token,
                        access_token = result.access_token,
                        expires_in = result.expires_in,
                    };

                    AuthenticationContext oldContext = ConnectionInformation.ToAuthenticationContext;

                    ConnectionInformation.TokenResponse = newToken;
                    ConnectionInformation.ToAuthenticationContext = newToken.ToAuthenticationContext();
                    // PracticeId and ClientId are copied from the previous context, so the rebuilt
                    // context keeps them.
                    ConnectionInformation.ToAuthenticationContext.PracticeId = oldContext.PracticeId;
                    ConnectionInformation.ToAuthenticationContext.ClientId = oldContext.ClientId;
                    ConnectionInformation.RefreshTime = DateTime.Now.AddSeconds(newToken.expires_in - 60);

                    CloudConnectionInformation.Instance = ConnectionInformation;
                    return ConnectionInformation;
                }
                else return null;
            }
            else return ConnectionInformation;
        }
    }
}
