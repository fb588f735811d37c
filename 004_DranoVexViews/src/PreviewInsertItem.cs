/*
 * Describes a file to insert into a worksheet of a preview file, with the action to take and
 * whether to add a footer.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class PreviewInsertItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string PreviewFilePath { get; set; }
        public string Worksheet { get; set; }
        public string InsertFilePath { get; set; }

        /// <summary>
        /// InsertFileName is set separately from InsertFilePath; nothing here derives one from the
        /// other.
        /// </summary>
        [View]
        public string InsertFileName { get; set; }

        public string InsertAction { get; set; }
        public bool InsertFooter { get; set; }

        public PreviewInsertItem() : base() { }
    }
}
