using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// One client file to import. No caller reads a column of it yet, so it carries only the key
    /// every view item has.
    /// </summary>
    public class ClientFileImportItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }
    }
}
