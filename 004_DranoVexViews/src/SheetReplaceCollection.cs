using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of sheet replace rows; the constructor starts it empty, never null.
    /// </summary>
    public class SheetReplaceCollection : BaseCollection<SheetReplaceItem>
    {
        public override BindingList<SheetReplaceItem> Items
        {
            get;
            set;
        }

        public SheetReplaceCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<SheetReplaceItem>();
        }
    }
}
