/*
 * Holds ComponentItem records in a BindingList that the constructor creates empty and callers may
 * replace.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ComponentCollection : BaseCollection<ComponentItem>
    {
        public override BindingList<ComponentItem> Items
        {
            get;
            set;
        }

        public ComponentCollection()
        {
            this.Items = new BindingList<ComponentItem>();
        }
    }
}
