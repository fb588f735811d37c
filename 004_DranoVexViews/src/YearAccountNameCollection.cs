/*
 * Typed collection of YearAccountNameItem; the constructor assigns a new empty BindingList to the
 * overridden Items property.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class YearAccountNameCollection : BaseCollection<YearAccountNameItem>
    {
        public override BindingList<YearAccountNameItem> Items
        {
            get;
            set;
        }

        public YearAccountNameCollection()
        {
            this.Items = new BindingList<YearAccountNameItem>();
        }
    }
}
