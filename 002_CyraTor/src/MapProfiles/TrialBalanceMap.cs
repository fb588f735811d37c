using AutoMapper;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyraTor.MapProfiles
{
    /// <summary>
    /// AutoMapper profile that turns cloud trial balance entries into local rows, the reverse of
    /// ReverseTrialBalanceMap. Every mapped row is added to the given collection.
    /// </summary>
    public class TrialBalanceMap : Profile
    {
        /// <summary>
        /// Every mapped entry's financial year must be in FinancialYearsDictionary; its TaxYear is
        /// that year's key in GetReverseFinancialYearsDictionary, the key ReverseTrialBalanceMap
        /// maps back. ClientDictionary gives the source client's name.
        /// </summary>
        public TrialBalanceMap(TrialBalanceCollection trialBalanceCollection, Dictionary<Guid, FinancialYear> FinancialYearsDictionary, Dictionary<Guid, Client> ClientDictionary)
        {
            var taxYears = FinancialYearWorker.GetReverseFinancialYearsDictionary(FinancialYearsDictionary).ToDictionary(x => x.Value.Id, x => x.Key);

            // Missing optional Ids become empty strings. The month balances go to the MonthNTB
            // columns; references get the JalraVia Files folder of the local client.
            CreateMap<TrialBalanceEntry, TrialBalanceItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.AccountMapId, s => s.MapFrom(x => x.AccountMappingId.HasValue ? x.AccountMappingId.ToString() : string.Empty))
                .ForMember(d => d.TickMarkId, s => s.MapFrom(x => x.TickMarkAId.HasValue ? x.TickMarkAId.ToString() : string.Empty))
                .ForMember(d => d.TickMark2Id, s => s.MapFrom(x => x.TickMarkBId.HasValue ? x.TickMarkBId.ToString() : string.Empty))
                .ForMember(d => d.ClientId, s => s.MapFrom(x => x.SourceClientId.HasValue ? x.SourceClientId.ToString() : string.Empty))
                .ForMember(d => d.Client, s => s.MapFrom(x => x.SourceClientId.HasValue && ClientDictionary.ContainsKey(x.SourceClientId.Value) ? ClientDictionary[x.SourceClientId.Value].Name : string.Empty))
                .ForMember(d => d.HoldingType, s => s.MapFrom(x => x.HoldingType.HasValue ? MapWorker.Description(x.HoldingType) : string.Empty))
                .ForMember(d => d.TaxYear, s => s.MapFrom(x => taxYears[x.FinancialYearId]))
                .ForMember(d => d.AccountNo, s => s.MapFrom(x => x.Account))
                .ForMember(d => d.MapNo, s => s.MapFrom(x => x.AccountMapping != null ? x.AccountMapping.Map : string.Empty))
                .ForMember(d => d.Details, s => s.MapFrom(x => x.AccountMapping != null ? x.AccountMapping.Details : string.Empty))
                .ForMember(d => d.Reference, s => s.MapFrom(x => MapWorker.fileReverseName(x.LeadReference ?? string.Empty)))
                .ForMember(d => d.Reference2, s => s.MapFrom(x => MapWorker.fileReverseName(x.WorkingPaperReference ?? string.Empty)))
                .ForMember(d => d.AdjustmentsReference, s => s.MapFrom(x => MapWorker.fileReverseName(x.AdjustmentsReference ?? string.Empty)))
                .ForMember(d => d.OpeningReference, s => s.MapFrom(x => MapWorker.fileReverseName(x.OpeningReference ?? string.Empty)))
                .ForMember(d => d.Month1TB, s => s.MapFrom(x => x.Month1))
                .ForMember(d => d.Month2TB, s => s.MapFrom(x => x.Month2))
                .ForMember(d => d.Month3TB, s => s.MapFrom(x => x.Month3))
                .ForMember(d => d.Month4TB, s => s.MapFrom(x => x.Month4))
                .ForMember(d => d.Month5TB, s => s.MapFrom(x => x.Month5))
                .ForMember(d => d.Month6TB, s => s.MapFrom(x => x.Month6))
                .ForMember(d => d.Month7TB, s => s.MapFrom(x => x.Month7))
                .ForMember(d => d.Month8TB, s => s.MapFrom(x => x.Month8))
                .ForMember(d => d.Month9TB, s => s.MapFrom(x => x.Month9))
                .ForMember(d => d.Month10TB, s => s.MapFrom(x => x.Month10))
                .ForMember(d => d.Month11TB, s => s.MapFrom(x => x.Month11))
                .ForMember(d => d.Month12TB, s => s.MapFrom(x => x.Month12))
                .ConstructUsing(d => trialBalanceCollection.Items.AddNew());
        }
    }
}
