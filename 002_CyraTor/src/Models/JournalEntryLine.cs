/*
 * One dated amount in a journal entry, linked to its entry by JournalEntryId and optionally to an
 * account.
 */
using System;

using Newtonsoft.Json;

namespace CyraTor.Models {
    public class JournalEntryLine {
        public Guid Id { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public Guid ClientId { get; set; }
        public Guid JournalEntryId { get; set; }
        public Guid? AccountId { get; set; }
        /// <summary>
        /// This navigation property is typed as TrialBalanceEntry, so an account here is a trial
        /// balance row.
        /// </summary>
        public virtual TrialBalanceEntry Account { get; set; }
    }
}
