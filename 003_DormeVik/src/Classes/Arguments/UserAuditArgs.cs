/*
 * Holds audit details for a user: a license code, a system ID and three lists of strings for audit
 * types, summaries and details.
 */
using System.Collections.Generic;

namespace DormeVik.Classes.Arguments
{
    public class UserAuditArgs
    {

        #region Public Properties
        public string LicenseCode { get; set; }
        public string SystemID { get; set; }
        public List<string> AuditTypes { get; set; }
        public List<string> Summaries { get; set; }
        public List<string> Details { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Strings start empty and lists start as new empty lists, so readers can add or iterate
        /// without null checks right after construction.
        /// </summary>
        public UserAuditArgs()
        {
            this.LicenseCode = string.Empty;
            this.SystemID = string.Empty;
            this.AuditTypes = new List<string>();
            this.Summaries = new List<string>();
            this.Details = new List<string>();
        }
        #endregion

    }
}
