/*
 * Stores one named range's value as a string, keyed by a GUID Id and an int Seq.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class NamedRangeItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string NamedRange { get; set; }
        public string Value { get; set; }

        public NamedRangeItem() : base() { }
    }
}
