/*
 * Describes one link to insert under a standard. It carries details, disclosure text, type and
 * category, plus up to six lead entries, each with its own debit and credit flag.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    public class LinkInsertItem : BaseItem
    {
        [Identifier]
        public int Seq { get; set; }
        public int StandardSeq { get; set; }
        public string Link { get; set; }
        public string Details { get; set; }
        public string DisclosureDescription { get; set; }
        public string Type { get; set; }
        public string CategorySeq { get; set; }
        /// <summary>
        /// The six lead slots are fixed numbered properties, not a list, so a seventh slot needs
        /// new members. Debit and Credit are separate bools, and nothing here stops both from being
        /// true or both false.
        /// </summary>
        public string Lead1 { get; set; }
        public bool Debit1 { get; set; }
        public bool Credit1 { get; set; }
        public string Lead2 { get; set; }
        public bool Debit2 { get; set; }
        public bool Credit2 { get; set; }
        public string Lead3 { get; set; }
        public bool Debit3 { get; set; }
        public bool Credit3 { get; set; }
        public string Lead4 { get; set; }
        public bool Debit4 { get; set; }
        public bool Credit4 { get; set; }
        public string Lead5 { get; set; }
        public bool Debit5 { get; set; }
        public bool Credit5 { get; set; }
        public string Lead6 { get; set; }
        public bool Debit6 { get; set; }
        public bool Credit6 { get; set; }

        public LinkInsertItem() : base() { }
    }
}
