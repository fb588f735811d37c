using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of file lock rows (table FileLocks); the constructor starts it empty, never null.
    /// </summary>
    public class FileLockCollection : BaseCollection<FileLockItem>
    {
        public override BindingList<FileLockItem> Items
        {
            get;
            set;
        }

        public FileLockCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<FileLockItem>();
        }
    }
}
