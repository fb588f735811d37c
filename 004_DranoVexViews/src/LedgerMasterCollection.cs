using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of ledger master rows; the constructor starts it empty, never null.
    /// </summary>
    public class LedgerMasterCollection : BaseCollection<LedgerMasterItem>
    {
        public override BindingList<LedgerMasterItem> Items
        {
            get;
            set;
        }

        public LedgerMasterCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LedgerMasterItem>();
        }
    }
}
