using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of prior rows (table Prior); the constructor starts it empty, never null.
    /// </summary>
    public class PriorCollection : BaseCollection<PriorItem>
    {
        public override BindingList<PriorItem> Items
        {
            get;
            set;
        }

        public PriorCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<PriorItem>();
        }
    }
}
