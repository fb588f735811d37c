using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of alvo dex document rows (table AlvoDexDocuments); the constructor starts it empty, never null.
    /// </summary>
    public class AlvoDexDocumentCollection : BaseCollection<AlvoDexDocumentItem>
    {
        public override BindingList<AlvoDexDocumentItem> Items
        {
            get;
            set;
        }

        public AlvoDexDocumentCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<AlvoDexDocumentItem>();
        }
    }
}
