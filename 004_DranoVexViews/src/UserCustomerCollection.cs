using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of user customer rows (table UserCustomers); the constructor starts it empty, never null.
    /// </summary>
    public class UserCustomerCollection : BaseCollection<UserCustomerItem>
    {
        public override BindingList<UserCustomerItem> Items
        {
            get;
            set;
        }

        public UserCustomerCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<UserCustomerItem>();
        }
    }
}
