/*
 * Tracks one item through three sign-off stages: prepared, reviewed and partner reviewed. Each
 * stage has a flag, date, name, note and related person GUID. The record also carries lock, hide,
 * exception and not-applicable flags and an optional file path. Notes are attached as a child
 * collection, and a one-entry text list is kept alongside for display.
 */
using DranoVex.Classes;
using System;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ElectronicReviewItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        /// <summary>
        /// Each of the three Relationship GUIDs pairs with the name string of the same stage
        /// further down; nothing here keeps the GUID and the name in step.
        /// </summary>
        [Relationship]
        public string PreparedByGUID { get; set; }
        [Relationship]
        public string ReviewedByGUID { get; set; }
        [Relationship]
        public string PartnerReviewedByGUID { get; set; }

        [View]
        public string FileType { get; set; }
        public string Item { get; set; }
        public bool Prepared { get; set; }
        public bool Reviewed { get; set; }
        public bool PartnerReviewed { get; set; }
        public bool Exception { get; set; }
        public bool NotApplicable { get; set; }
        public bool Locked { get; set; }
        [View]
        public bool GroupLocked { get; set; }

        public string Menu { get; set; }
        [View]
        public string NoteCount { get; set; }
        /// <summary>
        /// The stage dates are DateTime values, so a stage that was never signed off still reads
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime DatePrepared { get; set; }
        public string PreparedBy { get; set; }
        public string PreparedNote { get; set; }
        public DateTime DateReviewed { get; set; }
        public string ReviewedBy { get; set; }
        public string ReviewedNote { get; set; }
        public DateTime DatePartnerReviewed { get; set; }
        public string PartnerReviewedBy { get; set; }
        public string PartnerReviewedNote { get; set; }
        public bool File { get; set; }
        public string FilePath { get; set; }
        public bool JalraVia { get; set; }
        public string Group { get; set; }
        [View]
        public bool Hidden { get; set; }
        [View]
        public string MenuGroup { get; set; }
        public bool Delegation { get; set; }
        public string GUID { get; set; }
        [View]
        public bool Persisted { get; set; }

        [View]
        public BindingList<string> NotesEditor { get; set; }

        [Children]
        public NoteCollection Notes { get; set; }

        public ElectronicReviewItem() : base() {
            // NotesEditor always starts with one prompt entry and Notes starts empty, so neither
            // is null after construction unless a caller sets it so.
            NotesEditor = new BindingList<string> { "Click HERE to Edit Notes" } ;
            Notes = new NoteCollection();
        }
    }
}
