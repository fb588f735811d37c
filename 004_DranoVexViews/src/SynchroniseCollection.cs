using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of synchronise rows (table Synchronise); the constructor starts it empty, never null.
    /// </summary>
    public class SynchroniseCollection : BaseCollection<SynchroniseItem>
    {
        public override BindingList<SynchroniseItem> Items
        {
            get;
            set;
        }

        public SynchroniseCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<SynchroniseItem>();
        }
    }
}
