/*
 * Flat journal entry row: adjustment type, client, account number and name, auto number, reference
 * and description, with separate Debit and Credit amounts. None of its properties carries a marker
 * attribute.
 */
using System;
using System.ComponentModel;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class FinalAdjustingJournalEntryItem : BaseItem
    {
        public Int32 Seq { get; set; }

        public Int32 AdjustmentTypeSeq { get; set; }

        public string Client { get; set; }

        public Int32 ANL { get; set; }

        public string AccountNo { get; set; }

        public string Name { get; set; }

        public string AutoNumber { get; set; }

        public string Reference { get; set; }

        public string Description { get; set; }

        public string AdjustmentType { get; set; }

        public decimal Debit { get; set; }

        public decimal Credit { get; set; }
    }
}
