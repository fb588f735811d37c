/*
 * Typed collection of AuditProgramsIndexItem; Items starts as a new empty BindingList, which
 * raises ListChanged events as entries change.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class AuditProgramsIndexCollection : BaseCollection<AuditProgramsIndexItem>
    {
        public override BindingList<AuditProgramsIndexItem> Items
        {
            get;
            set;
        }

        public AuditProgramsIndexCollection()
        {
            this.Items = new BindingList<AuditProgramsIndexItem>();
        }
    }
}
