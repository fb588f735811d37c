/*
 * Holds AuditProgramsFileItem entries in a BindingList that starts empty on construction; the
 * Items setter lets callers swap in another list.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class AuditProgramsFileCollection : BaseCollection<AuditProgramsFileItem>
    {
        public override BindingList<AuditProgramsFileItem> Items
        {
            get;
            set;
        }

        public AuditProgramsFileCollection()
        {
            this.Items = new BindingList<AuditProgramsFileItem>();
        }
    }
}
