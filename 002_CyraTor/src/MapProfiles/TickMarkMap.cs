/*
 * Maps TickMark records to TickMarkItem views and back again. The forward map builds each item by
 * adding it to the supplied TickMarkCollection. The reverse map creates a plain TickMark and
 * touches no collection.
 */
using AutoMapper;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;
using System;

namespace CyraTor.MapProfiles
{
    internal class TickMarkMap : Profile
    {
        public TickMarkMap(TickMarkCollection TickMarks)
        {
            // Id is turned into a string here, and the reverse map parses that string back.
            CreateMap<TickMark, TickMarkItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.Description, s => s.MapFrom(x => x.Description))
                .ForMember(d => d.TickMark, s => s.MapFrom(x => x.Value))
                .ConstructUsing(d => TickMarks.Items.AddNew());
        }
    }

    internal class ReverseTickMarkMap : Profile
    {
        public ReverseTickMarkMap()
        {
            // Guid.Parse throws a FormatException if an item's Id is not a valid GUID string.
            CreateMap<TickMarkItem, TickMark>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)))
                .ForMember(d => d.Description, s => s.MapFrom(x => x.Description))
                .ForMember(d => d.Value, s => s.MapFrom(x => x.TickMark));
        }
    }
}
