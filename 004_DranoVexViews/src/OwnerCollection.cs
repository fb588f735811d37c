using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of owner rows; the constructor starts it empty, never null.
    /// </summary>
    public class OwnerCollection : BaseCollection<OwnerItem>
    {
        public override BindingList<OwnerItem> Items
        {
            get;
            set;
        }

        public OwnerCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<OwnerItem>();
        }
    }
}
