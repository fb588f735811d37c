using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of framework rows (table Frameworks); the constructor starts it empty, never null.
    /// </summary>
    public class FrameworkCollection : BaseCollection<FrameworkItem>
    {
        public override BindingList<FrameworkItem> Items
        {
            get;
            set;
        }

        public FrameworkCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<FrameworkItem>();
        }
    }
}
