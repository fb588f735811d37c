/*
 * Typed collection of AuditProgramsMenuItem whose Items overrides the base property with a
 * BindingList created empty in the constructor.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class AuditProgramsMenuCollection : BaseCollection<AuditProgramsMenuItem>
    {
        public override BindingList<AuditProgramsMenuItem> Items
        {
            get;
            set;
        }

        public AuditProgramsMenuCollection()
        {
            this.Items = new BindingList<AuditProgramsMenuItem>();
        }
    }
}
