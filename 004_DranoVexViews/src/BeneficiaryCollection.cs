/*
 * Holds BeneficiaryItem records in a BindingList created empty at construction, so callers can add
 * to it without a null check.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class BeneficiaryCollection : BaseCollection<BeneficiaryItem>
    {
        public override BindingList<BeneficiaryItem> Items
        {
            get;
            set;
        }

        public BeneficiaryCollection()
        {
            this.Items = new BindingList<BeneficiaryItem>();
        }
    }
}
