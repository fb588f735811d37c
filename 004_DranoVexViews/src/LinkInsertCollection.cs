using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of link insert rows; the constructor starts it empty, never null.
    /// </summary>
    public class LinkInsertCollection : BaseCollection<LinkInsertItem>
    {
        public override BindingList<LinkInsertItem> Items
        {
            get;
            set;
        }

        public LinkInsertCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LinkInsertItem>();
        }
    }
}
