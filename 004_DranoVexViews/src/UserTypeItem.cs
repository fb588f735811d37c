/*
 * User type row with a sequence, a numeric UserType_ID and its name.
 */
namespace DranoVex.Views {
    public class UserTypeItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public int UserType_ID { get; set; }
        public string UserType { get; set; }
    }
}
