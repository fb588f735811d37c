using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of user rows (table User); the constructor starts it empty, never null.
    /// </summary>
    public class UserCollection : BaseCollection<UserItem>
    {
        public override BindingList<UserItem> Items
        {
            get;
            set;
        }

        public UserCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<UserItem>();
        }
    }
}
