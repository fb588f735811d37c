/*
 * Holds one cash book transaction: account and contra-account keys, date, amounts including and
 * excluding VAT, VAT rate and amount, and a reference to its owning ContraAccountItem.
 */
using DranoVex.Classes;
using System;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class CashBookItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Relationship]
        public string AccountId { get; set; }

        [Relationship]
        public string ContraAccountId { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int ContraAccountSeq { get; set; }

        public DateTime TransactionDate { get; set; }

        public int WTBSeq { get; set; }

        [View]
        public string Account { get; set; }

        /// <summary>
        /// Including, Excluding and VAT are stored separately; nothing here computes one from the
        /// others or checks them against VATRate or VATApplicable.
        /// </summary>
        public decimal Including { get; set; }

        public bool VATApplicable { get; set; }

        public decimal VATRate { get; set; }

        public decimal Excluding { get; set; }

        public decimal VAT { get; set; }

        public string Description { get; set; }

        [Parent]
        public ContraAccountItem ContraAccount { get; set; }
    }
}
