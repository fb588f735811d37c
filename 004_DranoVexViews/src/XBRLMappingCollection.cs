using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of XBRL mapping rows (table XBRLMapping); the constructor starts it empty, never null.
    /// </summary>
    public class XBRLMappingCollection : BaseCollection<XBRLMappingItem>
    {
        public override BindingList<XBRLMappingItem> Items
        {
            get;
            set;
        }

        public XBRLMappingCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<XBRLMappingItem>();
        }
    }
}
