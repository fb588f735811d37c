/*
 * Owner row with a key, a name, a Visible flag and AllProperties held as a single byte.
 */
namespace DranoVex.Views {
    public class OwnerItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string OwnerKey { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public byte AllProperties { get; set; }
    }
}
