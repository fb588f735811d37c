using AutoMapper;
using CyraTor.Models;
using DranoVex.Views;
using System;

namespace CyraTor.MapProfiles
{
    internal class ReverseSmartDocMap : Profile
    {
        public ReverseSmartDocMap()
        {
            // Guid.Parse throws on a malformed Id; the other members match by name.
            CreateMap<SmartDocItem, SmartDocumentReference>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)));
        }
    }
}
