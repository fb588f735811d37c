using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of final adjusting journal entries rows; the constructor starts it empty, never null.
    /// </summary>
    public class FinalAdjustingJournalEntriesCollection : BaseCollection<FinalAdjustingJournalEntryItem>
    {
        public override BindingList<FinalAdjustingJournalEntryItem> Items
        {
            get;
            set;
        }

        public FinalAdjustingJournalEntriesCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<FinalAdjustingJournalEntryItem>();
        }
    }
}
