/*
 * Defines the client record and its fuller settings. Client holds identity, engagement name, tax
 * year, status flags, and links to framework, methodology, practice, country and financial years.
 * CompanySettings inherits all of that and adds contact details, addresses, auditor data, tax
 * numbers, formatting choices, stakeholders and roles, so one object carries a client's whole
 * profile. ClientCopy pairs a client id with a string value.
 */
using CyraTor.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CyraTor.Models
{
    /// <summary>
    /// Carries a client id and one string, with lowercase member names used as written.
    /// </summary>
    public class ClientCopy
    {
        public Guid clientId { get; set; }
        public string value { get; set; }
    }

    public class Client
    {
        public Guid Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// EngagementName is required and capped at 100 characters under data-annotation
        /// validation. Name has no such constraint.
        /// </summary>
        [Required, StringLength(100)]
        public string EngagementName { get; set; }
        public int TaxYear { get; set; }
        /// <summary>
        /// The status flags are independent booleans, so a client can be, for example, both Locked
        /// and Archived. Nothing here orders them or makes them exclusive.
        /// </summary>
        public bool ReadOnly { get; set; }
        public bool BookedIn { get; set; }
        public bool Locked { get; set; }
        public string EntityDescription { get; set; }
        public bool Archived { get; set; }
        public bool Deleted { get; set; }
        public bool Backup { get; set; }
        /// <summary>
        /// An optional id of another client, null when absent. Nothing in this class ties it to the
        /// Backup flag.
        /// </summary>
        public Guid? BackupClientId { get; set; }
        public DateTime? DateOfSignature { get; set; }

        /// <summary>
        /// FrameworkId is non-nullable while MethodologyId is nullable. Every client therefore has
        /// a framework but may have no methodology.
        /// </summary>
        public Guid FrameworkId { get; set; }
        public virtual Framework Framework { get; set; }
        public virtual Methodology Methodology { get; set; }
        public virtual ICollection<FinancialYear> FinancialYears { get; set; }
        public Guid? MethodologyId { get; set; }

        /// <summary>
        /// PracticeId and CountryId are plain ids with no navigation property in Client.
        /// CompanySettings adds the Country navigation.
        /// </summary>
        public Guid PracticeId { get; set; }

        public Guid CountryId { get; set; }
        /// <summary>
        /// This tax rate belongs to the client. Each FinancialYear also has its own TaxRate, so the
        /// two can differ.
        /// </summary>
        public decimal TaxRate { get; set; }
    }

    /// <summary>
    /// Inherits every Client property and adds the full company profile. Anything that accepts a
    /// Client can be given a CompanySettings.
    /// </summary>
    public class CompanySettings : Client
    {
        public int NumberOfYears { get; set; }
        public string TradingAs { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string RegistrationNumber { get; set; }
        public string NatureOfBusiness { get; set; }
        public string PlaceOfSignature { get; set; }
        public DateTime? AgmDate { get; set; }
        public string Secretaries { get; set; }
        public string Bankers { get; set; }
        public string ParentEnterprise { get; set; }
        public string UltimateParentEnterprise { get; set; }
        /// <summary>
        /// EntityType is an enum, while ManagementType, OwnerType and TrustType are free strings.
        /// </summary>
        public ClientEntityType EntityType { get; set; }
        public string ManagementType { get; set; }
        public string OwnerType { get; set; }
        public string EntityDescriptionApostrophe { get; set; }
        /// <summary>
        /// Rounding and thousand grouping for printed amounts are chosen by enum.
        /// </summary>
        public CurrencyRounding CurrencyRounding { get; set; }
        public ThousandGrouping ThousandGrouping { get; set; }
        public bool ManagementAccounts { get; set; }
        public string TaxNumber { get; set; }
        public string CompanyTaxNumber { get; set; }
        public string PAYE { get; set; }
        public string UIF { get; set; }
        public string SDL { get; set; }
        public string CurrencySymbol { get; set; }
        public string CurrencyDescription { get; set; }
        public string BusinessAddress1 { get; set; }
        public string BusinessAddress2 { get; set; }
        public string BusinessAddress3 { get; set; }
        public string BusinessAddress4 { get; set; }
        public string BusinessAddressCode { get; set; }
        public string PostalAddress1 { get; set; }
        public string PostalAddress2 { get; set; }
        public string PostalAddress3 { get; set; }
        public string PostalAddress4 { get; set; }
        public string PostalAddressCode { get; set; }
        public string RegisteredAddress1 { get; set; }
        public string RegisteredAddress2 { get; set; }
        public string RegisteredAddress3 { get; set; }
        public string RegisteredAddress4 { get; set; }
        public string RegisteredAddressCode { get; set; }
        public string SecretaryAddress1 { get; set; }
        public string SecretaryAddress2 { get; set; }
        public string SecretaryAddress3 { get; set; }
        public string SecretaryAddress4 { get; set; }
        public string SecretaryAddressCode { get; set; }
        public bool ShowStartupTab { get; set; }
        public string Auditors { get; set; }
        public string AuditorAddress1 { get; set; }
        public string AuditorAddress2 { get; set; }
        public string AuditorAddress3 { get; set; }
        public string AuditorAddress4 { get; set; }
        public string AuditorAddressCode { get; set; }
        public string AuditorDesignation { get; set; }
        /// <summary>
        /// Each auditor, main and additional, has its own address lines, designation, reporting-as
        /// choice and signatory. Only the additional auditor has its own signature date, role and
        /// practice type.
        /// </summary>
        public ReportingAs AuditorReportingAs { get; set; }
        public string AuditorSignatory { get; set; }
        public string AdditionalAuditors { get; set; }
        public string AdditionalAuditorAddress1 { get; set; }
        public string AdditionalAuditorAddress2 { get; set; }
        public string AdditionalAuditorAddress3 { get; set; }
        public string AdditionalAuditorAddress4 { get; set; }
        public string AdditionalAuditorAddressCode { get; set; }
        public string AdditionalAuditorDesignation { get; set; }
        public ReportingAs AdditionalAuditorReportingAs { get; set; }
        public string AdditionalAuditorSignatory { get; set; }
        public DateTime? AdditionalAuditorDateOfSignature { get; set; }
        public string AdditionalAuditorRole { get; set; }
        public string AdditionalAuditorPracticeType { get; set; }
        public string TrustType { get; set; }
        public string PracticeType { get; set; }
        /// <summary>
        /// Rounding accounts are held separately for the current and the prior period.
        /// </summary>
        public RoundingAccount CurrentRoundingAccount { get; set; }
        public RoundingAccount PriorRoundingAccount { get; set; }
        public HeadingCase HeadingCase { get; set; }
        public SignatureDateSetting SignatureDateSetting { get; set; }
        public AuditorsAddressPlacement AuditorsAddressPlacement { get; set; }

        public bool AnnualFromSoFP { get; set; }
        public bool Materiality { get; set; }
        public bool MonthlyJournals { get; set; }

        /// <summary>
        /// CountryOfIncorporationId is required, while the industry and feed ids are optional.
        /// Country and CountryOfIncorporation are two separate navigations, so an entity can be
        /// incorporated in a country other than its own.
        /// </summary>
        public Guid CountryOfIncorporationId { get; set; }
        public Guid DisclosureTypeId { get; set; }
        public Guid? IndustryId { get; set; }
        public Guid? FeedId { get; set; }
        public Guid? FeedCompanyId { get; set; }
        public string FeedCompanyName { get; set; }

        public virtual DisclosureType DisclosureType { get; set; }
        public virtual AfsPlusSetting AfsPlusSettings { get; set; }
        public virtual Country Country { get; set; }
        public virtual Country CountryOfIncorporation { get; set; }
        public virtual Industry Industry { get; set; }
        /// <summary>
        /// These collections hold the client's stakeholders and roles. EntityRole records point
        /// back by ClientId.
        /// </summary>
        public virtual ICollection<Stakeholder> StakeHolders { get; set; }
        public virtual ICollection<EntityRole> EntityRoles { get; set; }


        /// <summary>
        /// Locale is a free string. Afrikaans output is a separate flag, not derived from Locale.
        /// </summary>
        public string Locale { get; set; }
        public bool AfrikaansFinancials { get; set; }

        /// <summary>
        /// Opening, current and prior profit-and-loss figures are stored as decimals, not computed
        /// here.
        /// </summary>
        public decimal OpeningProfitAndLoss { get; set; }
        public decimal ProfitAndLoss { get; set; }
        public decimal PriorProfitAndLoss { get; set; }

        /// <summary>
        /// A new instance starts with InBalance true and stays so until something sets it false.
        /// </summary>
        public bool InBalance { get; set; } = true;
    }
}
