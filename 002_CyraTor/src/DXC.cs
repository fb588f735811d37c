using System;
using System.Collections.Generic;
using CyraTor.Models;

namespace CyraTor
{
    /// <summary>
    /// The shared state of the cloud side: the signed-in session, the cloud client's lookups and
    /// the service settings. Every member is static, so a value set anywhere is read everywhere in
    /// the process.
    /// </summary>
    public class DXC
    {
        public DXC() { }

        /// <summary>
        /// The signed-in session; null until a login succeeds.
        /// </summary>
        public class APPLICATION
        {
            public APPLICATION() { }

            public static CloudConnectionInformation CloudConnectionInformation;
        }

        /// <summary>
        /// Cloud lookups by id: the clients read so far, the financial years of the open client and
        /// each consolidated client's holding type (keyed by client name).
        /// </summary>
        public class DICTIONARIES
        {
            public DICTIONARIES() { }

            public static Dictionary<Guid, Client> ClientDictionary = new Dictionary<Guid, Client>();
            public static Dictionary<Guid, FinancialYear> FinancialYearsDictionary = new Dictionary<Guid, FinancialYear>();
            public static Dictionary<string, string> holdingTypeDictionary = new Dictionary<string, string>();
        }

        /// <summary>
        /// The open cloud client's financial years, the cached account mappings, and the tax years
        /// of the local trial balance (newest first) that uploads line up with the cloud years.
        /// </summary>
        public class LISTS
        {
            public LISTS() { }

            public static List<FinancialYear> FinancialYears = new List<FinancialYear>();
            public static List<AccountMapping> AccountMappings = new List<AccountMapping>();
            public static List<int> localTBYears = new List<int>();
        }

        /// <summary>
        /// The service addresses and the country the cloud lists are read for.
        /// </summary>
        public class VARIABLES
        {
            public VARIABLES() { }

            /// <summary>
            /// The REST service's root address. It is the address of ServiceConfiguration, which
            /// starts from the app setting "CloudBaseAddress", so it can point at this machine.
            /// </summary>
            public static string BaseAddress
            {
                get { return ServiceConfiguration.Instance.BaseAddress; }
                set { ServiceConfiguration.Instance.BaseAddress = value; }
            }

            /// <summary>
            /// The identity service's root address, likewise ServiceConfiguration's (app setting
            /// "CloudIdentityAddress").
            /// </summary>
            public static string IdentityAddress
            {
                get { return ServiceConfiguration.Instance.IdentityAddress; }
                set { ServiceConfiguration.Instance.IdentityAddress = value; }
            }

            /// <summary>
            /// The countries the service knows, and the id and code of the one in use. The code
            /// starts as "ZA", the country the login selects; framework names carry it as a
            /// suffix (for example "IFRS for SMEs ZA").
            /// </summary>
            public static List<Country> countryGUIDs = new List<Country>();
            public static string CountryGuid = string.Empty;
            public static string CountryCode = "ZA";

            /// <summary>
            /// The print settings last saved to the service.
            /// </summary>
            public static PrintSettings PrintSettings;

            /// <summary>
            /// Bytes the open cloud client's files take, as the last file listing added them up;
            /// uploads are checked against it.
            /// </summary>
            public static long TotalSize;
        }
    }
}
