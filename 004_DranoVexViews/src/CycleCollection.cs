using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of cycle rows (table Cycles); the constructor starts it empty, never null.
    /// </summary>
    public class CycleCollection : BaseCollection<CycleItem>
    {
        public override BindingList<CycleItem> Items
        {
            get;
            set;
        }

        public CycleCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<CycleItem>();
        }
    }
}
