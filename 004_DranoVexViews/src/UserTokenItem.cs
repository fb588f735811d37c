/*
 * Pairs a numeric User_ID with a Token string.
 */
namespace DranoVex.Views {
    public class UserTokenItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int User_ID { get; set; }
        public string Token { get; set; }
        public UserTokenItem() { }
    }
}
