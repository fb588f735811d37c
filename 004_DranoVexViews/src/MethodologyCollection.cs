using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of methodology rows (table Methodologies); the constructor starts it empty, never null.
    /// </summary>
    public class MethodologyCollection : BaseCollection<MethodologyItem>
    {
        public override BindingList<MethodologyItem> Items
        {
            get;
            set;
        }

        public MethodologyCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<MethodologyItem>();
        }
    }
}
