using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of firm setting rows (table FirmSettings); the constructor starts it empty, never null.
    /// </summary>
    public class FirmSettingCollection : BaseCollection<FirmSettingItem>
    {
        public override BindingList<FirmSettingItem> Items
        {
            get;
            set;
        }

        public FirmSettingCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<FirmSettingItem>();
        }
    }
}
