using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of lookup account map rows; the constructor starts it empty, never null.
    /// </summary>
    public class LookupAccountMapCollection : BaseCollection<LookupAccountMapItem>
    {
        public override BindingList<LookupAccountMapItem> Items
        {
            get;
            set;
        }

        public LookupAccountMapCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LookupAccountMapItem>();
        }
    }
}
