using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of note type rows (table NoteTypes); the constructor starts it empty, never null.
    /// </summary>
    public class NoteTypeCollection : BaseCollection<NoteTypeItem>
    {
        public override BindingList<NoteTypeItem> Items
        {
            get;
            set;
        }

        public NoteTypeCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<NoteTypeItem>();
        }
    }
}
