using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of trust trustee rows (table Directors); the constructor starts it empty, never null.
    /// </summary>
    public class TrustTrusteeCollection : BaseCollection<TrustTrusteeItem>
    {
        public override BindingList<TrustTrusteeItem> Items
        {
            get;
            set;
        }

        public TrustTrusteeCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<TrustTrusteeItem>();
        }
    }
}
