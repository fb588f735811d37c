using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of delegated file rows (table DelegatedFiles); the constructor starts it empty, never null.
    /// </summary>
    public class DelegatedFileCollection : BaseCollection<DelegatedFileItem>
    {
        public override BindingList<DelegatedFileItem> Items
        {
            get;
            set;
        }

        public DelegatedFileCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<DelegatedFileItem>();
        }
    }
}
