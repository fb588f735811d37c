using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of firm rows (table Firms); the constructor starts it empty, never null.
    /// </summary>
    public class FirmCollection : BaseCollection<FirmItem>
    {
        public override BindingList<FirmItem> Items
        {
            get;
            set;
        }

        public FirmCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<FirmItem>();
        }
    }
}
