using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of template set rows (table TemplateSets); the constructor starts it empty, never null.
    /// </summary>
    public class TemplateSetCollection : BaseCollection<TemplateSetItem>
    {
        public override BindingList<TemplateSetItem> Items
        {
            get;
            set;
        }

        public TemplateSetCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<TemplateSetItem>();
        }
    }
}
