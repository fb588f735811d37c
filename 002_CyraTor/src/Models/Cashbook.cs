/*
 * Models cashbook entries within a financial year. Each entry names a bank account and a tax
 * account from the trial balance, holds tax and total sums, and owns lines that point back to it
 * through CashbookEntryId. Each line carries a date, a description, exclusive, tax and total
 * amounts, a tax flag and an optional account.
 */
using CyraTor.Enums;
using System;
using System.Collections.Generic;

namespace CyraTor.Models
{
    public class CashbookEntryLine
    {
        public Guid Id { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public decimal Exclusive { get; set; }
        public decimal Tax { get; set; }
        /// <summary>
        /// Total is stored, not computed from Exclusive and Tax, so whoever sets the amounts
        /// decides how they relate.
        /// </summary>
        public decimal Total { get; set; }
        public bool UseTax { get; set; }

        public Guid ClientId { get; set; }
        public Guid CashbookEntryId { get; set; }
        /// <summary>
        /// AccountId is nullable, so a line may have no account yet.
        /// </summary>
        public Guid? AccountId { get; set; }
        public virtual TrialBalanceEntry Account { get; set; }
    }

    public class CashbookEntry
    {
        public Guid Id { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }

        public Guid ClientId { get; set; }

        public Guid FinancialYearId { get; set; }

        /// <summary>
        /// The bank and tax account ids are both nullable; the navigation properties below follow
        /// them.
        /// </summary>
        public Guid? BankAccountId { get; set; }
        public Guid? TaxAccountId { get; set; }
        public virtual TrialBalanceEntry BankAccount { get; set; }
        public virtual TrialBalanceEntry TaxAccount { get; set; }
        public virtual ICollection<CashbookEntryLine> Lines { get; set; }
    }
}
