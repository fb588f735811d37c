using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of account map rows (table AccountMap); the constructor starts it empty, never null.
    /// </summary>
    public class AccountMapCollection : BaseCollection<AccountMapItem>
    {
        public override BindingList<AccountMapItem> Items
        {
            get;
            set;
        }

        public AccountMapCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<AccountMapItem>();
        }
    }
}
