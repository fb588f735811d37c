/*
 * Plain data record for an assertion: its sequence, the sequence of its assertion type, and the
 * assertion text.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AssertionItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int AssertionTypeSeq { get; set; }

        public string Assertion { get; set; }
    }
}
