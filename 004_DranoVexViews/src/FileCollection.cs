using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of file rows (table Files); the constructor starts it empty, never null.
    /// </summary>
    public class FileCollection : BaseCollection<FileItem>
    {
        public override BindingList<FileItem> Items
        {
            get;
            set;
        }

        public FileCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<FileItem>();
        }
    }
}
