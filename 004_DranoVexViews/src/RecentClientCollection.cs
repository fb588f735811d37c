using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of recent client rows (table RecentClients); the constructor starts it empty, never null.
    /// </summary>
    public class RecentClientCollection : BaseCollection<RecentClientItem>
    {
        public override BindingList<RecentClientItem> Items
        {
            get;
            set;
        }

        public RecentClientCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<RecentClientItem>();
        }
    }
}
