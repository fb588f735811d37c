using AutoMapper;
using CyraTor.Models;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    /// <summary>
    /// Maps cloud XBRL tags, or their mappings, into rows created in the given collection; the
    /// reverse of ReverseXBRLTag and ReverseXBRLMap.
    /// </summary>
    public class XBRLMap : Profile
    {
        public XBRLMap(XBRLTagCollection Tags)
        {
            // Type, PeriodType and OmissionType become their enum names; the rest match by name.
            CreateMap<XbrlTag, XBRLTagItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ConstructUsing(d => Tags.Items.AddNew());
        }

        public XBRLMap(XBRLMappingCollection Mappings)
        {
            // A prior-year mapping gets TaxYear 1, a current one 0.
            CreateMap<XbrlMapping, XBRLMappingItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.StartRowGUID, s => s.MapFrom(x => x.StartRow))
                .ForMember(d => d.EndRowGUID, s => s.MapFrom(x => x.EndRow))
                .ForMember(d => d.StartColumnIndex, s => s.MapFrom(x => x.StartColumn))
                .ForMember(d => d.EndColumnIndex, s => s.MapFrom(x => x.EndColumn))
                .ForMember(d => d.TaxYear, s => s.MapFrom(x => x.Prior ? 1 : 0))
                .ForMember(d => d.XbrlTagId, s => s.MapFrom(x => x.XbrlTagId.ToString()))
                .ConstructUsing(d => Mappings.Items.AddNew());
        }
    }
}
