/*
 * Stores a password string for a user by UserSeq, with its activation date held as a string rather
 * than a DateTime.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class UserPasswordItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }

        public int UserSeq { get; set; }
        public string Password { get; set; }
        public string DateActivated { get; set; }

        public UserPasswordItem() : base() { }
    }
}
