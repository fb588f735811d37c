using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of user key rows (table UserKeys); the constructor starts it empty, never null.
    /// </summary>
    public class UserKeyCollection : BaseCollection<UserKeyItem>
    {
        public override BindingList<UserKeyItem> Items
        {
            get;
            set;
        }

        public UserKeyCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<UserKeyItem>();
        }
    }
}
