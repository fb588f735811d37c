using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of pastel map rows (table PastelMap); the constructor starts it empty, never null.
    /// </summary>
    public class PastelMapCollection : BaseCollection<PastelMapItem>
    {
        public override BindingList<PastelMapItem> Items
        {
            get;
            set;
        }

        public PastelMapCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<PastelMapItem>();
        }
    }
}
