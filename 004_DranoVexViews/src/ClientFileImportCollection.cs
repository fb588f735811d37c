/*
 * Holds ClientFileImportItem entries in a BindingList that starts empty, so Items is non-null
 * unless a caller sets it to null.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ClientFileImportCollection : BaseCollection<ClientFileImportItem>
    {
        public override BindingList<ClientFileImportItem> Items
        {
            get;
            set;
        }

        public ClientFileImportCollection()
        {
            this.Items = new BindingList<ClientFileImportItem>();
        }
    }
}
