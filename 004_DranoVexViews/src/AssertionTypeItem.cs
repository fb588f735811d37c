/*
 * Plain data record for an assertion type: its sequence and name.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AssertionTypeItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string AssertionType { get; set; }
    }
}
