using AutoMapper;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Structures;

namespace CyraTor.MapProfiles
{
    /// <summary>
    /// AutoMapper profile that maps CompanySettings onto CompanySettingsClass. Members not
    /// configured here are left to AutoMapper's default name matching.
    /// </summary>
    internal class ClientSettingsMap : Profile
    {
        /// <summary>
        /// Two enumerated options, GovernmentGrantCashFlowAllocation and AccountingPolicies, go
        /// through MapWorker.Description, so the destination holds their descriptive text rather
        /// than the enum value. CompanyName comes from Name, as ReverseClientSettingsMap writes it,
        /// and Framework and Methodology are the names of the client's framework and methodology.
        /// The rest but AdditionalProfessionalsDateOfSignature land in the nested
        /// FinancialsPlusSettings, under the names ReverseClientPlusSettingsMap and
        /// ReverseClientSettingsMap read back. Most come from the nested AfsPlusSettings, and
        /// FinancialsPlus comes from Framework. Renaming an enum member or its description
        /// therefore changes the stored text.
        /// </summary>
        public ClientSettingsMap()
        {
            // AFS PLUS (Financials+)
            CreateMap<CompanySettings, CompanySettingsClass>()
                .ForMember(des => des.CompanyName, opt => opt.MapFrom(x => x.Name))
                .ForMember(des => des.Framework, opt => opt.MapFrom(x => x.Framework.Name))
                .ForMember(des => des.Methodology, opt => opt.MapFrom(x => x.Methodology.Name))
                .ForPath(des => des.FinancialsPlusSettings.CashFlowGovernmentGrants, opt => opt.MapFrom(x => MapWorker.Description(x.AfsPlusSettings.GovernmentGrantCashFlowAllocation)))
                .ForPath(des => des.FinancialsPlusSettings.CurrencyDescription, opt => opt.MapFrom(x => x.CurrencyDescription))
                .ForPath(des => des.FinancialsPlusSettings.BusinessCommencementDate, opt => opt.MapFrom(x => x.AfsPlusSettings.BusinessCommencementDate))
                .ForPath(des => des.FinancialsPlusSettings.ExchangeListing, opt => opt.MapFrom(x => x.AfsPlusSettings.ExchangeListing))
                .ForPath(des => des.FinancialsPlusSettings.EntityDescription, opt => opt.MapFrom(x => x.EntityDescription))
                .ForPath(des => des.FinancialsPlusSettings.EntityDescriptionApostrophe, opt => opt.MapFrom(x => x.EntityDescriptionApostrophe))
                .ForPath(des => des.FinancialsPlusSettings.FrameworkDescription, opt => opt.MapFrom(x => x.AfsPlusSettings.FrameworkDescription))
                .ForPath(des => des.FinancialsPlusSettings.FirmSignatory, opt => opt.MapFrom(x => x.AuditorSignatory))
                .ForMember(des => des.AdditionalProfessionalsDateOfSignature, opt => opt.MapFrom(x => x.AdditionalAuditorDateOfSignature))
                .ForPath(des => des.FinancialsPlusSettings.DistributionNaming, opt => opt.MapFrom(x => x.AfsPlusSettings.DistributionNaming))
                .ForPath(des => des.FinancialsPlusSettings.FinancialsPlus, opt => opt.MapFrom(x => x.Framework.FinancialsPlus))
                .ForPath(des => des.FinancialsPlusSettings.LegalFormOfEntity, opt => opt.MapFrom(x => x.AfsPlusSettings.LegalFormOfEntity))
                .ForPath(des => des.FinancialsPlusSettings.AccountingPoliciesShow, opt => opt.MapFrom(x => MapWorker.Description(x.AfsPlusSettings.AccountingPolicies)));
        }
    }
}
