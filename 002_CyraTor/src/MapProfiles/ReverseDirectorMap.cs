/*
 * Builds an AutoMapper profile that turns a DirectorItem view into an EntityRole model, parsing
 * its string id and gender and copying both dates.
 */
using AutoMapper;
using CyraTor.Enums;
using DranoVex.Views;
using System;

namespace CyraTor.MapProfiles
{
    class ReverseDirectorMap : Profile
    {
        public ReverseDirectorMap()
        {
            CreateMap<DirectorItem, Models.EntityRole>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)))
                .ForMember(d => d.Name, s => s.MapFrom(x => x.Description))
                .ForMember(d => d.Gender, s => s.MapFrom(x => (Enum.IsDefined(typeof(Gender), (x.Gender).Replace(" ", string.Empty)) ? (Gender)Enum.Parse(typeof(Gender), (x.Gender).Replace(" ", string.Empty)) : (Gender?)null)))
                .ForMember(d => d.AppointmentDate, s => s.MapFrom(x => (x.DateAppointed != null ? x.DateAppointed : (DateTime?)null)))
                .ForMember(d => d.ResignationDate, s => s.MapFrom(x => (x.DateResigned != null ? x.DateResigned : (DateTime?)null)));
        }
    }
}
