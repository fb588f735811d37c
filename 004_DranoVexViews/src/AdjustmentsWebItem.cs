/*
 * Adjustment entry with its sequence, auto number, date, reference, type and description, plus
 * Recurrance and TaxYear held as integers.
 */
using System;

namespace DranoVex.Views {
    public class AdjustmentsWebItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public string AutoNumber { get; set; }
        public DateTime TranDate { get; set; }
        public string Reference { get; set; }
        public string AdjustmentType { get; set; }
        public string Description { get; set; }
        public int Recurrance { get; set; }
        public int TaxYear { get; set; }
    }
}
