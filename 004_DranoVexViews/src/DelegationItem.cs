/*
 * Row for one delegatable file, with Selected and Delegated flags, the assignee, group, type,
 * name, full and relative paths, a sort name and a subfolder.
 */
namespace DranoVex.Views {
    public class DelegationItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public bool Selected { get; set; }
        public bool Delegated { get; set; }
        public string DelegatedTo { get; set; }
        public string Group { get; set; }
        public string FileType { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string RelativeFilePath { get; set; }
        public string SortName { get; set; }
        public string SubFolder { get; set; }
    }
}
