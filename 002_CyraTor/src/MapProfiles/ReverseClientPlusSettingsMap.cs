/*
 * AutoMapper profile that maps a FinancialsPlusSettings object onto an AfsPlusSetting. Most
 * destination properties take a source value directly, often from a differently named source
 * property. The string-valued options are normalised by plain substring replacement, checked
 * against the target enum with Enum.IsDefined, and parsed only when they match a member name;
 * otherwise the destination property receives null. The map is available only once AutoMapper
 * configuration has loaded this profile.
 */
using AutoMapper;
using CyraTor.Enums.AfsPlus;
using CyraTor.Models;
using DranoVex.Structures;
using System;

namespace CyraTor.MapProfiles
{
    /// <summary>
    /// Defining the maps in the constructor of a Profile subclass is how AutoMapper picks them up
    /// when the configuration registers the profile.
    /// </summary>
    internal class ReverseClientPlusSettingsMap : Profile
    {
        /// <summary>
        /// Each ForPath call sets up one destination property, so a property of AfsPlusSetting with
        /// no entry here is left to AutoMapper's default name matching.
        /// </summary>
        public ReverseClientPlusSettingsMap()
        {
            CreateMap<FinancialsPlusSettings, AfsPlusSetting>()
                 .ForPath(d => d.ReferenceToBoard, s => s.MapFrom(x => x.ReferenceBoard))
                 .ForPath(d => d.BoardDescription, s => s.MapFrom(x => x.BoardDescription))
                 .ForPath(d => d.ManagementPlural, s => s.MapFrom(x => x.ManagementDescriptionPlural))
                 .ForPath(d => d.ManagementApostrophe, s => s.MapFrom(x => x.ManagementDescriptionSingularApostrophe))
                 .ForPath(d => d.ManagementPluralApostrophe, s => s.MapFrom(x => x.ManagementDescriptionPluralApostrophe))
                 .ForPath(d => d.OwnerPlural, s => s.MapFrom(x => x.OwnerDescriptionPlural))
                 .ForPath(d => d.OwnerApostrophe, s => s.MapFrom(x => x.OwnerDescriptionSingularApostrophe))
                 .ForPath(d => d.OwnerPluralApostrophe, s => s.MapFrom(x => x.OwnerDescriptionPluralApostrophe))
                 .ForPath(d => d.CapitalContributedNaming, s => s.MapFrom(x => x.CapitalNaming))
                 .ForPath(d => d.EquityNaming, s => s.MapFrom(x => x.EquityNaming))
                 .ForPath(d => d.EntitySentenceCase, s => s.MapFrom(x => Enum.IsDefined(typeof(EntitySentenceCase), x.EntitySentenceCase) ? Enum.Parse(typeof(EntitySentenceCase), x.EntitySentenceCase) : null))
                 .ForPath(d => d.CapitaliseCompanyName, s => s.MapFrom(x => x.Capitalization))
                 .ForPath(d => d.PrintDetailLinesForInvestments, s => s.MapFrom(x => x.ListingInvestments))
                 .ForPath(d => d.PrintDetailLinesForIntangibleAssets, s => s.MapFrom(x => x.ListingIntangibleAssets))
                 .ForPath(d => d.PrintDetailLinesForOtherFinancialAssets, s => s.MapFrom(x => x.ListingOtheFinancialAssets))
                 .ForPath(d => d.PrintDetailLinesForBiologicalAssets, s => s.MapFrom(x => x.ListingBiologicalAssets))
                 .ForPath(d => d.PrintDetailLinesForOtherNonFinancialAssets, s => s.MapFrom(x => x.ListingOtherNonFinancialAssets))
                 .ForPath(d => d.PrintDetailLinesForProvisions, s => s.MapFrom(x => x.ListingProvisions))
                 .ForPath(d => d.PrintDetailLinesForOtherFinancialLiabilities, s => s.MapFrom(x => x.ListingOtherFinancialLiabilities))
                 .ForPath(d => d.PrintDetailLinesForOtherNonFinancialLiabilities, s => s.MapFrom(x => x.ListingOtherNonFinancialLiabilities))
                 .ForPath(d => d.BalanceSheetOrder, s => s.MapFrom(x => Enum.IsDefined(typeof(BalanceSheetOrder), x.BalanceSheetOrder.Replace("-", string.Empty)) ? Enum.Parse(typeof(BalanceSheetOrder), x.BalanceSheetOrder.Replace("-", string.Empty)) : null))
                 .ForPath(d => d.SoCiPresentation, s => s.MapFrom(x => Enum.IsDefined(typeof(SoCiPresentation), x.PresentedSoCI) ? Enum.Parse(typeof(SoCiPresentation), x.PresentedSoCI) : null))
                 .ForPath(d => d.OciStructure, s => s.MapFrom(x => Enum.IsDefined(typeof(OciStructure), x.SeparateOCI) ? Enum.Parse(typeof(OciStructure), x.SeparateOCI) : null))
                 .ForPath(d => d.IncludeBasicEarningsPerShare, s => s.MapFrom(x => x.IncludeBasicEarningsPerShare))
                 .ForPath(d => d.IncludeDilutedEarningsPerShare, s => s.MapFrom(x => x.IncludeDilutedEarningsPerShare))
                 .ForPath(d => d.DetailedListingOfReserves, s => s.MapFrom(x => Enum.IsDefined(typeof(DetailedListingOfReserves), x.DetailedListingOfReserves.Replace("E", "e")) ? Enum.Parse(typeof(DetailedListingOfReserves), x.DetailedListingOfReserves.Replace("E", "e")) : null))
                 .ForPath(d => d.CashFlowType, s => s.MapFrom(x => Enum.IsDefined(typeof(CashFlowType), x.CashFlow) ? Enum.Parse(typeof(CashFlowType), x.CashFlow) : null))
                 .ForPath(d => d.IncludeXbrlDetail, s => s.MapFrom(x => x.XBRLDetail))
                 .ForPath(d => d.ApplicableAct, s => s.MapFrom(x => x.ApplicableAct))
                 .ForPath(d => d.AdditionalAct, s => s.MapFrom(x => x.AdditionalAct))
                 .ForPath(d => d.CashFlowAllocation, s => s.MapFrom(x => Enum.IsDefined(typeof(CashFlowAllocation), x.CashFlowTaxRefunded.Replace(" e", "E")) ? Enum.Parse(typeof(CashFlowAllocation), x.CashFlowTaxRefunded.Replace(" e", "E")) : null))
                 .ForPath(d => d.GovernmentGrantCashFlowAllocation, s => s.MapFrom(x => Enum.IsDefined(typeof(GovernmentGrantCashFlowAllocation), x.CashFlowGovernmentGrants.Replace(" / f", "F")) ? Enum.Parse(typeof(GovernmentGrantCashFlowAllocation), x.CashFlowGovernmentGrants.Replace(" / f", "F")) : null))
                 .ForPath(d => d.BusinessCommencementDate, s => s.MapFrom(x => x.BusinessCommencementDate))
                 .ForPath(d => d.ExchangeListing, s => s.MapFrom(x => x.ExchangeListing))
                 .ForPath(d => d.FrameworkDescription, s => s.MapFrom(x => x.FrameworkDescription))
                 .ForPath(d => d.LegalFormOfEntity, s => s.MapFrom(x => x.LegalFormOfEntity))
                 .ForPath(d => d.DistributionNaming, s => s.MapFrom(x => x.DistributionNaming))
                 .ForPath(d => d.AccountingPolicies, s => s.MapFrom(x => Enum.IsDefined(typeof(AccountingPolicy), x.AccountingPoliciesShow.Replace(" ", string.Empty)) ? Enum.Parse(typeof(AccountingPolicy), x.AccountingPoliciesShow.Replace(" ", string.Empty)) : null))
                 .ForPath(d => d.ProfitAndLossPresentation, s => s.MapFrom(x => Enum.IsDefined(typeof(ProfitAndLossPresentation), x.ProfitLossPresentation.Replace("/d", "D").Replace("/l", "L")) ? Enum.Parse(typeof(ProfitAndLossPresentation), x.ProfitLossPresentation.Replace("/d", "D").Replace("/l", "L")) : null))
                 .ForPath(d => d.RightAlignDirectors, s => s.MapFrom(x => x.RightAlignDirectors))
                 .ForPath(d => d.ManagementReferences, s => s.MapFrom(x => x.ManagementReferences))
                 .ForPath(d => d.EmployeeReferences, s => s.MapFrom(x => x.EmployeeReferences))
                 .ForPath(d => d.DetailedISSign, s => s.MapFrom(x => x.DetailedISSign))
                 .ForPath(d => d.TransferDetail, s => s.MapFrom(x => x.TransferDetail))
                 .ForPath(d => d.DistributionSoCI, s => s.MapFrom(x => x.DistributionsSoCI))
                 .ForPath(d => d.DistributionSoCE, s => s.MapFrom(x => x.DistributionsSoCE))
                 .ForPath(d => d.PageHeaderVisable, s => s.MapFrom(x => x.PageHeaderLineVisible))
                 .ForPath(d => d.TableHeaderAlignment, s => s.MapFrom(x => Enum.IsDefined(typeof(TableHeaderAlignment), x.TableHeaderAlignment) ? Enum.Parse(typeof(TableHeaderAlignment), x.TableHeaderAlignment) : null))
                 .ForPath(d => d.CurrencySymbolLocation, s => s.MapFrom(x => Enum.IsDefined(typeof(CurrencySymbolLocation), x.CurrencySymbolLocation.Replace(" ", string.Empty)) ? Enum.Parse(typeof(CurrencySymbolLocation), x.CurrencySymbolLocation.Replace(" ", string.Empty)) : null))
                 ;
        }
    }
}
