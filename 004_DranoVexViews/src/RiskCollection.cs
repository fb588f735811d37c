using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of risk rows (table Risks); the constructor starts it empty, never null.
    /// </summary>
    public class RiskCollection : BaseCollection<RiskItem>
    {
        public override BindingList<RiskItem> Items
        {
            get;
            set;
        }

        public RiskCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<RiskItem>();
        }
    }
}
