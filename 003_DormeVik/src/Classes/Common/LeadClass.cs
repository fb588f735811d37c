/*
 * Holds a link number as a string with two separate flags, Debit and Credit; nothing stops both
 * being true or both false.
 */
namespace DormeVik.Classes.Common
{
    public class LeadClass
    {
        public LeadClass(string linkNumber, bool debit, bool credit)
        {
            this.LinkNumber = linkNumber;
            this.Debit = debit;
            this.Credit = credit;
        }

        public string LinkNumber { get; set; }
        public bool Debit { get; set; }
        public bool Credit { get; set; }
    }
}
