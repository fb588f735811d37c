/*
 * Index entry tying an audit program name and group to a file path, with a NotApplicable flag.
 */
namespace DranoVex.Views {
    public class AuditProgramsIndexItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string Group { get; set; }
        public string AuditProgram { get; set; }
        public string FilePath { get; set; }
        public bool NotApplicable { get; set; }
    }
}
