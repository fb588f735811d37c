/*
 * Logs one event on a note: when it happened, who did it, its event type and its details.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    public class NoteEventItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        [Relationship]
        public string NoteId { get; set; }

        /// <summary>
        /// NoteSeq is kept alongside the NoteId GUID; nothing here checks that both point to the
        /// same note.
        /// </summary>
        public int NoteSeq { get; set; }
        public DateTime DateTime { get; set; }
        public string By { get; set; }

        [View]
        public string ByGuid { get; set; }
        public string EventType { get; set; }
        public string Details { get; set; }

        public NoteEventItem() : base() { }
    }
}
