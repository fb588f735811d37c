/*
 * Names one link to delete under a standard, given by StandardSeq; the item has an int identifier
 * but no GUID.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class LinkDeleteItem : BaseItem
    {
        [Identifier]
        public int Seq { get; set; }
        public int StandardSeq { get; set; }
        public string Link { get; set; }

        public LinkDeleteItem() : base() { }
    }
}
