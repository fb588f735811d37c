/*
 * Per-clerk row with integer Incomplete and Complete counts.
 */
namespace DranoVex.Views {
    public class IncompleteItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string Clerk { get; set; }
        public int Incomplete { get; set; }
        public int Complete { get; set; }
    }
}
