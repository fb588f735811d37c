using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// Ledger transaction information
    /// </summary>
    public class LedgerTransactionItem : BaseItem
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
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public int Seq { get; set; }
        /// <summary>
        /// Amount is decimal here, while the QuickBooks ledger record uses double.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public string Account { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }
        public decimal Amount { get; set; }
#endregion Other
        #endregion

    }
}
