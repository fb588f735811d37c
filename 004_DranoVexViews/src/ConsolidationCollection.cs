using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of consolidation rows (table Consolidation); the constructor starts it empty, never null.
    /// </summary>
    public class ConsolidationCollection : BaseCollection<ConsolidationItem>
    {
        public override BindingList<ConsolidationItem> Items
        {
            get;
            set;
        }

        public ConsolidationCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<ConsolidationItem>();
        }
    }
}
