/*
 * Holds one ledger account's trial balance line. It has a GUID-attributed Id, an int financial
 * category, an account number and description, and current and prior amounts. It also has thirteen
 * balance values and thirteen budget values numbered 01 to 13. Every amount is a double, so a
 * value such as 0.1 is held only approximately.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Ledger trial balance information
    /// </summary>
    public class LedgerMasterItem : BaseItem
    {
        #region Public Properties
        #region Guids
        
        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string Id { get; set; }
        #endregion Guids
        #region Other

        /// <summary>
        /// FinancialCategory is an int with no range check in this class.
        /// </summary>
        public int FinancialCategory { get; set; }
        public string AccNumber { get; set; }
        public string AccDesc { get; set; }
        /// <summary>
        /// Current and Prior are stored apart from the thirteen period balances; nothing here keeps
        /// Current equal to any of them.
        /// </summary>
        public double Current { get; set; }
        public double Prior { get; set; }
        /// <summary>
        /// Balance members use two-digit suffixes from 01 to 13, while the Month members of other
        /// items run from 1 to 13. Code matching them by name must pad the number, so month 7
        /// becomes BalanceThis07.
        /// </summary>
        public double BalanceThis01 { get; set; }
        public double BalanceThis02 { get; set; }
        public double BalanceThis03 { get; set; }
        public double BalanceThis04 { get; set; }
        public double BalanceThis05 { get; set; }
        public double BalanceThis06 { get; set; }
        public double BalanceThis07 { get; set; }
        public double BalanceThis08 { get; set; }
        public double BalanceThis09 { get; set; }
        public double BalanceThis10 { get; set; }
        public double BalanceThis11 { get; set; }
        public double BalanceThis12 { get; set; }
        public double BalanceThis13 { get; set; }
        /// <summary>
        /// Budget members follow the same 01 to 13 numbering as the balance members.
        /// </summary>
        public double BudgetThis01 { get; set; }
        public double BudgetThis02 { get; set; }
        public double BudgetThis03 { get; set; }
        public double BudgetThis04 { get; set; }
        public double BudgetThis05 { get; set; }
        public double BudgetThis06 { get; set; }
        public double BudgetThis07 { get; set; }
        public double BudgetThis08 { get; set; }
        public double BudgetThis09 { get; set; }
        public double BudgetThis10 { get; set; }
        public double BudgetThis11 { get; set; }
        public double BudgetThis12 { get; set; }
        public double BudgetThis13 { get; set; }
        #endregion Other
        #endregion
    }
}
