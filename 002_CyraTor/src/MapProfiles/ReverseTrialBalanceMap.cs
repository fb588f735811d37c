/*
 * AutoMapper profile that turns trial-balance items, which carry IDs as strings, into entries with
 * Guid keys. It parses the IDs, copies the twelve month columns, passes the reference fields
 * through MapWorker.fileName and looks up the financial year in a tax-year dictionary given to the
 * constructor.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    public class ReverseTrialBalanceMap
        : Profile
    {
        /// <summary>
        /// The FinancialYearId expression captures the dictionary and reads it each time an item is
        /// mapped, not when the profile is built. An item whose TaxYear is not a key throws
        /// KeyNotFoundException.
        /// </summary>
        public ReverseTrialBalanceMap(System.Collections.Generic.Dictionary<int, CyraTor.Models.FinancialYear> FinancialYearsDictionary)
        {
            // Guid.Parse reads Id directly, so an empty or malformed Id throws. The optional IDs
            // map blank values to null instead; for example, an AccountMapId of "" gives a null
            // AccountMappingId. ClientId and HoldingType stay unset, the source ClientId goes to
            // SourceClientId, and UpdateAccountMapping is always false.
            CreateMap<TrialBalanceItem, TrialBalanceEntry>()
                .ForMember(d => d.Id, s => s.MapFrom(x => System.Guid.Parse(x.Id)))
                .ForMember(d => d.ClientId, s => s.Ignore())
                .ForMember(d => d.AccountMappingId, s => s.MapFrom(x => string.IsNullOrWhiteSpace(x.AccountMapId) ? default(System.Guid?) : System.Guid.Parse(x.AccountMapId)))
                .ForMember(d => d.TickMarkAId, s => s.MapFrom(x => string.IsNullOrWhiteSpace(x.TickMarkId) ? default(System.Guid?) : System.Guid.Parse(x.TickMarkId)))
                .ForMember(d => d.TickMarkBId, s => s.MapFrom(x => string.IsNullOrWhiteSpace(x.TickMark2Id) ? default(System.Guid?) : System.Guid.Parse(x.TickMark2Id)))
                .ForMember(d => d.SourceClientId, s => s.MapFrom(x => string.IsNullOrWhiteSpace(x.ClientId) ? default(System.Guid?) : System.Guid.Parse(x.ClientId)))
                .ForMember(d => d.Account, s => s.MapFrom(x => x.AccountNo))
                .ForMember(d => d.TypeOverride, s => s.MapFrom(x => string.IsNullOrWhiteSpace(x.TypeOverride) ? x.TypeOverride : x.Type))
                .ForMember(d => d.LeadReference, s => s.MapFrom(x => MapWorker.fileName(x.Reference)))
                .ForMember(d => d.WorkingPaperReference, s => s.MapFrom(x => MapWorker.fileName(x.Reference2)))
                .ForMember(d => d.AdjustmentsReference, s => s.MapFrom(x => MapWorker.fileName(x.AdjustmentsReference)))
                .ForMember(d => d.OpeningReference, s => s.MapFrom(x => MapWorker.fileName(x.OpeningReference)))
                .ForMember(d => d.Month1, s => s.MapFrom(x => x.Month1TB))
                .ForMember(d => d.Month2, s => s.MapFrom(x => x.Month2TB))
                .ForMember(d => d.Month3, s => s.MapFrom(x => x.Month3TB))
                .ForMember(d => d.Month4, s => s.MapFrom(x => x.Month4TB))
                .ForMember(d => d.Month5, s => s.MapFrom(x => x.Month5TB))
                .ForMember(d => d.Month6, s => s.MapFrom(x => x.Month6TB))
                .ForMember(d => d.Month7, s => s.MapFrom(x => x.Month7TB))
                .ForMember(d => d.Month8, s => s.MapFrom(x => x.Month8TB))
                .ForMember(d => d.Month9, s => s.MapFrom(x => x.Month9TB))
                .ForMember(d => d.Month10, s => s.MapFrom(x => x.Month10TB))
                .ForMember(d => d.Month11, s => s.MapFrom(x => x.Month11TB))
                .ForMember(d => d.Month12, s => s.MapFrom(x => x.Month12TB))
                .ForMember(d => d.HoldingType, s => s.Ignore())
                .ForMember(d => d.UpdateAccountMapping, s => s.MapFrom(x => false))
                .ForMember(d => d.FinancialYearId, s => s.MapFrom(x => FinancialYearsDictionary[x.TaxYear].Id));
        }
    }
}
