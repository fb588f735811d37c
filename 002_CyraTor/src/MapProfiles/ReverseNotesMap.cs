/*
 * Maps NoteItem onto Note with AutoMapper, turning string ids into Guids and deriving a short
 * title, a status and enum values. The constructor's collections and current user are captured by
 * the mapping lambdas for lookups.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;
using System;
using System.Linq;

namespace CyraTor.MapProfiles
{
    internal class ReverseNotesMap
        : Profile
    {
        /// <summary>
        /// User ids use the GUID string if set, else resolve the name through MapWorker.User with
        /// the current user's id, else stay null. Type fields match Seq, strip spaces from the
        /// entry's name and parse it as the enum, defaulting to 0 for RiskType and 1 for NoteType.
        /// </summary>
        public ReverseNotesMap(
            AuditTeamCollection users,
            Guid currentUser,
            NoteTypeCollection noteTypeCollection,
            RiskTypeCollection riskTypeCollection)
        {
            // Descriptions under 100 characters become the whole title. Longer ones are cut at the
            // last space found searching back from index 100, or at 99 characters otherwise. For
            // example, 150 characters with a space at 95 give a 95-character title.
            // PartnerCompleted outranks Completed for status.
            _ = CreateMap<NoteItem, Note>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)))
                .ForMember(d => d.DateCreated, s => s.MapFrom(x => x.DateAdded))
                .ForMember(d => d.Title, s => s.MapFrom(x => x.Description.Length < 100 ? x.Description : x.Description.Substring(0, (x.Description.LastIndexOf(" ", 100) > 0 ? x.Description.LastIndexOf(" ", 100) : 99))))
                .ForMember(d => d.Detail, s => s.MapFrom(x => x.Description))
                .ForMember(d => d.Item, s => s.MapFrom(x => MapWorker.fileNameExt(x)))
                .ForMember(d => d.Status, s => s.MapFrom(x => x.PartnerCompleted ? NoteStatus.Closed : x.Completed ? NoteStatus.Addressed : NoteStatus.Open))
                .ForMember(d => d.CreatedByUserId, s => s.MapFrom(x => !string.IsNullOrEmpty(x.AddedByGUID) ? Guid.Parse(x.AddedByGUID) : !string.IsNullOrEmpty(x.AddedBy) ? Guid.Parse(MapWorker.User(x.AddedBy, users, currentUser.ToString())) : new Guid?()))
                .ForMember(d => d.AssignedToUserId, s => s.MapFrom(x => !string.IsNullOrEmpty(x.NoteToGUID) ? Guid.Parse(x.NoteToGUID) : !string.IsNullOrEmpty(x.NoteTo) ? Guid.Parse(MapWorker.User(x.NoteTo, users, currentUser.ToString())) : new Guid?()))
                .ForMember(d => d.RiskType, s => s.MapFrom(x => x.RiskType != 0 ? (riskTypeCollection.Items.Where(y => y.Seq == x.RiskType).Count() > 0 ? (Enum.IsDefined(typeof(RiskType), riskTypeCollection.Items.FirstOrDefault(y => y.Seq == x.RiskType).RiskType.Replace(" ", string.Empty)) ? Enum.Parse(typeof(RiskType), riskTypeCollection.Items.FirstOrDefault(y => y.Seq == x.RiskType).RiskType.Replace(" ", string.Empty)) : (object)0) : (object)0) : (object)0))
                .ForMember(d => d.NoteType, s => s.MapFrom(x => x.NoteType != 0 ? (noteTypeCollection.Items.Where(y => y.Seq == x.NoteType).Count() > 0 ? (Enum.IsDefined(typeof(NoteType), noteTypeCollection.Items.FirstOrDefault(y => y.Seq == x.NoteType).NoteType.Replace(" ", string.Empty)) ? Enum.Parse(typeof(NoteType), noteTypeCollection.Items.FirstOrDefault(y => y.Seq == x.NoteType).NoteType.Replace(" ", string.Empty)) : (object)1) : (object)1) : (object)1))
                .ForMember(d => d.RefersToRange, s => s.MapFrom(x => x.RefersTo.Replace("$", string.Empty)));
        }
    }
}
