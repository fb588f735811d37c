/*
 * Holds YearClientAccountMapItem entries in a BindingList created empty on construction, so items
 * can be added to Items straight away.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class YearClientAccountMapCollection : BaseCollection<YearClientAccountMapItem>
    {
        public override BindingList<YearClientAccountMapItem> Items
        {
            get;
            set;
        }

        public YearClientAccountMapCollection()
        {
            this.Items = new BindingList<YearClientAccountMapItem>();
        }
    }
}
