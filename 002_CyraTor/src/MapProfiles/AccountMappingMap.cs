/*
 * Builds an AutoMapper profile that turns AccountMapping records into AccountMapItem rows, looking
 * up the type id by description and clamping categories to a valid range. Destination objects come
 * from the injected collection's AddNew rather than a plain constructor.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;
using System.Linq;

namespace CyraTor.MapProfiles
{
    public class AccountMappingMap : Profile
    {
        public AccountMappingMap(AccountMapCollection accountMapCollection, TypeCollection typeCollection)
        {
            this.CreateMap<AccountMapping, AccountMapItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.Details, s => s.MapFrom(x => x.Details))
                .ForMember(d => d.Map, s => s.MapFrom(x => x.Map))
                .ForMember(d => d.TypeId, s => s.MapFrom(x => typeCollection.Items.FirstOrDefault(y => y.Description == MapWorker.Description(x.AccountType)).Id))
                .ForMember(d => d.DisclosureDescription, s => s.MapFrom(x => x.DisclosureDescription))
                .ForMember(d => d.CategorySeq, s => s.MapFrom(x => x.AccountCategory > AccountCategory.Undefine && x.AccountCategory < AccountCategory.Minority ? (int)x.AccountCategory : (int)AccountCategory.Asset))
                .ForMember(d => d.Category, s => s.MapFrom(x => x.AccountCategory > AccountCategory.Undefine && x.AccountCategory < AccountCategory.Minority ? x.AccountCategory.ToString() : AccountCategory.CostOfSales.ToString()))
                .ForMember(d => d.Selected, s => s.MapFrom(x => false))
                .ConstructUsing(d => accountMapCollection.Items.AddNew());
        }
    }
}
