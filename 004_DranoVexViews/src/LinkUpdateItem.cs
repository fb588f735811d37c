/*
 * Carries new Details for one existing link under a standard, keyed by an int Seq and with no
 * GUID.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class LinkUpdateItem : BaseItem
    {
        [Identifier]
        public int Seq { get; set; }
        public int StandardSeq { get; set; }
        public string Link { get; set; }
        public string Details { get; set; }

        public LinkUpdateItem() : base() { }
    }
}
