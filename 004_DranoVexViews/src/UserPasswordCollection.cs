using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of user password rows (table UserPasswords); the constructor starts it empty, never null.
    /// </summary>
    public class UserPasswordCollection : BaseCollection<UserPasswordItem>
    {
        public override BindingList<UserPasswordItem> Items
        {
            get;
            set;
        }

        public UserPasswordCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<UserPasswordItem>();
        }
    }
}
