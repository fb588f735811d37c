using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of prior2 rows; the constructor starts it empty, never null.
    /// </summary>
    public class Prior2Collection : BaseCollection<Prior2Item>
    {
        public override BindingList<Prior2Item> Items
        {
            get;
            set;
        }

        public Prior2Collection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<Prior2Item>();
        }
    }
}
