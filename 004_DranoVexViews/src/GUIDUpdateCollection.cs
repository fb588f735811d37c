using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of GUID update rows; the constructor starts it empty, never null.
    /// </summary>
    public class GUIDUpdateCollection : BaseCollection<GUIDUpdateItem>
    {
        public override BindingList<GUIDUpdateItem> Items
        {
            get;
            set;
        }

        public GUIDUpdateCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<GUIDUpdateItem>();
        }
    }
}
