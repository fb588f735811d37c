/*
 * Holds an adjustment header (tax year, auto number, type, description and reference) and owns the
 * collection of its amount lines.
 */
using System.ComponentModel;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AdjustmentItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Relationship]
        public string AdjustmentTypeId { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int TaxYear { get; set; }

        public string AutoNumber { get; set; }

        public int AdjustmentType { get; set; }

        public string Description { get; set; }

        public string Reference { get; set; }

        [Children]
        public AdjustmentAmountCollection AdjustmentAmounts { get; set; }

        public AdjustmentItem()
        {
            // Starts with an empty collection so AdjustmentAmounts is non-null on a new item;
            // AdjustmentAmountItem instances point back here through their Adjustment property.
            AdjustmentAmounts = new AdjustmentAmountCollection();
        }
    }
}
