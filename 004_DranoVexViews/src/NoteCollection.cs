using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of note rows (table Todo); the constructor starts it empty, never null.
    /// </summary>
    public class NoteCollection : BaseCollection<NoteItem>
    {
        public override BindingList<NoteItem> Items
        {
            get;
            set;
        }

        public NoteCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<NoteItem>();
        }
    }
}
