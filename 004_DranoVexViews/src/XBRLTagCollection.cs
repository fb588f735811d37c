using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of XBRL tag rows (table XBRLTags); the constructor starts it empty, never null.
    /// </summary>
    public class XBRLTagCollection : BaseCollection<XBRLTagItem>
    {
        public override BindingList<XBRLTagItem> Items
        {
            get;
            set;
        }

        public XBRLTagCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<XBRLTagItem>();
        }
    }
}
