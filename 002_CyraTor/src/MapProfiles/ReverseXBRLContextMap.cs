/*
 * Registers an AutoMapper profile that turns an XbrlTagContext into an XBRLTagContextItem, copying
 * its prefix, tag, context, row order and indentation across member by member.
 */
using AutoMapper;
using CyraTor.Models;
using DranoVex.Views;
using System;

namespace CyraTor.MapProfiles
{
    public class ReverseXBRLContextMap : Profile
    {
        public ReverseXBRLContextMap()
        {
            // The constructor runs when AutoMapper loads this profile, so the map is set up once
            // for the whole configuration.
            CreateMap<XbrlTagContext, XBRLTagContextItem>()
                .ForMember(d => d.Id, s => s.MapFrom(default(Guid).ToString()))
                .ForMember(d => d.Prefix, s => s.MapFrom(x=>x.Prefix))
                .ForMember(d => d.Tag, s=>s.MapFrom(x=>x.Tag))
                .ForMember(d => d.Context, s=>s.MapFrom(x=>x.Context))
                .ForMember(d => d.RowOrder, s=>s.MapFrom(x=>x.RowOrder))
                .ForMember(d=>d.Indentation,s=>s.MapFrom(x=>x.Indentation))
                ;
        }
    }
}
