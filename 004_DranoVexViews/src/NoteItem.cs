/*
 * Data row for a note that also carries risk-assessment fields, keyed by a GUID-tagged Id and a
 * Seq identifier, with linked records referenced through relationship-tagged ID strings. Its child
 * events live in a BindingList created by the constructor, so a freshly built note starts with an
 * empty, non-null list.
 */
using DranoVex.Classes;
using System;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class NoteItem : BaseItem
    {
        [GUID]
        public string   Id { get; set; }
        [Relationship]
        public string   NoteTypeId { get; set; }
        [Relationship]
        public string   RiskTypeId { get; set; }
        [Identifier]
        public int      Seq { get; set; }
        /// <summary>
        /// Each relationship ID sits beside a plain field further down (NoteTo, AddedBy,
        /// CompletedBy, NoteType), and the class does not keep the pairs consistent.
        /// </summary>
        [Relationship]
        public string   NoteToGUID { get; set; }
        [Relationship]
        public string   AddedByGUID { get; set; }
        [Relationship]
        public string   CompletedByGUID { get; set; }

        public DateTime DateAdded { get; set; }
        public string   Description { get; set; }
        public bool     Completed { get; set; }
        /// <summary>
        /// DateCompleted defaults to DateTime.MinValue, and no code here sets or clears it when
        /// Completed changes.
        /// </summary>
        public DateTime DateCompleted { get; set; }
        public string   AddedBy { get; set; }
        public int      NoteType { get; set; }
        public string   Menu { get; set; }
        public string   FileName { get; set; }
        public string   FilePath { get; set; }
        public string   RefersTo { get; set; }
        public string   CompletedBy { get; set; }
        public string   Group { get; set; }

        public int      RiskType { get; set; }
        public string   RiskIdentified { get; set; }
        public bool     Assets { get; set; }
        public bool     Liabilities { get; set; }
        public bool     Income { get; set; }
        public int      Likelihood { get; set; }
        public int      Impact { get; set; }
        /// <summary>
        /// Score is stored as given and is not computed from Likelihood and Impact in this class,
        /// so changing either of them leaves Score as it was.
        /// </summary>
        public int      Score { get; set; }
        public string   SigRisk { get; set; }
        public string   ManagementResponse { get; set; }
        public string   AuditResponse { get; set; }

        public string   AssetsDescription { get; set; }
        public string   LiabilitiesDescription { get; set; }
        public string   IncomeDescription { get; set; }
        public string   ManagementResponseRef { get; set; }
        public string   AuditResponseRef { get; set; }
        public string   CompletedNote { get; set; }
        public string   NoteTo { get; set; }
        public bool     Delegation { get; set; }
        public string   GUID { get; set; }
        public bool     PartnerCompleted { get; set; }

        [Children]
        public BindingList<NoteEventItem> Events { get; set; }

        [View]
        public int      PreparedSeq { get; set; }
        [View]
        public bool     Orphan { get; set; }
        [View]
        public string   Status { get; set; }

        public NoteItem()
        {
            Events = new BindingList<NoteEventItem>();
        }
    }
}
