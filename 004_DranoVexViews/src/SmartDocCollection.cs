using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of smart doc rows (table SmartDocs); the constructor starts it empty, never null.
    /// </summary>
    public class SmartDocCollection : BaseCollection<SmartDocItem>
    {
        public override BindingList<SmartDocItem> Items
        {
            get;
            set;
        }

        public SmartDocCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<SmartDocItem>();
        }
    }
}
