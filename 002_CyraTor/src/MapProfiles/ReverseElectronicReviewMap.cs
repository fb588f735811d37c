using AutoMapper;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;
using System;

namespace CyraTor.MapProfiles
{
    internal class ReverseElectronicReviewMap : Profile
    {
        /// <summary>
        /// users and currentUser feed MapWorker.User when a stage has a name but no GUID.
        /// </summary>
        public ReverseElectronicReviewMap(AuditTeamCollection users, Guid currentUser)
        {
            // Each stage's user prefers the stored GUID, falls back to the name and stays null when
            // both are empty; DateTime.MinValue, the cleared date, becomes null.
            CreateMap<ElectronicReviewItem, ElectronicReview>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)))
                .ForMember(d => d.DatePrepared, s => s.MapFrom(x => x.DatePrepared == DateTime.MinValue ? (DateTime?)null : x.DatePrepared))
                .ForMember(d => d.PreparedByUserId, s => s.MapFrom(x => !string.IsNullOrEmpty(x.PreparedByGUID) ? Guid.Parse(x.PreparedByGUID) : !string.IsNullOrEmpty(x.PreparedBy) ? Guid.Parse(MapWorker.User(x.PreparedBy, users, currentUser.ToString())) : new Guid?()))
                .ForMember(d => d.DateReviewed, s => s.MapFrom(x => x.DateReviewed == DateTime.MinValue ? (DateTime?)null : x.DateReviewed))
                .ForMember(d => d.ReviewedByUserId, s => s.MapFrom(x => !string.IsNullOrEmpty(x.ReviewedByGUID) ? Guid.Parse(x.ReviewedByGUID) : !string.IsNullOrEmpty(x.ReviewedBy) ? Guid.Parse(MapWorker.User(x.ReviewedBy, users, currentUser.ToString())) : new Guid?()))
                .ForMember(d => d.DatePartnerReviewed, s => s.MapFrom(x => x.DatePartnerReviewed == DateTime.MinValue ? (DateTime?)null : x.DatePartnerReviewed))
                .ForMember(d => d.PartnerReviewedByUserId, s => s.MapFrom(x => !string.IsNullOrEmpty(x.PartnerReviewedByGUID) ? Guid.Parse(x.PartnerReviewedByGUID) : !string.IsNullOrEmpty(x.PartnerReviewedBy) ? Guid.Parse(MapWorker.User(x.PartnerReviewedBy, users, currentUser.ToString())) : new Guid?()));
        }
    }
}
