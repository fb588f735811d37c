using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of contra account rows (table ContraAccounts); the constructor starts it empty, never null.
    /// </summary>
    public class ContraAccountCollection : BaseCollection<ContraAccountItem>
    {
        public override BindingList<ContraAccountItem> Items
        {
            get;
            set;
        }

        public ContraAccountCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<ContraAccountItem>();
        }
    }
}
