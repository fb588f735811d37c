/*
 * Registers an AutoMapper profile that turns an XBRLTagItem into an XbrlTag. Label, prefix, tag
 * and the abstract and compulsory flags are copied as they are, while the omission type, period
 * type and type arrive as text and become enum values. Each of those texts has its spaces removed
 * and is then matched against the enum names without regard to case, with a fallback when no name
 * matches.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Extensions;
using CyraTor.Models;
using DranoVex.Views;
using System;
using System.Linq;

namespace CyraTor.MapProfiles
{
    public class ReverseXBRLTag : Profile
    {
        public ReverseXBRLTag()
        {
            // Unmatched omission types become XbrlOmissionType.None, and unmatched period types
            // and types become null. Type also gets its first letter uppercased and "ItemType"
            // removed, so "monetaryItemType" becomes "Monetary", which is checked with
            // Enum.IsDefined before conversion.
            CreateMap<XBRLTagItem, XbrlTag>()
                .ForMember(d => d.Abstract, s => s.MapFrom(x => x.Abstract))
                .ForMember(d => d.Compulsory, s => s.MapFrom(x => x.Compulsory))
                .ForMember(d => d.Label, s => s.MapFrom(x => x.Label))
                .ForMember(d => d.OmissionType, s => s.MapFrom(x => Enum.GetNames(typeof(XbrlOmissionType)).Any(y => y.Equals(x.OmissionType.Replace(" ",string.Empty), StringComparison.OrdinalIgnoreCase)) ? (object)Enum.Parse(typeof(XbrlOmissionType), x.OmissionType.Replace(" ", string.Empty), true) : XbrlOmissionType.None))
                .ForMember(d => d.PeriodType, s => s.MapFrom(x => Enum.GetNames(typeof(XbrlPeriodType)).Any(y => y.Equals(x.PeriodType.Replace(" ", string.Empty), StringComparison.OrdinalIgnoreCase)) ? (object)Enum.Parse(typeof(XbrlPeriodType),x.PeriodType.Replace(" ",string.Empty), true) : null))
                .ForMember(d => d.Prefix, s => s.MapFrom(x=>x.Prefix))
                .ForMember(d => d.Tag, s => s.MapFrom(x=>x.Tag))
                .ForMember(d => d.Type, s => s.MapFrom(x => Enum.IsDefined(typeof(XbrlTagType), char.ToUpperInvariant(x.Type[0]) + x.Type.Substring(1).Replace(" ",string.Empty).Replace("ItemType",string.Empty)) ? (char.ToUpperInvariant(x.Type[0]) + x.Type.Substring(1).Replace(" ", string.Empty).Replace("ItemType", string.Empty)).ToEnum<XbrlTagType>(): (object)null));
        }
    }
}
