using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of GUID insert rows; the constructor starts it empty, never null.
    /// </summary>
    public class GUIDInsertCollection : BaseCollection<GUIDInsertItem>
    {
        public override BindingList<GUIDInsertItem> Items
        {
            get;
            set;
        }

        public GUIDInsertCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<GUIDInsertItem>();
        }
    }
}
