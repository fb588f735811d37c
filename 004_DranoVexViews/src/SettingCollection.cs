using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of setting rows (table Settings); the constructor starts it empty, never null.
    /// </summary>
    public class SettingCollection : BaseCollection<SettingItem>
    {
        public override BindingList<SettingItem> Items
        {
            get;
            set;
        }

        public SettingCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<SettingItem>();
        }
    }
}
