/*
 * One line of a final adjusting journal entry, carrying the client, account number and name, entry
 * numbers and reference, adjustment type, and separate decimal Debit and Credit amounts.
 */
namespace DranoVex.Views {
    public class FinalAdjustingJournalEntriesItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public int AdjustmentTypeSeq { get; set; }
        public string Client { get; set; }
        public int ANL { get; set; }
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
