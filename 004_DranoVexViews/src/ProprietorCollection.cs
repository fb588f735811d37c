using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of proprietor rows (table Shareholders); the constructor starts it empty, never null.
    /// </summary>
    public class ProprietorCollection : BaseCollection<ProprietorItem>
    {
        public override BindingList<ProprietorItem> Items
        {
            get;
            set;
        }

        public ProprietorCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<ProprietorItem>();
        }
    }
}
