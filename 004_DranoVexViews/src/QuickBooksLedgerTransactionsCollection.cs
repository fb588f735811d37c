using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of quick books ledger transactions rows; the constructor starts it empty, never null.
    /// </summary>
    public class QuickBooksLedgerTransactionsCollection : BaseCollection<QuickBooksLedgerTransactionsItem>
    {
        public override BindingList<QuickBooksLedgerTransactionsItem> Items
        {
            get;
            set;
        }

        public QuickBooksLedgerTransactionsCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<QuickBooksLedgerTransactionsItem>();
        }
    }
}
