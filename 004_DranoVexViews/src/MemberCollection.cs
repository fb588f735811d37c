using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of member rows (table Shareholders); the constructor starts it empty, never null.
    /// </summary>
    public class MemberCollection : BaseCollection<MemberItem>
    {
        public override BindingList<MemberItem> Items
        {
            get;
            set;
        }

        public MemberCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<MemberItem>();
        }
    }
}
