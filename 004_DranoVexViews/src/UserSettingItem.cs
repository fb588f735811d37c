/*
 * Stores one named setting and value for a user within a firm; unlike SettingItem, it has no
 * Identifier property.
 */
using DranoVex.Views;

using DranoVex.Classes;

namespace DranoVex.Views
{
    public class UserSettingItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        public int FirmSeq { get; set; }
        public int UserSeq { get; set; }
        public string Setting { get; set; }
        public string Value { get; set; }

        public UserSettingItem() : base() { }
    }
}
