using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of tick mark rows (table TickMarks); the constructor starts it empty, never null.
    /// </summary>
    public class TickMarkCollection : BaseCollection<TickMarkItem>
    {
        public override BindingList<TickMarkItem> Items
        {
            get;
            set;
        }

        public TickMarkCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<TickMarkItem>();
        }
    }
}
