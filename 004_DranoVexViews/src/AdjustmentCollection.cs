using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of adjustment rows (table Adjustments); the constructor starts it empty, never null.
    /// </summary>
    public class AdjustmentCollection : BaseCollection<AdjustmentItem>
    {
        public override BindingList<AdjustmentItem> Items
        {
            get;
            set;
        }

        public AdjustmentCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<AdjustmentItem>();
        }
    }
}
