/*
 * Describes one selectable standard with its description, source and path, keyed by an int Seq and
 * with no GUID.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class StandardSeqItem : BaseItem
    {
        [Identifier]
        public int Seq { get; set; }
        [View]
        public bool Selected { get; set; }
        public string Standard { get; set; }
        public string Description { get; set; }
        public string Source { get; set; }
        [View]
        public string Path { get; set; }

        public StandardSeqItem() : base() { }
    }
}
