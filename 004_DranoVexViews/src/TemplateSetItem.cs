/*
 * Places one item in a named template set, with its color stored as a string, keyed by a GUID Id
 * and an int Seq.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class TemplateSetItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string TemplateSet { get; set; }
        public string SetItem { get; set; }
        public string ItemColor { get; set; }

        public TemplateSetItem() : base() { }
    }
}
