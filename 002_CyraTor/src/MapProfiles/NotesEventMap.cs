/*
 * Defines an AutoMapper profile that turns NoteEvent records into NoteEventItem view items,
 * converting Guid ids to strings and inferring the event kind from the detail text.
 */
using AutoMapper;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    class NotesEventMap : Profile
    {
        public NotesEventMap(NoteEventCollection Notes)
        {
            CreateMap<NoteEvent, NoteEventItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.Details, s => s.MapFrom(x => x.Detail))
                .ForMember(d => d.EventType, s => s.MapFrom(x => x.Detail.Contains("changed Status to Addressed") ? "Addressed" : x.Detail.Contains("changed Status to Closed") ? "Closed" : x.Detail.Contains("Created by") ? "Open" : "Comment"))
                .ForMember(d => d.NoteId, s => s.MapFrom(x => x.NoteId.ToString()))
                .ForMember(d => d.By, s => s.MapFrom(x => x.ActionedByUserId.HasValue ? x.ActionedByUserId.ToString() : string.Empty))
                .ForMember(d => d.DateTime, s => s.MapFrom(x => x.Date ?? System.DateTime.MinValue))
                .ConstructUsing(d => Notes.Items.AddNew());
        }
    }
}
