/*
 * Header of a journal entry for one client and financial year, with its adjustment type and
 * references. The amounts sit on its Lines.
 */
using System;
using System.Collections.Generic;

namespace CyraTor.Models {
    public class JournalEntry {
        public Guid Id { get; set; }
        public Enums.AdjustmentType AdjustmentType { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }
        public string Number { get; set; }
        public Guid ClientId { get; set; }
        public Guid FinancialYearId { get; set; }
        /// <summary>
        /// Each line carries its own date and amount, so the header stores no total.
        /// </summary>
        public virtual ICollection<JournalEntryLine> Lines { get; set; }
    }
}
