/*
 * Cash book report line with the contra account's sequence and name, the VAT account, date,
 * account, WTBSeq, a VATApplicable flag, and decimal Including, Excluding and VAT amounts.
 */
using System;

namespace DranoVex.Views {
    public class ReportCashBookItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        [Classes.Identifier]
        public int Seq { get; set; }
        public int ContraAccountSeq { get; set; }
        public string ContraAccount { get; set; }
        public string VatAccount { get; set; }
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// An int here, whereas several other items hold WTBSeq as double.
        /// </summary>
        public int WTBSeq { get; set; }
        public string Account { get; set; }
        public decimal Including { get; set; }
        public bool VATApplicable { get; set; }
        public string Description { get; set; }
        public decimal Excluding { get; set; }
        public decimal VAT { get; set; }
        public string Name { get; set; }
    }
}
