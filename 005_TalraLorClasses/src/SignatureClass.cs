/*
 * Describes a signature as signer details (name, email, mobile, selection flags) and a placement
 * (page and x, y coordinates).
 */
namespace TalraLor.Classes {
    public class SignatureClass {
        public bool Selectable { get; set; }
        public bool Selected { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public int Page { get; set; }
        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>
        /// Sets only the email and placement; Name and Mobile stay null and both flags stay false.
        /// </summary>
        public SignatureClass(string email, int page, double x, double y) {
            this.Email = email;
            this.Page = page;
            this.X = x;
            this.Y = y;
        }

        /// <summary>
        /// Sets only the signer details; Page, X and Y stay at 0.
        /// </summary>
        public SignatureClass(bool selectable, bool selected, string name, string email, string mobile) {
            this.Selectable = selectable;
            this.Selected = selected;
            this.Name = name;
            this.Email = email;
            this.Mobile = mobile;
        }

        /// <summary>
        /// Sets every field, combining the two shorter constructors.
        /// </summary>
        public SignatureClass(bool selectable, bool selected, string name, string email, string mobile, int page, double x, double y) {
            this.Selectable = selectable;
            this.Selected = selected;
            this.Name = name;
            this.Email = email;
            this.Mobile = mobile;
            this.Page = page;
            this.X = x;
            this.Y = y;
        }
    }
}
