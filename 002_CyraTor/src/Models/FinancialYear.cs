/*
 * A client's financial year, with start, end, tax rate and period type, owning its trial-balance,
 * journal and cashbook entries. The parameterised constructor builds a current year, shown on the
 * ribbon, from a year-end year, a month and a period length in months.
 */
using CyraTor.Enums;
using System;
using System.Collections.Generic;

namespace CyraTor.Models
{
    public class FinancialYear
    {
        public Guid Id { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool Current { get; set; }
        public decimal TaxRate { get; set; }
        public bool Override { get; set; }
        public DateTime? OverrideEndDate { get; set; }
        public PeriodType PeriodType { get; set; }
        public bool ShowOnRibbon { get; set; }

        public virtual ICollection<TrialBalanceEntry> TrialBalanceEntries { get; set; }
        public virtual ICollection<JournalEntry> JournalEntries { get; set; }
        public virtual ICollection<CashbookEntry> CashbookEntries { get; set; }
        public Guid ClientId { get; set; }

        public FinancialYear() { }

        public FinancialYear(int YearEnd, int YearEndMonth, int Period)
        {
            // A month of zero falls back to February.
            if (YearEndMonth == 0) YearEndMonth = 2;
            // Lands on the last day of the year-end month: take the first of that month, add a
            // month, then step back one day. For month 6 this gives the 30th.
            End = new DateTime(YearEnd, YearEndMonth, 1).AddMonths(1).AddDays(-1);
            // Start steps back Period months from End, so its day number follows End, not the
            // first of a month. Period is cast straight to PeriodType with no range check.
            Start = End.AddMonths(-Period);
            Current = true;
            // New years default to a tax rate of 28, separate from Client.TaxRate.
            TaxRate = 28;
            PeriodType = (PeriodType)Period;
            ShowOnRibbon = true;
        }
    }
}
