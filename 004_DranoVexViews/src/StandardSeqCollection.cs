using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of standard seq rows; the constructor starts it empty, never null.
    /// </summary>
    public class StandardSeqCollection : BaseCollection<StandardSeqItem>
    {
        public override BindingList<StandardSeqItem> Items
        {
            get;
            set;
        }

        public StandardSeqCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<StandardSeqItem>();
        }
    }
}
