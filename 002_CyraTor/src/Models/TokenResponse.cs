using Newtonsoft.Json;

namespace CyraTor.Models
{
    /// <summary>
    /// The identity service's answer to a token request. The lower-case names are the service's
    /// field names. IsError is not sent by the service; CloudServiceProxy sets it when the request
    /// is refused.
    /// </summary>
    public class TokenResponse
    {
        public string access_token { get; set; }
        public string id_token { get; set; }
        public string refresh_token { get; set; }
        /// <summary>
        /// Lifetime of the access token in seconds.
        /// </summary>
        public int expires_in { get; set; }
        [JsonIgnore]
        public bool IsError { get; set; }

        /// <summary>
        /// A new context that carries this access token; its practice and client start blank.
        /// </summary>
        public AuthenticationContext ToAuthenticationContext()
        {
            return new AuthenticationContext { Access_Token = access_token };
        }
    }
}
