/*
 * Ties one key of a given type, together with a session id, to a user by UserSeq.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class UserKeyItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public int UserSeq { get; set; }

		public string UserKeyType { get; set; }
		public string UserKey { get; set; }
        public string SessionId { get; set; }
        public UserKeyItem() : base() { }
    }
}
