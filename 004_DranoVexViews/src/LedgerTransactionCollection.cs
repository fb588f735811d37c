using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of ledger transaction rows (table LedgerTransactions); the constructor starts it empty, never null.
    /// </summary>
    public class LedgerTransactionCollection : BaseCollection<LedgerTransactionItem>
    {
        public override BindingList<LedgerTransactionItem> Items
        {
            get;
            set;
        }

        public LedgerTransactionCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LedgerTransactionItem>();
        }
    }
}
