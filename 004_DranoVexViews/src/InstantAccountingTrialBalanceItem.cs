/*
 * Trial balance line keyed by Number, which carries [GUID], with its categories, a sub-category
 * flag and debit and credit amounts typed as double.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class InstantAccountingTrialBalanceItem : BaseItem
    {
        [GUID]
        public string Number { get; set; }

        public string Category { get; set; }

        public string FinancialCategory { get; set; }

        public bool IsSubCategory { get; set; }

        public double DRAmount { get; set; }

        public double CRAmount { get; set; }
    }
}
