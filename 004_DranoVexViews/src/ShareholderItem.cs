/*
 * Holds one shareholder's name, holding, nationality, gender, email and mobile number.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ShareholderItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string Description { get; set; }
        public string Holding { get; set; }
        public string Nationality { get; set; }
        public string Gender { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }

        public ShareholderItem() : base() { }
        /// <summary>
        /// The parameters come in a different order from the properties: Name goes to Description,
        /// Stake goes to Holding, and id comes last. Seq is never set here, so it stays zero until
        /// assigned.
        /// </summary>
        public ShareholderItem(string Name, string gender, string Stake, string nationality, string email, string mobile, string id) : base()
        {
            this.Id = id;
            this.Description = Name;
            this.Holding = Stake;
            this.Nationality = nationality;
            this.Gender = gender;
            this.Email = email;
            this.Mobile = mobile;
        }
    }
}
