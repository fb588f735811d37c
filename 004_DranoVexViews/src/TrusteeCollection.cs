using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of trustee rows (table Shareholders); the constructor starts it empty, never null.
    /// </summary>
    public class TrusteeCollection : BaseCollection<TrusteesItem>
    {
        public override BindingList<TrusteesItem> Items
        {
            get;
            set;
        }

        public TrusteeCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<TrusteesItem>();
        }
    }
}
