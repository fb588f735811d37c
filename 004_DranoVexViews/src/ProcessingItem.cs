/*
 * One transaction being processed, with contra, VAT and main accounts, a month string and a date,
 * a description, a VATApplicable flag, and decimal Including, Excluding, VAT, VATDebit and
 * VATCredit amounts.
 */
using System;

namespace DranoVex.Views {
    public class ProcessingItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string ContraAccount { get; set; }
        public string VatAccount { get; set; }
        public string TransactionMonth { get; set; }
        public DateTime TransactionDate { get; set; }
        public string Account { get; set; }
        public decimal Including { get; set; }
        public bool VATApplicable { get; set; }
        public string Description { get; set; }
        public decimal Excluding { get; set; }
        public decimal VAT { get; set; }
        public decimal VATDebit { get; set; }
        public decimal VATCredit { get; set; }
    }
}
