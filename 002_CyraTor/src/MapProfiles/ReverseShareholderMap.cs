using AutoMapper;
using CyraTor.Enums;
using DranoVex.Views;
using System;

namespace CyraTor.MapProfiles
{
    class ReverseShareholderMap : Profile
    {
        public ReverseShareholderMap()
        {
            // As for directors: Gender has spaces stripped and must name a member exactly, else it
            // becomes null; Guid.Parse throws on a malformed Id.
            CreateMap<ShareholderItem, Models.Stakeholder>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)))
                .ForMember(d => d.Name, s => s.MapFrom(x => x.Description))
                .ForMember(d => d.Stake, s => s.MapFrom(x => x.Holding))
                .ForMember(d => d.Gender, s => s.MapFrom(x => (Enum.IsDefined(typeof(Gender), (x.Gender ?? string.Empty).Replace(" ", string.Empty)) ? (Gender)Enum.Parse(typeof(Gender), x.Gender.Replace(" ", string.Empty)) : (Gender?)null)));
        }
    }
}
