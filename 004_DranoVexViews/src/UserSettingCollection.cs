using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of user setting rows (table UserSettings); the constructor starts it empty, never null.
    /// </summary>
    public class UserSettingCollection : BaseCollection<UserSettingItem>
    {
        public override BindingList<UserSettingItem> Items
        {
            get;
            set;
        }

        public UserSettingCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<UserSettingItem>();
        }
    }
}
