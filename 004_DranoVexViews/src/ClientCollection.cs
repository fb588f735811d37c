/*
 * Typed collection of ClientItem backed by a BindingList created empty in the constructor.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ClientCollection : BaseCollection<ClientItem>
    {
        public override BindingList<ClientItem> Items
        {
            get;
            set;
        }

        public ClientCollection()
        {
            this.Items = new BindingList<ClientItem>();
        }
    }
}
