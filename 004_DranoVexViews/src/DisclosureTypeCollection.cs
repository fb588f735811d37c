using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of disclosure type rows (table DisclosureTypes); the constructor starts it empty, never null.
    /// </summary>
    public class DisclosureTypeCollection : BaseCollection<DisclosureTypeItem>
    {
        public override BindingList<DisclosureTypeItem> Items
        {
            get;
            set;
        }

        public DisclosureTypeCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<DisclosureTypeItem>();
        }
    }
}
