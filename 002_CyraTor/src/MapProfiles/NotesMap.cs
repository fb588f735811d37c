/*
 * An AutoMapper profile that turns Note models into NoteItem view objects. Note and risk types are
 * resolved by name against the collections passed to the constructor. The completion date and the
 * three response texts are read back out of each note's event log. Destination objects come from
 * Notes.Items.AddNew() rather than a plain constructor. The map expressions run at mapping time,
 * so they see each collection as it is then.
 */
using AutoMapper;
using System;
using System.Linq;
using CyraTor.Enums;
using DranoVex.Views;
using CyraTor.Models;

namespace CyraTor.MapProfiles
{
    /// <summary>
    /// The mappings capture constructor arguments in closures, so this profile has to be added to
    /// the configuration as a built instance: AddProfile&lt;T&gt;() needs a parameterless
    /// constructor, and this class has none.
    /// </summary>
    class NotesMap : Profile
    {
        /// <summary>
        /// noteTypeCollection must hold at least one item, because an unmatched note type falls
        /// back to Items[0]. An unmatched risk type instead gets Seq 0 and an empty Id.
        /// </summary>
        public NotesMap(NoteCollection Notes, NoteTypeCollection noteTypeCollection, RiskTypeCollection riskTypeCollection)
        {
            // A type matches when the collection entry's name, with spaces removed, equals the
            // enum member's name, ignoring case. For example, an entry "Open Issue" would match a
            // member named OpenIssue, while Not_Specified always takes the fallback. Completed is
            // true for Addressed or Closed, but PartnerCompleted only for Closed. GUID keeps the
            // first 8 characters of the Id string. FileName and FilePath both copy Item.
            // DateCompleted is the date of the last event, in NoteEvents order, whose Detail
            // mentions a change to Addressed or Closed, or default(DateTime) if there is none.
            // CompletedNote, AuditResponse and ManagementResponse each take the last event
            // containing their prefix and remove that prefix. Delegation is always false.
            CreateMap<Note, NoteItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.Description, s => s.MapFrom(x => x.Detail))
                .ForMember(d => d.Completed, s => s.MapFrom(x => x.Status == CyraTor.Enums.NoteStatus.Addressed || x.Status == CyraTor.Enums.NoteStatus.Closed ? true : false))
                .ForMember(d => d.FileName, s => s.MapFrom(x => x.Item))
                .ForMember(d => d.FilePath, s => s.MapFrom(x => x.Item))
                .ForMember(d => d.GUID, s => s.MapFrom(x => x.Id.ToString().Substring(0, 8)))
                .ForMember(d => d.NoteType, s => s.MapFrom(x => x.NoteType != NoteType.Not_Specified && noteTypeCollection.Items.Where(I => I.NoteType.Replace(" ",string.Empty).Equals(x.NoteType.ToString(), StringComparison.CurrentCultureIgnoreCase)).Count() > 0 ? noteTypeCollection.Items.Where(I => I.NoteType.Replace(" ", string.Empty).Equals(x.NoteType.ToString(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault().Seq : noteTypeCollection.Items[0].Seq))
                .ForMember(d => d.RiskType, s => s.MapFrom(x => x.RiskType != RiskType.Not_Specified && riskTypeCollection.Items.Where(I => I.RiskType.Replace(" ", string.Empty).Equals(x.RiskType.ToString(), StringComparison.CurrentCultureIgnoreCase)).Count() > 0 ? riskTypeCollection.Items.Where(I => I.RiskType.Replace(" ", string.Empty).Equals(x.RiskType.ToString(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault().Seq : 0))
                .ForMember(d => d.NoteTypeId, s => s.MapFrom(x => x.NoteType != NoteType.Not_Specified && noteTypeCollection.Items.Where(I => I.NoteType.Replace(" ", string.Empty).Equals(x.NoteType.ToString(), StringComparison.CurrentCultureIgnoreCase)).Count() > 0 ? noteTypeCollection.Items.Where(I => I.NoteType.Replace(" ", string.Empty).Equals(x.NoteType.ToString(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault().Id : noteTypeCollection.Items[0].Id))
                .ForMember(d => d.RiskTypeId, s => s.MapFrom(x => x.RiskType != RiskType.Not_Specified && riskTypeCollection.Items.Where(I => I.RiskType.Replace(" ", string.Empty).Equals(x.RiskType.ToString(), StringComparison.CurrentCultureIgnoreCase)).Count() > 0 ? riskTypeCollection.Items.Where(I => I.RiskType.Replace(" ", string.Empty).Equals(x.RiskType.ToString(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault().Id : string.Empty))
                .ForMember(d => d.RefersTo, s => s.MapFrom(x => !string.IsNullOrEmpty(x.RefersToRange) ? x.RefersToRange : string.Empty))
                .ForMember(d => d.NoteTo, s => s.MapFrom(x => x.AssignedToUser != null ? x.AssignedToUser.Initials : string.Empty))
                .ForMember(d => d.NoteToGUID, s => s.MapFrom(x => x.AssignedToUser != null ? x.AssignedToUser.Id.ToString() : string.Empty))
                .ForMember(d => d.AddedBy, s => s.MapFrom(x => x.CreatedByUser != null ? x.CreatedByUser.Initials : string.Empty))
                .ForMember(d => d.AddedByGUID, s => s.MapFrom(x => x.CreatedByUser != null ? x.CreatedByUser.Id.ToString() : string.Empty))
                .ForMember(d => d.DateAdded, s => s.MapFrom(x => x.DateCreated))
                .ForMember(d => d.Delegation, s => s.MapFrom(x => false))
                .ForMember(d => d.PartnerCompleted, s => s.MapFrom(x => x.Status == NoteStatus.Closed ? true : false))
                .ForMember(d => d.DateCompleted, s => s.MapFrom(x => x.NoteEvents.Count(m => m.Detail.Contains("changed Status to Addressed") || m.Detail.Contains("changed Status to Closed")) > 0 ? x.NoteEvents.Where(m => m.Detail.Contains("changed Status to Addressed") || m.Detail.Contains("changed Status to Closed")).LastOrDefault().Date : new DateTime()))
                .ForMember(d => d.CompletedNote, s => s.MapFrom(x => x.NoteEvents.Where(m => m.Detail.Contains("Completed Note: ")).Count() > 0 ? x.NoteEvents.Where(m => m.Detail.Contains("Completed Note: ")).LastOrDefault().Detail.Replace("Completed Note: ", string.Empty) : string.Empty))
                .ForMember(d => d.AuditResponse, s => s.MapFrom(x => x.NoteEvents.Where(m => m.Detail.Contains("Audit Response: ")).Count() > 0 ? x.NoteEvents.Where(m => m.Detail.Contains("Audit Response: ")).LastOrDefault().Detail.Replace("Audit Response: ", string.Empty) : string.Empty))
                .ForMember(d => d.ManagementResponse, s => s.MapFrom(x => x.NoteEvents.Where(m => m.Detail.Contains("Management Response: ")).Count() > 0 ? x.NoteEvents.Where(m => m.Detail.Contains("Management Response: ")).LastOrDefault().Detail.Replace("Management Response: ", string.Empty) : string.Empty))
                .ConstructUsing(d => Notes.Items.AddNew());
        }
    }
}
