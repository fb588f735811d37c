using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of named range rows (table NamedRanges); the constructor starts it empty, never null.
    /// </summary>
    public class NamedRangeCollection : BaseCollection<NamedRangeItem>
    {
        public override BindingList<NamedRangeItem> Items
        {
            get;
            set;
        }

        public NamedRangeCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<NamedRangeItem>();
        }
    }
}
