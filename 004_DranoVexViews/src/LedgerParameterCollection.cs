using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of ledger parameter rows; the constructor starts it empty, never null.
    /// </summary>
    public class LedgerParameterCollection : BaseCollection<LedgerParameterItem>
    {
        public override BindingList<LedgerParameterItem> Items
        {
            get;
            set;
        }

        public LedgerParameterCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LedgerParameterItem>();
        }
    }
}
