using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of version rows (table Version); the constructor starts it empty, never null.
    /// </summary>
    public class VersionCollection : BaseCollection<VersionItem>
    {
        public override BindingList<VersionItem> Items
        {
            get;
            set;
        }

        public VersionCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<VersionItem>();
        }
    }
}
