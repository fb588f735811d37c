/*
 * Count row pairing a clerk name with an integer Amount.
 */
namespace DranoVex.Views {
    public class DelegatedItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string Clerk { get; set; }
        public int Amount { get; set; }
    }
}
