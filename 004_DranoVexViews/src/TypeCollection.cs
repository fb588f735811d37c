using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of type rows (table Types); the constructor starts it empty, never null.
    /// </summary>
    public class TypeCollection : BaseCollection<TypeItem>
    {
        public override BindingList<TypeItem> Items
        {
            get;
            set;
        }

        public TypeCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<TypeItem>();
        }
    }
}
