/*
 * Defines an AutoMapper profile that copies a DranoVex.Structures.CompanySettingsClass into the
 * CompanySettings model. Most members are copied directly or under a new name. Several text fields
 * become enum values by checking the text against the enum's member names. Two members are written
 * only when their source text is non-blank. Keys, Framework, Methodology and DisclosureType are
 * ignored, so they keep whatever value the destination already holds.
 */
using System;
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;

namespace CyraTor.MapProfiles
{
    /// <summary>
    /// A Profile whose constructor registers its one map. AutoMapper runs that constructor when the
    /// profile is added to a mapper configuration.
    /// </summary>
    internal class ReverseClientSettingsMap : Profile
    {
        #region Constructors

        /// <summary>
        /// Builds the whole CompanySettingsClass to CompanySettings map in one fluent chain.
        /// Nothing is mapped by name convention alone where a ForMember or ForPath below names the
        /// member.
        /// </summary>
        public ReverseClientSettingsMap()
        {
            // Each enum member follows one pattern. The source text is cleaned, then
            // Enum.IsDefined checks for an exact, case-sensitive name match before Enum.Parse
            // runs, so an unknown name yields null rather than an exception. CurrencyRounding,
            // SignatureDate and AddressPlacement have spaces removed, so "A B" is checked as "AB".
            // EntityType also drops hyphens, so "A-B C" becomes "ABC". HeadingCase and both
            // rounding types are checked as given. AdditionalAuditorReportingAs falls back to
            // ReportingAs.I instead of null. CompanyName fills both Name and EngagementName, and a
            // null Locale becomes an empty string.
            this.CreateMap<DranoVex.Structures.CompanySettingsClass, CompanySettings>()
                .ForMember(d => d.Id, s => s.Ignore())
                .ForMember(d => d.FrameworkId, s => s.Ignore())
                .ForMember(d => d.Framework, s => s.Ignore())
                .ForMember(d => d.MethodologyId, s => s.Ignore())
                .ForMember(d => d.Methodology, s => s.Ignore())
                .ForMember(d => d.AgmDate, s => s.MapFrom(x => x.AGMDate))
                .ForMember(d => d.Bankers, s => s.MapFrom(x => x.Bankers))
                .ForMember(d => d.Name, s => s.MapFrom(x => x.CompanyName))
                .ForMember(d => d.EngagementName, s => s.MapFrom(x => x.CompanyName))
                .ForMember(d => d.CurrencyRounding, s => s.MapFrom(x => Enum.IsDefined(typeof(CurrencyRounding), x.CurrencyRounding.Replace(" ", string.Empty)) ? Enum.Parse(typeof(CurrencyRounding), x.CurrencyRounding.Replace(" ", string.Empty)) : null))
                .ForMember(d => d.CurrencySymbol, s => s.MapFrom(x => x.CurrencySymbol))
                .ForMember(d => d.DateOfSignature, s => s.MapFrom(x => x.DateOfSignature))
                .ForMember(d => d.EntityType, s => s.MapFrom(x => Enum.IsDefined(typeof(ClientEntityType), x.EntityType.Replace(" ", string.Empty).Replace("-", string.Empty)) ? Enum.Parse(typeof(ClientEntityType), x.EntityType.Replace(" ", string.Empty).Replace("-", string.Empty)) : null))
                .ForMember(d => d.Locale, s => s.MapFrom(x => x.Locale ?? string.Empty))
                .ForMember(d => d.ManagementAccounts, s => s.MapFrom(x => x.ManagementAccounts))
                .ForMember(d => d.Materiality, s => s.MapFrom(x => x.Materiality))
                .ForMember(d => d.NatureOfBusiness, s => s.MapFrom(x => x.NatureOfBusiness))
                .ForMember(d => d.ParentEnterprise, s => s.MapFrom(x => x.ParentEnterprise))
                .ForMember(d => d.UltimateParentEnterprise, s => s.MapFrom(x => x.UltimateParentEnterprise))
                .ForMember(d => d.PlaceOfSignature, s => s.MapFrom(x => x.PlaceOfSignature))
                .ForMember(d => d.RegistrationNumber, s => s.MapFrom(x => x.RegistrationNo))
                .ForMember(d => d.CurrentRoundingAccount, s => s.MapFrom(x => Enum.IsDefined(typeof(RoundingAccount), x.RoundingType) ? Enum.Parse(typeof(RoundingAccount), x.RoundingType) : null))
                .ForMember(d => d.PriorRoundingAccount, s => s.MapFrom(x => Enum.IsDefined(typeof(RoundingAccount), x.PriorRoundingType) ? Enum.Parse(typeof(RoundingAccount), x.PriorRoundingType) : null))
                .ForMember(d => d.Secretaries, s => s.MapFrom(x => x.Secretaries))
                .ForMember(d => d.CompanyTaxNumber, s => s.MapFrom(x => x.TaxNumber))
                .ForMember(d => d.TradingAs, s => s.MapFrom(x => x.TradingAs))
                .ForMember(d => d.TaxNumber, s => s.MapFrom(x => x.VATNumber))
                .ForMember(d => d.TaxRate, s => s.MapFrom(x => x.VATRate))
                .ForMember(d => d.DisclosureType, s => s.Ignore())
                .ForMember(d => d.PAYE, s => s.MapFrom(x => x.PAYENumber))
                .ForMember(d => d.UIF, s => s.MapFrom(x => x.UIFNumber))
                .ForMember(d => d.SDL, s => s.MapFrom(x => x.SDLNumber))
                .ForMember(d => d.MonthlyJournals, s => s.MapFrom(x => x.MonthlyJournals))
                .ForMember(d => d.TrustType, s => s.MapFrom(x => x.TypeOfTrust))
                .ForMember(d => d.Auditors, s =>
                {
                    // When AuditorsOverride is null, empty or whitespace, the condition fails and
                    // Auditors is not assigned at all. An existing destination keeps its previous
                    // auditors, and a new one keeps the default.
                    s.Condition(x => !string.IsNullOrWhiteSpace(x.AuditorsOverride));
                    // Runs only after the condition passes, so Auditors only ever receives
                    // non-blank override text.
                    s.MapFrom(x => x.AuditorsOverride);
                })
                .ForMember(d => d.NumberOfYears, s => s.MapFrom(x => x.YearsToReportOn))
                .ForMember(d => d.HeadingCase, s => s.MapFrom(x => Enum.IsDefined(typeof(HeadingCase), x.HeadingCase) ? Enum.Parse(typeof(HeadingCase), x.HeadingCase) : null))
                .ForMember(d => d.SignatureDateSetting, s => s.MapFrom(x => Enum.IsDefined(typeof(SignatureDateSetting), x.SignatureDate.Replace(" ", string.Empty)) ? Enum.Parse(typeof(SignatureDateSetting), x.SignatureDate.Replace(" ", string.Empty)) : null))
                .ForMember(d => d.AuditorsAddressPlacement, s => s.MapFrom(x => Enum.IsDefined(typeof(AuditorsAddressPlacement), x.AddressPlacement.Replace(" ", string.Empty)) ? Enum.Parse(typeof(AuditorsAddressPlacement), x.AddressPlacement.Replace(" ", string.Empty)) : null))
                .ForMember(d => d.AnnualFromSoFP, s => s.MapFrom(x => x.ReferAnnual))
                .ForMember(d => d.AuditorDesignation, s => s.MapFrom(x => x.ProfessionalsDesignation))
                .ForMember(d => d.AdditionalAuditorDesignation, s => s.MapFrom(x => x.AdditionalProfessionalsDesignation))
                .ForMember(d => d.AdditionalAuditors, s => s.MapFrom(x => x.AdditionalProfessionals))
                .ForMember(d => d.AdditionalAuditorReportingAs, s => s.MapFrom(x => Enum.IsDefined(typeof(ReportingAs), x.AdditionalProfessionalsReportingAs) ? Enum.Parse(typeof(ReportingAs), x.AdditionalProfessionalsReportingAs) : (object)ReportingAs.I))
                .ForMember(d => d.AdditionalAuditorRole, s => s.MapFrom(x => x.AdditionalProfessionalsRole))
                .ForMember(d => d.AdditionalAuditorPracticeType, s => s.MapFrom(x => x.AdditionalProfessionalsFirmType))
                .ForMember(d => d.AdditionalAuditorDateOfSignature, s => s.MapFrom(x => x.AdditionalProfessionalsDateOfSignature))
                .ForMember(d => d.PracticeType, s => s.MapFrom(x => x.FirmType))

                .ForPath(d => d.CurrencyDescription, s =>
                {
                    // The condition reads the nested FinancialsPlusSettings.CurrencyDescription
                    // through the condition's Source. A blank value therefore leaves
                    // CurrencyDescription unchanged, as with Auditors above. The other ForPath
                    // members below have no condition, so they copy blanks and nulls as they are.
                    s.Condition(x => !string.IsNullOrWhiteSpace(x.Source.FinancialsPlusSettings.CurrencyDescription));
                    // The value comes from the nested FinancialsPlusSettings object rather than a
                    // top-level member, as it does for every ForPath entry in this chain.
                    s.MapFrom(x => x.FinancialsPlusSettings.CurrencyDescription);
                })
                .ForPath(d => d.EntityDescription, s => s.MapFrom(x => x.FinancialsPlusSettings.EntityDescription))
                .ForPath(d => d.OwnerType, s => s.MapFrom(x => x.FinancialsPlusSettings.OwnerDescriptionSingular))
                .ForPath(d => d.ManagementType, s => s.MapFrom(x => x.FinancialsPlusSettings.ManagementDescriptionSingular))
                .ForPath(d => d.EntityDescriptionApostrophe, s => s.MapFrom(x => x.FinancialsPlusSettings.EntityDescriptionApostrophe))
                .ForPath(d => d.AdditionalAuditorSignatory, s => s.MapFrom(x => x.FinancialsPlusSettings.AdditionalProfessionalsFirmSignatory))
                .ForPath(d => d.AuditorSignatory, s => s.MapFrom(x => x.FinancialsPlusSettings.FirmSignatory));
        }

        #endregion Constructors
    }
}
