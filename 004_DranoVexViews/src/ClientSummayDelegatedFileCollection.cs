/*
 * Typed collection of ClientSummayDelegatedFileItem; Items overrides the base property and is set
 * to an empty BindingList on construction.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ClientSummayDelegatedFileCollection : BaseCollection<ClientSummayDelegatedFileItem>
    {
        public override BindingList<ClientSummayDelegatedFileItem> Items
        {
            get;
            set;
        }

        public ClientSummayDelegatedFileCollection()
        {
            this.Items = new BindingList<ClientSummayDelegatedFileItem>();
        }
    }
}
