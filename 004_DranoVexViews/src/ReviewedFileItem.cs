/*
 * Count row with integer Reviewed and Total values.
 */
namespace DranoVex.Views {
    public class ReviewedFileItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Reviewed { get; set; }
        public int Total { get; set; }
    }
}
