/*
 * Maps view items back to model disclosure types, reversing the Id and name conversions and giving
 * every result the framework Guid passed to the constructor.
 */
using CyraTor.Models;
using DranoVex.Views;
using AutoMapper;
using System;

namespace CyraTor.MapProfiles
{
    internal class ReverseDisclosureTypeMap : Profile
    {
        public ReverseDisclosureTypeMap(Guid framework)
        {
            CreateMap<DranoVex.Views.DisclosureTypeItem, CyraTor.Models.DisclosureType>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)))
                .ForMember(d => d.Name, s => s.MapFrom(x => x.DisclosureType))
                .ForMember(d=>d.FrameworkId, s=>s.MapFrom(x=>framework));
        }
    }
}
