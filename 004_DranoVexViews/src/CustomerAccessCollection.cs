using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of customer access rows (table CustomerAccess); the constructor starts it empty, never null.
    /// </summary>
    public class CustomerAccessCollection : BaseCollection<CustomerAccessItem>
    {
        public override BindingList<CustomerAccessItem> Items
        {
            get;
            set;
        }

        public CustomerAccessCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<CustomerAccessItem>();
        }
    }
}
