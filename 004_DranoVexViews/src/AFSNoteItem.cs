/*
 * Plain data record for a note: its sequence, a description, the sequence of a linked trigger, a
 * worksheet name, a row GUID string and an overridden flag.
 */
using System;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AFSNoteItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string Description { get; set; }

        public Int32 AFSTriggerSeq { get; set; }

        public string Worksheet { get; set; }

        public string RowGUID { get; set; }

        public bool Overridden { get; set; }
    }
}
