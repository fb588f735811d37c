/*
 * Tracks sign-off of one review item for a client. It holds prepared, reviewed and
 * partner-reviewed flags, plus exception, not-applicable and lock flags, a group name and a menu
 * item.
 */
using System;

namespace CyraTor.Models
{
    public class ElectronicReview
    {
        public Guid Id { get; set; }
        public string Item { get; set; }
        public bool Prepared { get; set; }
        public bool Reviewed { get; set; }
        public bool PartnerReviewed { get; set; }
        public bool Exception { get; set; }
        public bool NotApplicable { get; set; }
        public bool Locked { get; set; }
        /// <summary>
        /// Each of the three stages has a nullable date and user id, null until that stage is
        /// recorded. The three User navigations follow those ids.
        /// </summary>
        public DateTime? DatePrepared { get; set; }
        public Guid? PreparedByUserId { get; set; }
        public DateTime? DateReviewed { get; set; }
        public Guid? ReviewedByUserId { get; set; }
        public DateTime? DatePartnerReviewed { get; set; }
        public Guid? PartnerReviewedByUserId { get; set; }
        public string Group { get; set; }

        public Guid ClientId { get; set; }
        public MenuItem MenuItem { get; set; }
        public virtual User PreparedByUser { get; set; }
        public virtual User ReviewedByUser { get; set; }
        public virtual User PartnerReviewedByUser { get; set; }
    }
}
