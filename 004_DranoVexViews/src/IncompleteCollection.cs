using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of incomplete rows; the constructor starts it empty, never null.
    /// </summary>
    public class IncompleteCollection : BaseCollection<IncompleteItem>
    {
        public override BindingList<IncompleteItem> Items
        {
            get;
            set;
        }

        public IncompleteCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<IncompleteItem>();
        }
    }
}
