using System;
using CyraTor.Models;

namespace CyraTor
{
    /// <summary>
    /// The signed-in cloud session: AuthWorker.CloudAuth fills it from the token the service
    /// returns, CloudRefresh renews it once RefreshTime has passed, and every cloud worker builds
    /// its requests from ToAuthenticationContext (token, practice and client).
    /// </summary>
    public class CloudConnectionInformation
    {
        /// <summary>
        /// The session last signed in or renewed.
        /// </summary>
        public static CloudConnectionInformation Instance { get; set; }

        /// <summary>
        /// The token answer of the sign-in or the last renewal.
        /// </summary>
        public TokenResponse TokenResponse { get; set; }

        /// <summary>
        /// When the token must be renewed (a minute before it expires).
        /// </summary>
        public DateTime RefreshTime { get; set; }

        /// <summary>
        /// What the requests carry: the token and the practice and client they work on.
        /// </summary>
        public AuthenticationContext ToAuthenticationContext { get; set; }
    }
}
