/*
 * Report row per account holding a double WTBSeq, account and map numbers, decimal OpeningBalance
 * and Prior amounts, and a TrialBalance flag.
 */
namespace DranoVex.Views {
    public class Prior2ReportItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public double WTBSeq { get; set; }
        public string AccountNo { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal Prior { get; set; }
        public bool TrialBalance { get; set; }
        public string MapNo { get; set; }
    }
}
