/*
 * Index entry for an audit program: its group, name, file path and a not-applicable flag.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class IndexAuditProgramItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        public string Group { get; set; }

        public string AuditProgram { get; set; }

        public string FilePath { get; set; }

        public bool NotApplicable { get; set; }
    }
}
