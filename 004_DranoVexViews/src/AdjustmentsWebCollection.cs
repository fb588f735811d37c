/*
 * Typed collection of AdjustmentsWebItem backed by a BindingList, which the constructor creates
 * empty so Items is ready for adding.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class AdjustmentsWebCollection : BaseCollection<AdjustmentsWebItem>
    {
        public override BindingList<AdjustmentsWebItem> Items
        {
            get;
            set;
        }

        public AdjustmentsWebCollection()
        {
            this.Items = new BindingList<AdjustmentsWebItem>();
        }
    }
}
