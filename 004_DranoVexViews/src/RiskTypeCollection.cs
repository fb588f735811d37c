using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of risk type rows (table RiskTypes); the constructor starts it empty, never null.
    /// </summary>
    public class RiskTypeCollection : BaseCollection<RiskTypeItem>
    {
        public override BindingList<RiskTypeItem> Items
        {
            get;
            set;
        }

        public RiskTypeCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<RiskTypeItem>();
        }
    }
}
