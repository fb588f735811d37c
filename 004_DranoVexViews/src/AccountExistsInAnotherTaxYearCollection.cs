using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of account exists in another tax year rows; the constructor starts it empty, never null.
    /// </summary>
    public class AccountExistsInAnotherTaxYearCollection : BaseCollection<AccountExistsInAnotherTaxYearItem>
    {
        public override BindingList<AccountExistsInAnotherTaxYearItem> Items
        {
            get;
            set;
        }

        public AccountExistsInAnotherTaxYearCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<AccountExistsInAnotherTaxYearItem>();
        }
    }
}
