using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of lead schedule account map rows; the constructor starts it empty, never null.
    /// </summary>
    public class LeadScheduleAccountMapCollection : BaseCollection<LeadScheduleAccountMapItem>
    {
        public override BindingList<LeadScheduleAccountMapItem> Items
        {
            get;
            set;
        }

        public LeadScheduleAccountMapCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<LeadScheduleAccountMapItem>();
        }
    }
}
