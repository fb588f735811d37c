/*
 * One account's adjustment figure. Adjustments is decimal while WTBSeq is double, so arithmetic
 * combining them needs an explicit conversion.
 */
namespace DranoVex.Views {
    public class AdjustmentsTrialBalanceItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public double WTBSeq { get; set; }
        public string AccountNo { get; set; }
        public string MapNo { get; set; }
        public decimal Adjustments { get; set; }
    }
}
