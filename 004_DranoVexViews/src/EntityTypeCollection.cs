using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of entity type rows (table EntityTypes); the constructor starts it empty, never null.
    /// </summary>
    public class EntityTypeCollection : BaseCollection<EntityTypeItem>
    {
        public override BindingList<EntityTypeItem> Items
        {
            get;
            set;
        }

        public EntityTypeCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<EntityTypeItem>();
        }
    }
}
