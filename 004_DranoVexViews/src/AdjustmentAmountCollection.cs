using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of adjustment amount rows (table AdjustmentAmounts); the constructor starts it empty, never null.
    /// </summary>
    public class AdjustmentAmountCollection : BaseCollection<AdjustmentAmountItem>
    {
        public override BindingList<AdjustmentAmountItem> Items
        {
            get;
            set;
        }

        public AdjustmentAmountCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<AdjustmentAmountItem>();
        }
    }
}
