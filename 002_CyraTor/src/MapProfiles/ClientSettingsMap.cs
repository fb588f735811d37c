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
        /// than the enum value. Most other members come from the nested AfsPlusSettings, and
        /// FinancialsPlus comes from Framework. Renaming an enum member or its description
        /// therefore changes the stored text.
        /// </summary>
        public ClientSettingsMap()
        {
            // AFS PLUS (Financials+)
            CreateMap<CompanySettings, CompanySettingsClass>()
                .ForMember(des => des.GovernmentGrantCashFlowAllocation, opt => opt.MapFrom(x => MapWorker.Description(x.AfsPlusSettings.GovernmentGrantCashFlowAllocation)))
                .ForMember(des => des.CurrencyDescription, opt => opt.MapFrom(x => x.CurrencyDescription))
                .ForMember(des => des.BusinessCommencementDate, opt => opt.MapFrom(x => x.AfsPlusSettings.BusinessCommencementDate))
                .ForMember(des => des.ExchangeListing, opt => opt.MapFrom(x => x.AfsPlusSettings.ExchangeListing))
                .ForMember(des => des.EntityDescription, opt => opt.MapFrom(x => x.EntityDescription))
                .ForMember(des => des.EntityDescriptionApostrophe, opt => opt.MapFrom(x => x.EntityDescriptionApostrophe))
                .ForMember(des => des.FrameworkDescription, opt => opt.MapFrom(x => x.AfsPlusSettings.FrameworkDescription))
                .ForMember(des => des.AuditorSignatory, opt => opt.MapFrom(x => x.AuditorSignatory))
                .ForMember(des => des.AdditionalAuditorDateOfSignature, opt => opt.MapFrom(x => x.AdditionalAuditorDateOfSignature))
                .ForMember(des => des.DistributionNaming, opt => opt.MapFrom(x => x.AfsPlusSettings.DistributionNaming))
                .ForMember(des => des.FinancialsPlus, opt => opt.MapFrom(x => x.Framework.FinancialsPlus))
                .ForMember(des => des.LegalFormOfEntity, opt => opt.MapFrom(x => x.AfsPlusSettings.LegalFormOfEntity))
                .ForMember(des => des.AccountingPolicies, opt => opt.MapFrom(x => MapWorker.Description(x.AfsPlusSettings.AccountingPolicies)));
        }
    }
}
