/*
 * Partner review record for one item or file. It holds status flags, the reviewer and date, a
 * note, links and path, plus integer counts.
 */
using System;

namespace DranoVex.Views {
    public class PartnerReviewedFileItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public bool Reviewed { get; set; }
        public bool Exception { get; set; }
        public bool NotApplicable { get; set; }
        public string Item { get; set; }
        public string ReviewedBy { get; set; }
        public DateTime DateReviewed { get; set; }
        public string Note { get; set; }
        public string RefersTo { get; set; }
        public bool JalraVia { get; set; }
        public bool File { get; set; }
        public string FilePath { get; set; }
        public string Menu { get; set; }
        /// <summary>
        /// PartnerReviewed is an int, not a flag like Reviewed, and it sits alongside Total as a
        /// count.
        /// </summary>
        public int PartnerReviewed { get; set; }
        public int Total { get; set; }
    }
}
