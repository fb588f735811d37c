/*
 * Maps model disclosure types to view items, writing the Guid Id as text and Name into
 * DisclosureType.
 */
using CyraTor.Models;
using DranoVex.Views;
using AutoMapper;

namespace CyraTor.MapProfiles
{
    internal class DisclosureTypeMap : Profile
    {
        public DisclosureTypeMap(DisclosureTypeCollection DisclosureTypes)
        {
            // Destination items are obtained from DisclosureTypes.Items.AddNew() instead of a
            // plain constructor, so each mapping goes through the supplied collection.
            CreateMap<CyraTor.Models.DisclosureType, DranoVex.Views.DisclosureTypeItem>().ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.DisclosureType, s => s.MapFrom(x => x.Name)).ConstructUsing(d => DisclosureTypes.Items.AddNew());
        }
    }
}
