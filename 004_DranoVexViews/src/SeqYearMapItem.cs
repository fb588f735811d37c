/*
 * Links a sequence and a year to a map string.
 */
namespace DranoVex.Views {
    public class SeqYearMapItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public int Year { get; set; }
        public string Map { get; set; }

        public SeqYearMapItem() {
            
        }

        /// <summary>
        /// The argument order is seq, id, year, map, with id second, which differs from the
        /// property order.
        /// </summary>
        public SeqYearMapItem(int seq, string id, int year, string map) {
            this.Seq = seq;
            this.Id = id;
            this.Year = year;
            this.Map = map;
        }
    }
}
