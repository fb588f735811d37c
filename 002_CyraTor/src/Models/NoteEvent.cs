/*
 * One event recorded against a Note, linked to it by NoteId and Note, with an optional acting
 * user.
 */
using System;
namespace CyraTor.Models {
    public class NoteEvent {
        public Guid Id { get; set; }
        /// <summary>
        /// Nullable, so an event may carry no date.
        /// </summary>
        public DateTime? Date { get; set; }
        public string Detail { get; set; }
        public Enums.NoteEventType EventType { get; set; }
        public Guid? ActionedByUserId { get; set; }
        public Guid NoteId { get; set; }
        public Guid ClientId { get; set; }

        public virtual User ActionedByUser { get; set; }
        public virtual Note Note { get; set; }
    }
}
