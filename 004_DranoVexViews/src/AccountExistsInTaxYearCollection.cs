using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of account exists in tax year rows; the constructor starts it empty, never null.
    /// </summary>
    public class AccountExistsInTaxYearCollection : BaseCollection<AccountExistsInTaxYearItem>
    {
        public override BindingList<AccountExistsInTaxYearItem> Items
        {
            get;
            set;
        }

        public AccountExistsInTaxYearCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<AccountExistsInTaxYearItem>();
        }
    }
}
