/*
 * Names one sheet to replace under a standard, with a version string, keyed by an int Seq and with
 * no GUID.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    public class SheetReplaceItem : BaseItem
    {
        [Identifier]
        public int Seq { get; set; }
        public int StandardSeq { get; set; }
        public string Version { get; set; }
        public string Sheet { get; set; }

        public SheetReplaceItem() : base() { }
    }
}
