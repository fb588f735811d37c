using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of director rows (table Directors); the constructor starts it empty, never null.
    /// </summary>
    public class DirectorCollection : BaseCollection<DirectorItem>
    {
        public override BindingList<DirectorItem> Items
        {
            get;
            set;
        }

        public DirectorCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<DirectorItem>();
        }
    }
}
