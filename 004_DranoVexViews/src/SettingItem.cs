/*
 * Stores one named setting and its value, both as strings, keyed by a GUID Id and an int Seq.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class SettingItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string Setting { get; set; }
        public string Value { get; set; }

        public SettingItem() : base() { }
    }
}
