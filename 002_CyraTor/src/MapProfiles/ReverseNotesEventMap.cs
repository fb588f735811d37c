/*
 * Defines the reverse AutoMapper profile, rebuilding NoteEvent records from NoteEventItem views,
 * with currentUser captured for resolving who actioned each event.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;
using System;

namespace CyraTor.MapProfiles
{
    class ReverseNotesEventMap : Profile
    {
        public ReverseNotesEventMap(Guid currentUser)
        {
            CreateMap<NoteEventItem, NoteEvent>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)))
                .ForMember(d => d.Detail, s => s.MapFrom(x => string.IsNullOrWhiteSpace(x.Details) ? x.By + " changed Status to " + x.EventType : x.Details))
                .ForMember(d => d.Date, s => s.MapFrom(x => x.DateTime))
                .ForMember(d => d.EventType, s => s.MapFrom(x => string.IsNullOrWhiteSpace(x.Details) ? NoteEventType.UserAction : NoteEventType.UserResponse))
                .ForMember(d => d.NoteId, s => s.MapFrom(x => x.NoteId.ToString()))
                .ForMember(d => d.ActionedByUserId, s => s.MapFrom(x => MapWorker.NoteUser(x.ByGuid, currentUser)));
        }
    }
}
