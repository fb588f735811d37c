using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// Audit item
    /// </summary>
    public class AuditItem : BaseItem
    {
        #region Public Properties
        #region Guids
        
        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string Id { get; set; }
        #endregion Guids

        #region Other
        /// <summary>
        /// Seq is the identifier.
        /// </summary>
        [Identifier]
        public int Seq { get; set; }

        /// <summary>
        /// Gets or sets Value for AuditDateTime
        /// </summary>
        public DateTime AuditDateTime { get; set; }

        /// <summary>
        /// Gets or sets Value for ApplicationName
        /// </summary>
        public string ApplicationName { get; set; }
        
        /// <summary>
        /// Gets or sets Value for UserSeq
        /// </summary>
        public int UserSeq { get; set; }
        
        /// <summary>
        /// Gets or sets Value for CustomerSeq
        /// </summary>
        public int CustomerSeq { get; set; }

        /// <summary>
        /// Gets or sets Value for AuditType
        /// </summary>
        public int AuditType { get; set; }

        /// <summary>
        /// Gets or sets Value for AuditValue
        /// </summary>
        public string AuditValue { get; set; }

        /// <summary>
        /// Gets or sets Value for DisplayName
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets Value for LicenseCode
        /// </summary>
        public string LicenseCode { get; set; }

        /// <summary>
        /// Gets or sets Value for TaxYear
        /// </summary>
        public int TaxYear { get; set; }

        #endregion Other
        #endregion

        /// <summary>
        /// AuditDateTime is stamped with local time from DateTime.Now, not UTC, so entries made in
        /// different time zones do not compare directly.
        /// </summary>
        public AuditItem()
        {
            AuditDateTime = DateTime.Now;
        }

        /// <summary>
        /// Note the parameter order: userSeq comes before customerSeq. TaxYear stays 0, and
        /// DisplayName and LicenseCode stay null.
        /// </summary>
        public AuditItem(
            string applicationName,
            int userSeq,
            int customerSeq,
            int auditType,
            string auditValue )
        {
            AuditDateTime = DateTime.Now;
            ApplicationName = applicationName;
            CustomerSeq = customerSeq;
            UserSeq = userSeq;
            AuditType = auditType;
            AuditValue = auditValue;
        }

        /// <summary>
        /// The reverse of the other constructor: UserSeq and CustomerSeq stay 0, and the entry is
        /// identified by display name, license code and tax year.
        /// </summary>
        public AuditItem(
            string applicationName,            
            int auditType,
            string auditValue,
            int taxYear,
            string displayName,
            string licenseCode)
        {
            AuditDateTime = DateTime.Now;
            ApplicationName = applicationName;
            AuditType = auditType;
            AuditValue = auditValue;
            DisplayName = displayName;
            LicenseCode = licenseCode;
            TaxYear = taxYear;
        }

    }
}
