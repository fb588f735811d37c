/*
 * Data holder for a note on a client, with its type, risk, status, title, detail and the range it
 * refers to. It also holds the related NoteEvent records.
 */
using CyraTor.Enums;
using System;
using System.Collections.Generic;

namespace CyraTor.Models {
    public class Note {
        public Guid Id { get; set; }
        public NoteType NoteType { get; set; }
        public RiskType RiskType { get; set; }
        public DateTime DateCreated { get; set; }
        public string Title { get; set; }
        public string Detail { get; set; }
        /// <summary>
        /// Both user ids are nullable, so a note can lack a creator or an assignee. The User
        /// properties at the end pair with these ids.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? AssignedToUserId { get; set; }
        public NoteStatus Status { get; set; }
        public string Item { get; set; }
        public string RefersToRange { get; set; }
        public Guid ClientId { get; set; }
        public ICollection<NoteEvent> NoteEvents { get; set; }
        public virtual User CreatedByUser { get; set; }
        public virtual User AssignedToUser { get; set; }
    }
}
