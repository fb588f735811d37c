using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of link delete rows; the constructor starts it empty, never null.
    /// </summary>
    public class LinkDeleteCollection : BaseCollection<LinkDeleteItem>
    {
        public override BindingList<LinkDeleteItem> Items
        {
            get;
            set;
        }

        public LinkDeleteCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LinkDeleteItem>();
        }
    }
}
