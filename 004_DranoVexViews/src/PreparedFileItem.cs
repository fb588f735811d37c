/*
 * Preparation record for one item or file, with the preparer, date, note, path, status flags and
 * integer counts.
 */
using System;

namespace DranoVex.Views {
    public class PreparedFileItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public string Menu { get; set; }
        public string Item { get; set; }
        public bool File { get; set; }
        public bool JalraVia { get; set; }
        public string PreparedBy { get; set; }
        public DateTime DatePrepared { get; set; }
        public string Note { get; set; }
        public bool NotApplicable { get; set; }
        public string FilePath { get; set; }
        public bool Exception { get; set; }
        /// <summary>
        /// Prepared is an int count, unlike the bool flags in this item.
        /// </summary>
        public int Prepared { get; set; }
        public string RefersTo { get; set; }
        public int Total { get; set; }
    }
}
