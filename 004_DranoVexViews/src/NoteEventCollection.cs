using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of note event rows (table TodoEvents); the constructor starts it empty, never null.
    /// </summary>
    public class NoteEventCollection : BaseCollection<NoteEventItem>
    {
        public override BindingList<NoteEventItem> Items
        {
            get;
            set;
        }

        public NoteEventCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<NoteEventItem>();
        }
    }
}
