/*
 * Data holder for one trial balance account row of a client and financial year. It carries account
 * references, an opening balance, actual and budget amounts for thirteen periods, currency data,
 * two optional tick marks and an optional account mapping. JournalEntryLine.Account points to this
 * type.
 */
using System;

using Newtonsoft.Json;

namespace CyraTor.Models {
    public class TrialBalanceEntry {
        public Guid Id { get; set; }
        public string Account { get; set; }
        public string Name { get; set; }
        public string LeadReference { get; set; }
        public string WorkingPaperReference { get; set; }
        public decimal OpeningBalance { get; set; }
        public string TypeOverride { get; set; }
        /// <summary>
        /// Month1 to Month13 give thirteen period slots, each paired with a budget figure. Nothing
        /// in this class sums them or checks them against OpeningBalance.
        /// </summary>
        public decimal Month1 { get; set; }
        public decimal Month1Budget { get; set; }
        public decimal Month2 { get; set; }
        public decimal Month2Budget { get; set; }
        public decimal Month3 { get; set; }
        public decimal Month3Budget { get; set; }
        public decimal Month4 { get; set; }
        public decimal Month4Budget { get; set; }
        public decimal Month5 { get; set; }
        public decimal Month5Budget { get; set; }
        public decimal Month6 { get; set; }
        public decimal Month6Budget { get; set; }
        public decimal Month7 { get; set; }
        public decimal Month7Budget { get; set; }
        public decimal Month8 { get; set; }
        public decimal Month8Budget { get; set; }
        public decimal Month9 { get; set; }
        public decimal Month9Budget { get; set; }
        public decimal Month10 { get; set; }
        public decimal Month10Budget { get; set; }
        public decimal Month11 { get; set; }
        public decimal Month11Budget { get; set; }
        public decimal Month12 { get; set; }
        public decimal Month12Budget { get; set; }
        public decimal Month13 { get; set; }
        public decimal Month13Budget { get; set; }
        public string Currency { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal Interim { get; set; }
        public string OpeningReference { get; set; }
        public string AdjustmentsReference { get; set; }
        /// <summary>
        /// Two independent tick mark slots that store ids only, with no TickMark navigation
        /// property. Null means that slot has no mark.
        /// </summary>
        public Guid? TickMarkAId { get; set; }
        public Guid? TickMarkBId { get; set; }
        public Enums.HoldingType? HoldingType { get; set; }
        public Guid FinancialYearId { get; set; }
        public Guid? AccountMappingId { get; set; }
        /// <summary>
        /// Kept apart from ClientId below, with SourceClient as its navigation property, so it can
        /// name a different client.
        /// </summary>
        public Guid? SourceClientId { get; set; }
        public virtual AccountMapping AccountMapping { get; set; }
        public virtual Client SourceClient { get; set; }

        /// <summary>
        /// Json.NET reads and writes this flag under the key "$updateAccountMapping" instead of the
        /// property name, so JSON payloads must use that exact key.
        /// </summary>
        [JsonProperty("$updateAccountMapping")]
        public bool UpdateAccountMapping { get; set; }
        public Guid ClientId { get; set; }
    }
}
