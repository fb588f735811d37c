/*
 * Turns cloud electronic review records into local review rows, building each row inside a given
 * collection rather than as a standalone object. Ids become strings. ReverseElectronicReviewMap
 * maps the rows back, so the empty strings and DateTime.MinValue written here are what it reads as
 * unset.
 */
using AutoMapper;
using CyraTor.Models;
using DranoVex.Views;
using System;

namespace CyraTor.MapProfiles
{
    /// <summary>
    /// Worked case: a record with no reviewer and no review date gives ReviewedBy "",
    /// ReviewedByGUID "" and DateReviewed MinValue. The reverse map turns these back into a null
    /// user and a null date.
    /// </summary>
    internal class ElectronicReviewMap : Profile
    {
        /// <summary>
        /// The ConstructUsing lambda captures this collection. Every mapping done through a
        /// configuration built from this profile instance therefore adds rows to it.
        /// </summary>
        public ElectronicReviewMap(ElectronicReviewCollection ElectronicReviews)
        {
            // Each sign-off stage gives its user's Guid and initials, or empty strings, and its
            // date, or DateTime.MinValue while unset. Menu is the menu item's title. Every mapped
            // record is added to ElectronicReviews through AddNew.
            CreateMap<ElectronicReview, ElectronicReviewItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.Menu, s => s.MapFrom(x => x.MenuItem.Title))
                .ForMember(d => d.DatePrepared, s => s.MapFrom(x => x.DatePrepared ?? DateTime.MinValue))
                .ForMember(d => d.PreparedByGUID, s => s.MapFrom(x => x.PreparedByUserId.HasValue ? x.PreparedByUserId.ToString() : string.Empty))
                .ForMember(d => d.PreparedBy, s => s.MapFrom(x => x.PreparedByUser != null ? x.PreparedByUser.Initials : string.Empty))
                .ForMember(d => d.DateReviewed, s => s.MapFrom(x => x.DateReviewed ?? DateTime.MinValue))
                .ForMember(d => d.ReviewedByGUID, s => s.MapFrom(x => x.ReviewedByUserId.HasValue ? x.ReviewedByUserId.ToString() : string.Empty))
                .ForMember(d => d.ReviewedBy, s => s.MapFrom(x => x.ReviewedByUser != null ? x.ReviewedByUser.Initials : string.Empty))
                .ForMember(d => d.DatePartnerReviewed, s => s.MapFrom(x => x.DatePartnerReviewed ?? DateTime.MinValue))
                .ForMember(d => d.PartnerReviewedByGUID, s => s.MapFrom(x => x.PartnerReviewedByUserId.HasValue ? x.PartnerReviewedByUserId.ToString() : string.Empty))
                .ForMember(d => d.PartnerReviewedBy, s => s.MapFrom(x => x.PartnerReviewedByUser != null ? x.PartnerReviewedByUser.Initials : string.Empty))
                .ConstructUsing(d => ElectronicReviews.Items.AddNew());
        }
    }
}
