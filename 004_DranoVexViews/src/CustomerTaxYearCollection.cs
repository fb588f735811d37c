/*
 * Typed collection of CustomerTaxYearItem whose Items is a BindingList created empty at
 * construction and replaceable through its setter.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class CustomerTaxYearCollection : BaseCollection<CustomerTaxYearItem>
    {
        public override BindingList<CustomerTaxYearItem> Items
        {
            get;
            set;
        }

        public CustomerTaxYearCollection()
        {
            this.Items = new BindingList<CustomerTaxYearItem>();
        }
    }
}
