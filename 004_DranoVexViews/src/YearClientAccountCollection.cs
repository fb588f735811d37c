using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of year client account rows; the constructor starts it empty, never null.
    /// </summary>
    public class YearClientAccountCollection : BaseCollection<YearClientAccountItem>
    {
        public override BindingList<YearClientAccountItem> Items
        {
            get;
            set;
        }

        public YearClientAccountCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<YearClientAccountItem>();
        }
    }
}
