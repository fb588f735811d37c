using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of GUID delete rows; the constructor starts it empty, never null.
    /// </summary>
    public class GUIDDeleteCollection : BaseCollection<GUIDDeleteItem>
    {
        public override BindingList<GUIDDeleteItem> Items
        {
            get;
            set;
        }

        public GUIDDeleteCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<GUIDDeleteItem>();
        }
    }
}
