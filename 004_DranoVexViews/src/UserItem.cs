/*
 * Holds one user's firm links, keys, names, email, mobile number and last validation time.
 */
using System;

using DranoVex.Classes;

namespace DranoVex.Views
{
    public class UserItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public int UserTypeSeq { get; set; }
        public int FirmSeq { get; set; }
        public string FirmCode { get; set; }
		public string Userkey { get; set; }
        public string PermaKey { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Initials is a separate property with the View attribute; nothing here derives it from
        /// FirstName and LastName.
        /// </summary>
        [View]
        public string Initials { get; set; }
        /// <summary>
        /// LastValidation is a DateTime, so it reads DateTime.MinValue until it is set.
        /// </summary>
        public DateTime LastValidation { get; set; }
        public string Mobile { get; set; }

        public UserItem() : base() { }

    }
}
