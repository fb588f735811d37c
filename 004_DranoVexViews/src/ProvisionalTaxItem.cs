/*
 * Per-client, per-tax-year figures for turnover, profit before and after tax, and audit fees, each
 * held as decimal.
 */
namespace DranoVex.Views {
    public class ProvisionalTaxItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string Client { get; set; }
        public int TaxYear { get; set; }
        public decimal TurnOver { get; set; }
        public decimal ProfitAfterTax { get; set; }
        public decimal ProfitBeforeTax { get; set; }
        public decimal AuditFees { get; set; }
    }
}
