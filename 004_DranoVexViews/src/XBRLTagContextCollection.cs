using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of XBRL tag context rows (table XBRLTagContexts); the constructor starts it empty, never null.
    /// </summary>
    public class XBRLTagContextCollection : BaseCollection<XBRLTagContextItem>
    {
        public override BindingList<XBRLTagContextItem> Items
        {
            get;
            set;
        }

        public XBRLTagContextCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<XBRLTagContextItem>();
        }
    }
}
