/*
 * Proprietor row with a sequence, plus description, gender and holding held as strings.
 */
namespace DranoVex.Views {
    public class ProprietorItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public string Description { get; set; }
        public string Gender { get; set; }
        public string Holding { get; set; }
    }
}
