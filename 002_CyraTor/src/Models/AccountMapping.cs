/*
 * Holds one account's mapping for a client: the map code, details, account type and category,
 * disclosure text, and four lead slots named A to D. Each lead pairs a string with debit and
 * credit flags. A computed type string sums up each pair of flags.
 */
using CyraTor.Enums;
using System;

namespace CyraTor.Models
{
    public class AccountMapping
    {
        public Guid Id { get; set; }
        public string Map { get; set; }
        public string Details { get; set; }
        public AccountType AccountType { get; set; }
        public string DisclosureDescription { get; set; }
        public AccountCategory AccountCategory { get; set; }

        public string LeadA { get; set; }
        public bool LeadADebit { get; set; }
        public bool LeadACredit { get; set; }
        /// <summary>
        /// Both flags set gives "All", credit alone gives "Credit", debit alone gives "Debit", and
        /// neither gives an empty string. For example, LeadADebit true with LeadACredit false
        /// yields "Debit". LeadBType, LeadCType and LeadDType apply the same rule to their own
        /// flags.
        /// </summary>
        public string LeadAType => (LeadADebit && LeadACredit) ? "All" : LeadACredit ? "Credit" : LeadADebit ? "Debit" : string.Empty;
        public string LeadB { get; set; }
        public bool LeadBDebit { get; set; }
        public bool LeadBCredit { get; set; }
        public string LeadBType => (LeadBDebit && LeadBCredit) ? "All" : LeadBCredit ? "Credit" : LeadBDebit ? "Debit" : string.Empty;
        public string LeadC { get; set; }
        public bool LeadCDebit { get; set; }
        public bool LeadCCredit { get; set; }
        public string LeadCType => (LeadCDebit && LeadCCredit) ? "All" : LeadCCredit ? "Credit" : LeadCDebit ? "Debit" : string.Empty;
        public string LeadD { get; set; }
        public bool LeadDDebit { get; set; }
        public bool LeadDCredit { get; set; }
        public string LeadDType => (LeadDDebit && LeadDCredit) ? "All" : LeadDCredit ? "Credit" : LeadDDebit ? "Debit" : string.Empty;


        public string AdditionalDetails { get; set; }
        public Guid ClientId { get; set; }
    }
}
