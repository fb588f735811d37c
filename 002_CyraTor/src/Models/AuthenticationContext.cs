namespace CyraTor.Models
{
    /// <summary>
    /// What every cloud request carries: the bearer token and the practice and client it works on.
    /// PracticeId and ClientId hold Guids as text and are sent as the PracticeId and ClientId
    /// headers when not empty.
    /// </summary>
    public class AuthenticationContext
    {
        public string Access_Token { get; set; }
        public string PracticeId { get; set; }
        public string ClientId { get; set; }
    }
}
