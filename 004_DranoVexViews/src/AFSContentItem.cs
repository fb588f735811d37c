/*
 * Holds one content row that links a worksheet range, given as a from-row GUID with start and end
 * columns, to a to-row GUID with its own start and end columns. It is keyed by a GUID Id and an
 * int Seq.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class AFSContentItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string Description { get; set; }
        public string Worksheet { get; set; }
        public string FromRowGUID { get; set; }
        public string FromStartColumn { get; set; }
        public string FromEndColumn { get; set; }
        public string ToRowGUID { get; set; }
        public string ToStartColumn { get; set; }
        public string ToEndColumn { get; set; }

        public AFSContentItem() : base() { }
    }
}
