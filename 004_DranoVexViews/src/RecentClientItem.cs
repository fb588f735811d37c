/*
 * Remembers one recently opened client by name, path and entry date.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    public class RecentClientItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        /// <summary>
        /// The identifier is a string named MaxSeq, not an int Seq.
        /// </summary>
        [Identifier]
        public string MaxSeq { get; set; }

        public string ClientName { get; set; }
        public string ClientPath { get; set; }
        public DateTime EntryDate { get; set; }

        public RecentClientItem() : base() { }
    }
}
