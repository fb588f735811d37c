using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of preview insert rows; the constructor starts it empty, never null.
    /// </summary>
    public class PreviewInsertCollection : BaseCollection<PreviewInsertItem>
    {
        public override BindingList<PreviewInsertItem> Items
        {
            get;
            set;
        }

        public PreviewInsertCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<PreviewInsertItem>();
        }
    }
}
