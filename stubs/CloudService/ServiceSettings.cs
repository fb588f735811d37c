// Stands in for the product's cloud service (see Program.cs): its settings file. It names the users
// the sign-in stand-in accepts, their practices and roles, the desktop version the service asks for
// and the lists every practice reads (countries, frameworks, methodologies). Nothing else is
// preloaded: all other data the service returns was posted to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudService
{
    /// <summary>
    /// The contents of cloudservice.json.
    /// </summary>
    public class ServiceSettings
    {
        /// <summary>
        /// The lowest desktop version the service accepts (GET version/desktop-conversions).
        /// </summary>
        public string DesktopConversionVersion { get; set; } = "0.0.0.0";

        /// <summary>
        /// Lifetime of an issued access token (the token answer's expires_in).
        /// </summary>
        public int TokenLifetimeSeconds { get; set; } = 3600;

        /// <summary>
        /// The practices, as the Practices endpoint returns them (with the Balance the main window
        /// shows).
        /// </summary>
        public List<JObject> Practices { get; set; } = new List<JObject>();

        public List<ServiceUser> Users { get; set; } = new List<ServiceUser>();

        /// <summary>
        /// Lists shared by every practice, by endpoint name (e.g. "Countries").
        /// </summary>
        public Dictionary<string, JArray> Collections { get; set; } = new Dictionary<string, JArray>();

        public static ServiceSettings Load(string path)
        {
            using (var reader = new JsonTextReader(File.OpenText(path)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
            {
                return JsonSerializer.CreateDefault().Deserialize<ServiceSettings>(reader);
            }
        }
    }

    /// <summary>
    /// A user who may sign in, with the practices the user belongs to.
    /// </summary>
    public class ServiceUser
    {
        public Guid Id { get; set; }
        public string email { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Initials { get; set; }
        public List<ServicePracticeRole> Practices { get; set; } = new List<ServicePracticeRole>();

        public bool BelongsTo(string practiceId)
        {
            return Practices.Any(p => string.Equals(p.PracticeId.ToString(), practiceId, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The user as the Users endpoints return it, with the role held in the given practice.
        /// </summary>
        public JObject ToJson(string practiceId)
        {
            var role = Practices.FirstOrDefault(p => string.Equals(p.PracticeId.ToString(), practiceId, StringComparison.OrdinalIgnoreCase));
            return new JObject
            {
                ["Id"] = Id.ToString(),
                ["FirstName"] = FirstName,
                ["LastName"] = LastName,
                ["Initials"] = Initials,
                ["email"] = email,
                ["Role"] = role == null ? null : role.Role
            };
        }
    }

    public class ServicePracticeRole
    {
        public Guid PracticeId { get; set; }
        public string Role { get; set; }
    }
}
