using AutoMapper;
using CyraTor.Models;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    internal class SmartDocMap : Profile
    {
        public SmartDocMap(SmartDocCollection SmartDocs)
        {
            // Every mapped reference is added to SmartDocs through AddNew; the other members match
            // by name.
            CreateMap<SmartDocumentReference, SmartDocItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ConstructUsing(d => SmartDocs.Items.AddNew());
        }
    }
}
