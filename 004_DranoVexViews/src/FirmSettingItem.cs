using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// FirmSetting information
    /// </summary>
    public class FirmSettingItem : BaseItem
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
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public string Seq { get; set; }

        /// <summary>
        /// Gets or sets Value for Auditors
        /// </summary>
        public string Auditors { get; set; }

        /// <summary>
        /// Gets or sets Value for AuditorsRegistrationNo
        /// </summary>
        public string AuditorsRegistrationNo { get; set; }

        /// <summary>
        /// Gets or sets Value for FirmType
        /// </summary>
        public string FirmType { get; set; }

        /// <summary>
        /// Gets or sets Value for Secretaries
        /// </summary>
        public string Secretaries { get; set; }

        /// <summary>
        /// Gets or sets Value for PlaceOfSignature
        /// </summary>
        public string PlaceOfSignature { get; set; }

        /// <summary>
        /// Gets or sets Value for AddressReportsTo
        /// </summary>
        public string AddressReportsTo { get; set; }

        /// <summary>
        /// Gets or sets Value for ReportingAs
        /// </summary>
        public string ReportingAs { get; set; }

        /// <summary>
        /// Gets or sets Value for Address1
        /// </summary>
        public string Address1 { get; set; }

        /// <summary>
        /// Gets or sets Value for Address2
        /// </summary>
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets Value for Address3
        /// </summary>
        public string Address3 { get; set; }

        /// <summary>
        /// Gets or sets Value for Address4
        /// </summary>
        public string Address4 { get; set; }

        /// <summary>
        /// Gets or sets Value for Address5
        /// </summary>
        public string Address5 { get; set; }

        /// <summary>
        /// Gets or sets Value for RegistrarAddress1
        /// </summary>
        public string RegistrarAddress1 { get; set; }

        /// <summary>
        /// Gets or sets Value for RegistrarAddress2
        /// </summary>
        public string RegistrarAddress2 { get; set; }

        /// <summary>
        /// Gets or sets Value for RegistrarAddress3
        /// </summary>
        public string RegistrarAddress3 { get; set; }

        /// <summary>
        /// Gets or sets Value for RegistrarAddress4
        /// </summary>
        public string RegistrarAddress4 { get; set; }

        /// <summary>
        /// Gets or sets Value for RegistrarAddress5
        /// </summary>
        public string RegistrarAddress5 { get; set; }
        #endregion Other
        #endregion

    }
}
