/*
 * AutoMapper profile that turns XBRLMappingItem records into XbrlMapping objects, copying row
 * GUIDs and column indexes and converting the tax year and consolidation text into a flag and an
 * enum.
 */
using AutoMapper;
using System;
using System.Linq;
using CyraTor.Models;
using AutoMapper;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    public class ReverseXBRLMap : Profile
    {
        public ReverseXBRLMap()
        {
            CreateMap<XBRLMappingItem, XbrlMapping>()
                .ForMember(d => d.StartRow, s => s.MapFrom(x => x.StartRowGUID))
                .ForMember(d => d.EndRow, s => s.MapFrom(x => x.EndRowGUID))
                .ForMember(d => d.Prior, s => s.MapFrom(x => x.TaxYear == 1))
                .ForMember(d => d.StartColumn, s => s.MapFrom(x => x.StartColumnIndex))
                .ForMember(d => d.EndColumn, s => s.MapFrom(x => x.EndColumnIndex))
                .ForMember(d => d.NamedRange, s => s.MapFrom(x => x.NamedRange))
                .ForMember(d => d.XbrlTagId, s => s.MapFrom(x => x.XbrlTagId))
                .ForMember(d => d.ConsolidationMember, s => s.MapFrom(x => Enum.GetNames(typeof(Enums.XbrlConsolidationMember)).Any(y => y.Equals(x.ConsolidationMember.Replace(" ", String.Empty), StringComparison.CurrentCultureIgnoreCase)) ? (Enums.XbrlConsolidationMember) Enum.Parse(typeof(Enums.XbrlConsolidationMember), x.ConsolidationMember.Replace(" ", String.Empty), true) : Enums.XbrlConsolidationMember.ConsolidatedMember));           
        }
    }
}
