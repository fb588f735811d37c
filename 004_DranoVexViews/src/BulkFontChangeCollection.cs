/*
 * Typed collection of BulkFontChangeItem; the constructor gives Items a fresh empty BindingList,
 * and the setter lets callers replace it.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class BulkFontChangeCollection : BaseCollection<BulkFontChangeItem>
    {
        public override BindingList<BulkFontChangeItem> Items
        {
            get;
            set;
        }

        public BulkFontChangeCollection()
        {
            this.Items = new BindingList<BulkFontChangeItem>();
        }
    }
}
