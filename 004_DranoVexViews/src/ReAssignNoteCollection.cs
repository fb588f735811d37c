using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of re assign note rows (table ReAssignNotes); the constructor starts it empty, never null.
    /// </summary>
    public class ReAssignNoteCollection : BaseCollection<ReAssignNotesItem>
    {
        public override BindingList<ReAssignNotesItem> Items
        {
            get;
            set;
        }

        public ReAssignNoteCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<ReAssignNotesItem>();
        }
    }
}
