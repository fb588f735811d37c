using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of find action rows (table FindActions); the constructor starts it empty, never null.
    /// </summary>
    public class FindActionCollection : BaseCollection<FindActionItem>
    {
        public override BindingList<FindActionItem> Items
        {
            get;
            set;
        }

        public FindActionCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<FindActionItem>();
        }
    }
}
