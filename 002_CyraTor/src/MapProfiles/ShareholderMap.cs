using AutoMapper;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    internal class ShareholderMap : Profile
    {
        public ShareholderMap(ShareholderCollection Shareholders)
        {
            // Each mapped stakeholder is added to the given shareholders collection through
            // AddNew; the Id becomes a string and an unset gender an empty string.
            CreateMap<Stakeholder, ShareholderItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.Description, s => s.MapFrom(x => x.Name))
                .ForMember(d => d.Holding, s => s.MapFrom(x => x.Stake))
                .ForMember(d => d.Gender, s => s.MapFrom(x => x.Gender.HasValue ? MapWorker.Description(x.Gender) : string.Empty))
                .ConstructUsing(d => Shareholders.Items.AddNew());
        }
    }
}
