/*
 * Holds one ledger transaction row with a GUID-attributed Id, a date, an account, a description, a
 * reference and an amount.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// Ledger transaction information
    /// </summary>
    public class QuickBooksLedgerTransactionsItem : BaseItem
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

        public DateTime TransactionDate { get; set; }
        public string Account { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }
        /// <summary>
        /// Amount is a double here, whereas LedgerTransactionItem stores its Amount as a decimal,
        /// so copying between the two needs a cast.
        /// </summary>
        public double Amount { get; set; }
        #endregion Other
        #endregion
    }
}
