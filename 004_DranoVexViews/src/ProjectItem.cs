/*
 * Project row with a sequence, a name, a string Key and a start date.
 */
using System;

namespace DranoVex.Views {
    public class ProjectItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public string Project { get; set; }
        public string Key { get; set; }
        public DateTime StartDate { get; set; }
    }
}
