/*
 * Typed collection of AdjustmentsTrialBalanceItem; the constructor creates an empty BindingList
 * for Items, so it is non-null until a caller assigns another list.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class AdjustmentsTrialBalanceCollection : BaseCollection<AdjustmentsTrialBalanceItem>
    {
        public override BindingList<AdjustmentsTrialBalanceItem> Items
        {
            get;
            set;
        }

        public AdjustmentsTrialBalanceCollection()
        {
            this.Items = new BindingList<AdjustmentsTrialBalanceItem>();
        }
    }
}
