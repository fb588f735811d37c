using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of link update rows; the constructor starts it empty, never null.
    /// </summary>
    public class LinkUpdateCollection : BaseCollection<LinkUpdateItem>
    {
        public override BindingList<LinkUpdateItem> Items
        {
            get;
            set;
        }

        public LinkUpdateCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LinkUpdateItem>();
        }
    }
}
