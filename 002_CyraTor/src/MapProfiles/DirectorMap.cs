/*
 * Maps EntityRole records into DirectorItem views. Each mapped item is created by adding a new
 * entry to the supplied DirectorCollection, so every mapping also adds a row to that collection.
 */
using AutoMapper;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    internal class DirectorMap : Profile
    {
        public DirectorMap(DirectorCollection Directors)
        {
            // Id is stored as its string form, Name becomes Description, Gender is passed through
            // MapWorker.Description, and null appointment or resignation dates stay null.
            CreateMap<EntityRole, DirectorItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.Description, s => s.MapFrom(x => x.Name))
                .ForMember(d => d.Gender, s => s.MapFrom(x => MapWorker.Description(x.Gender)))
                .ForMember(d => d.DateAppointed, s => s.MapFrom(x => x.AppointmentDate == null ? null : x.AppointmentDate))
                .ForMember(d => d.DateResigned, s => s.MapFrom(x => x.ResignationDate == null ? null : x.ResignationDate))
                .ConstructUsing(d => Directors.Items.AddNew());
        }
    }
}
