/*
 * Stores one named company setting and its value as text, alongside a sequence number.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class CompanySettingItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string Setting { get; set; }

        public string Value { get; set; }
    }
}
