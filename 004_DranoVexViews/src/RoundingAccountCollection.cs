using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of rounding account rows (table RoundingAccounts); the constructor starts it empty, never null.
    /// </summary>
    public class RoundingAccountCollection : BaseCollection<RoundingAccountItem>
    {
        public override BindingList<RoundingAccountItem> Items
        {
            get;
            set;
        }

        public RoundingAccountCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<RoundingAccountItem>();
        }
    }
}
