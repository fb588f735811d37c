using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of work sheet rows; the constructor starts it empty, never null.
    /// </summary>
    public class WorkSheetCollection : BaseCollection<WorkSheetItem>
    {
        public override BindingList<WorkSheetItem> Items
        {
            get;
            set;
        }

        public WorkSheetCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<WorkSheetItem>();
        }
    }
}
