using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of tax year rows; the constructor starts it empty, never null.
    /// </summary>
    public class TaxYearCollection : BaseCollection<TaxYearItem>
    {
        public override BindingList<TaxYearItem> Items
        {
            get;
            set;
        }

        public TaxYearCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<TaxYearItem>();
        }
    }
}
