using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// AuditTeam information
    /// </summary>
    public class AuditTeamItem : BaseItem
    {
        #region Public Properties
        #region Guids

        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string Id { get; set; }
        #endregion Guids

        #region Other
        /// <summary>
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public int Seq { get; set; }

        /// <summary>
        /// Gets or sets Value for ClerkInitials
        /// </summary>
        public string ClerkInitials { get; set; }

        /// <summary>
        /// Gets or sets Value for Clerk
        /// </summary>
        public string Clerk { get; set; }

        /// <summary>
        /// Gets or sets Value for Position
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// Gets or sets Value for Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets Value for NotifyElectronicReviewPrepared
        /// </summary>
        public bool NotifyElectronicReviewPrepared { get; set; }

        /// <summary>
        /// Gets or sets Value for NotifyElectronicReviewReviewed
        /// </summary>
        public bool NotifyElectronicReviewReviewed { get; set; }

        /// <summary>
        /// Gets or sets Value for NotifyElectronicReviewPartnerReviewed
        /// </summary>
        public bool NotifyElectronicReviewPartnerReviewed { get; set; }

        /// <summary>
        /// Gets or sets Value for NotifyNoteAssignTo
        /// </summary>
        public bool NotifyNoteAssignTo { get; set; }

        /// <summary>
        /// Gets or sets Value for NotifyNoteAddressed
        /// </summary>
        public bool NotifyNoteAddressed { get; set; }

        /// <summary>
        /// Gets or sets Value for NotifyNoteAccepted
        /// </summary>
        public bool NotifyNoteAccepted { get; set; }

        /// <summary>
        /// Gets or sets Value for NotifyNoteComment
        /// </summary>
        public bool NotifyNoteComment { get; set; }

        #endregion Other
        #endregion

    }
}
