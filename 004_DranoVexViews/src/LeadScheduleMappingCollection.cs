using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of lead schedule mapping rows (table LeadScheduleMapping); the constructor starts it empty, never null.
    /// </summary>
    public class LeadScheduleMappingCollection : BaseCollection<LeadScheduleMappingItem>
    {
        public override BindingList<LeadScheduleMappingItem> Items
        {
            get;
            set;
        }

        public LeadScheduleMappingCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LeadScheduleMappingItem>();
        }
    }
}
