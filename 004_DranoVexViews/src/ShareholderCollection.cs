using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of shareholder rows (table Shareholders); the constructor starts it empty, never null.
    /// </summary>
    public class ShareholderCollection : BaseCollection<ShareholderItem>
    {
        public override BindingList<ShareholderItem> Items
        {
            get;
            set;
        }

        public ShareholderCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<ShareholderItem>();
        }
    }
}
