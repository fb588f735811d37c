using DranoVex.Views;

namespace DormeVik.Classes
{
    /// <summary>
    /// One account of the account details report: its balances and the cashbook transactions and
    /// adjustments that make them up.
    /// </summary>
    public class AccountDetailsClass
    {
        /// <summary>
        /// Account number
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// Opening balance of the account
        /// </summary>
        public decimal OpeningBalance { get; set; }
        /// <summary>
        /// Total of the transactions; zero until it is worked out
        /// </summary>
        public decimal TransactionsTotal { get; set; }
        /// <summary>
        /// Total of the adjustments
        /// </summary>
        public decimal AdjustmentsTotal { get; set; }
        /// <summary>
        /// Opening balance plus transactions plus adjustments
        /// </summary>
        public decimal Final { get; set; }
        /// <summary>
        /// Cashbook rows of the account
        /// </summary>
        public ReportCashBookItem[] Transactions { get; set; }
        /// <summary>
        /// Adjusting journal entries of the account
        /// </summary>
        public FinalAdjustingJournalEntriesItem[] Adjustments { get; set; }

        /// <summary>
        /// An account with no transactions and no adjustments yet
        /// </summary>
        public AccountDetailsClass(string account)
        {
            Account = account;
            Transactions = new ReportCashBookItem[0];
            Adjustments = new FinalAdjustingJournalEntriesItem[0];
        }
    }
}
