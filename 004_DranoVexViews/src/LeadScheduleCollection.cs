using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of lead schedule rows (table LeadSchedules); the constructor starts it empty, never null.
    /// </summary>
    public class LeadScheduleCollection : BaseCollection<LeadScheduleItem>
    {
        public override BindingList<LeadScheduleItem> Items
        {
            get;
            set;
        }

        public LeadScheduleCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LeadScheduleItem>();
        }
    }
}
