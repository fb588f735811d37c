using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of trial balance account and name rows; the constructor starts it empty, never null.
    /// </summary>
    public class TrialBalanceAccountAndNameCollection : BaseCollection<TrialBalanceAccountAndNameItem>
    {
        public override BindingList<TrialBalanceAccountAndNameItem> Items
        {
            get;
            set;
        }

        public TrialBalanceAccountAndNameCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<TrialBalanceAccountAndNameItem>();
        }
    }
}
