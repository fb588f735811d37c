/*
 * Names one note type, keyed by a GUID Id and an int Seq.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class NoteTypeItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string NoteType { get; set; }

        public NoteTypeItem() : base() { }
        /// <summary>
        /// Sets the three fields as given; the empty constructor instead leaves NoteType null and
        /// Seq at zero.
        /// </summary>
        public NoteTypeItem(string id, int seq, string notetype) : base()
        {
            this.Id = id;
            this.Seq = seq;
            this.NoteType = notetype;
        }
    }
}
