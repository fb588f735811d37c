using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of electronic review rows (table PreparedReviewed); the constructor starts it empty, never null.
    /// </summary>
    public class ElectronicReviewCollection : BaseCollection<ElectronicReviewItem>
    {
        public override BindingList<ElectronicReviewItem> Items
        {
            get;
            set;
        }

        public ElectronicReviewCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<ElectronicReviewItem>();
        }
    }
}
