using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of document list rows (table Documents); the constructor starts it empty, never null.
    /// </summary>
    public class DocumentListCollection : BaseCollection<DocumentListItem>
    {
        public override BindingList<DocumentListItem> Items
        {
            get;
            set;
        }

        public DocumentListCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<DocumentListItem>();
        }
    }
}
