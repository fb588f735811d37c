using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of cloud storage rows (table CloudStorage); the constructor starts it empty, never null.
    /// </summary>
    public class CloudStorageCollection : BaseCollection<CloudStorageItem>
    {
        public override BindingList<CloudStorageItem> Items
        {
            get;
            set;
        }

        public CloudStorageCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<CloudStorageItem>();
        }
    }
}
