/*
 * Holds one amount line of an adjustment: account and adjustment keys, sequence numbers, date,
 * amount and display text, plus a reference back to its owning AdjustmentItem.
 */
using System;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AdjustmentAmountItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Relationship]
        public string AccountId { get; set; }

        [Relationship]
        public string AdjustmentId { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int AdjustmentSeq { get; set; }

        public int WTBSeq { get; set; }

        [View]
        public string Client { get; set; }

        public DateTime AdjustmentDate { get; set; }

        [View]
        public string Account { get; set; }

        public decimal Amount { get; set; }

        [View]
        public string MapNo { get; set; }

        [View]
        public string Details { get; set; }

        [Parent]
        public AdjustmentItem Adjustment { get; set; }

        public AdjustmentAmountItem()
        {
        }

        /// <summary>
        /// Sets only the parent back-reference and does not add this item to
        /// adjustment.AdjustmentAmounts, so a caller has to add it for it to appear in the parent's
        /// collection.
        /// </summary>
        public AdjustmentAmountItem(AdjustmentItem adjustment)
        {
            Adjustment = adjustment;
        }
    }
}
