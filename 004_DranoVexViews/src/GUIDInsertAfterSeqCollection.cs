using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of GUID insert after seq rows; the constructor starts it empty, never null.
    /// </summary>
    public class GUIDInsertAfterSeqCollection : BaseCollection<GUIDInsertAfterSeqItem>
    {
        public override BindingList<GUIDInsertAfterSeqItem> Items
        {
            get;
            set;
        }

        public GUIDInsertAfterSeqCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<GUIDInsertAfterSeqItem>();
        }
    }
}
