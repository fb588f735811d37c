/*
 * Holds TrialBalanceItem rows in a BindingList that starts empty when the collection is
 * constructed.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class TrialBalanceCollection : BaseCollection<TrialBalanceItem>
    {
        public override BindingList<TrialBalanceItem> Items
        {
            get;
            set;
        }

        public TrialBalanceCollection()
        {
            this.Items = new BindingList<TrialBalanceItem>();
        }
    }
}
