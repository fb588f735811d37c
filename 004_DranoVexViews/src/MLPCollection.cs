using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of MLP rows (table MLP); the constructor starts it empty, never null.
    /// </summary>
    public class MLPCollection : BaseCollection<MLPItem>
    {
        public override BindingList<MLPItem> Items
        {
            get;
            set;
        }

        public MLPCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<MLPItem>();
        }
    }
}
