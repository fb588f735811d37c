using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of document rows (table Documents); the constructor starts it empty, never null.
    /// </summary>
    public class DocumentCollection : BaseCollection<DocumentItem>
    {
        public override BindingList<DocumentItem> Items
        {
            get;
            set;
        }

        public DocumentCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<DocumentItem>();
        }
    }
}
