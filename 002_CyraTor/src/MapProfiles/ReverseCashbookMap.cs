/*
 * Maps CashBookItem views back to CashbookEntryLine models, converting string identifiers to Guids
 * and carrying the VAT and amount fields over under their model names.
 */
using CyraTor.Models;
using DranoVex.Views;
using AutoMapper;

namespace CyraTor.MapProfiles
{
    public class ReverseCashbookMap : Profile
    {
        public ReverseCashbookMap()
        {
            // Each id string goes through new Guid(string), so a null, empty or malformed id makes
            // the mapping throw. The line's CashbookEntryId comes from the item's ContraAccountId,
            // and Account is not set by this map.
            CreateMap<CashBookItem, CashbookEntryLine>()
                .ForMember(d => d.Id, s => s.MapFrom(x => new System.Guid(x.Id)))
                .ForMember(d => d.Description, s => s.MapFrom(x => x.Description))
                .ForMember(d => d.CashbookEntryId, s => s.MapFrom(x => new System.Guid(x.ContraAccountId)))
                .ForMember(d => d.AccountId, s => s.MapFrom(x => new System.Guid(x.AccountId)))
                .ForMember(d => d.Total, s => s.MapFrom(x => x.Including))
                .ForMember(d => d.Exclusive, s => s.MapFrom(x => x.Excluding))
                .ForMember(d => d.Account, s => s.Ignore())
                .ForMember(d => d.Date, s => s.MapFrom(x => x.TransactionDate))
                .ForMember(d => d.Tax, s => s.MapFrom(x => x.VAT))
                .ForMember(d => d.UseTax, s => s.MapFrom(x => x.VATApplicable));
        }
    }
}
