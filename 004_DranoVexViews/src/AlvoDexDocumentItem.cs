/*
 * Holds one document request: who made it, their email, when it was requested, the document name,
 * priority and status, and the content as two byte arrays, InitialDocument and FinalDocument.
 */
using DranoVex.Classes;
using System;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class AlvoDexDocumentItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        [View]
        public string Description { get; set; }

        /// <summary>
        /// DocumentId is an int kept apart from both the GUID Id and Seq.
        /// </summary>
        public int DocumentId { get; set; }
        public string CreatedBy { get; set; }
        public string Email { get; set; }
        public DateTime DateRequested { get; set; }
        public string DocumentName { get; set; }
        public string Priority { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Both byte arrays are null until a caller assigns them.
        /// </summary>
        public byte[] InitialDocument { get; set; }
        public byte[] FinalDocument { get; set; }

        public AlvoDexDocumentItem() : base() { }
    }
}
