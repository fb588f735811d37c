/*
 * Defines an AutoMapper profile that maps CashbookEntryLine records to CashBookItem views, turning
 * ids into strings and account references into labels. Destinations are not created freshly.
 * Construction looks up the item in the supplied ContraAccountCollection whose Id equals the
 * line's CashbookEntryId and calls AddNew on that item's CashBook, so the collection must already
 * hold the matching contra account, or the null result throws.
 */
using AutoMapper;
using CyraTor.Models;
using DranoVex.Views;
using System.Linq;

namespace CyraTor.MapProfiles
{
    public class CashBookMap : Profile
    {
        public CashBookMap(ContraAccountCollection CB)
        {
            CreateMap<CashbookEntryLine, CashBookItem>()
                .ForMember(d => d.Id, s => { s.MapFrom(x => x.Id.ToString()); })
                .ForMember(d => d.AccountId, s => { s.MapFrom(x => x.AccountId.ToString()); })
                .ForMember(d => d.Account, s => { s.MapFrom(x => (x.Account != null)? x.Account.Account + " • " + x.Account.Name : string.Empty); })
                .ForMember(d => d.Including, s => { s.MapFrom(x => x.Total); })
                .ForMember(d => d.Excluding, s => { s.MapFrom(x => x.Exclusive); })
                .ForMember(d => d.Description, s => { s.MapFrom(x => x.Description); })
                .ForMember(d => d.TransactionDate, s => { s.MapFrom(x => x.Date); })
                .ForMember(d => d.VAT, s => { s.MapFrom(x => x.Tax); })
                .ForMember(d => d.VATApplicable, s => { s.MapFrom(x => x.UseTax); })
                .ForMember(d => d.VATRate, s => { s.MapFrom(x => DXC.DICTIONARIES.ClientDictionary[x.ClientId].TaxRate); })
                .ForMember(d => d.ContraAccountId, s => { s.MapFrom(x => x.CashbookEntryId); })
                .ForMember(d => d.ContraAccount, s => { s.MapFrom(x => CB.Items.Where(m => m.Id == x.CashbookEntryId.ToString()).FirstOrDefault()); })
                .ConstructUsing(d => CB.Items.Where(m => m.Id == d.CashbookEntryId.ToString()).FirstOrDefault().CashBook.Items.AddNew())
            ;
        }
    }
}
