/*
 * Holds BulkPrintItem entries in a BindingList that the constructor creates empty; Items may be
 * reassigned afterwards.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class BulkPrintCollection : BaseCollection<BulkPrintItem>
    {
        public override BindingList<BulkPrintItem> Items
        {
            get;
            set;
        }

        public BulkPrintCollection()
        {
            this.Items = new BindingList<BulkPrintItem>();
        }
    }
}
