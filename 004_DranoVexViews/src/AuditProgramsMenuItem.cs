/*
 * Menu row for one audit program, holding its group sequence and name, its file path and type, and
 * a set of independent bool status flags.
 */
using System;

namespace DranoVex.Views {
    public class AuditProgramsMenuItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int AuditProgramGroupSeq { get; set; }
        public string AuditProgram { get; set; }
        public string FilePath { get; set; }
        public string FileType { get; set; }
        public bool Prepared { get; set; }
        public bool Reviewed { get; set; }
        public bool PartnerReviewed { get; set; }
        public bool Exception { get; set; }
        public bool NotApplicable { get; set; }
        /// <summary>
        /// Locked and GroupLocked are separate flags, and nothing here derives one from the other.
        /// </summary>
        public bool Locked { get; set; }
        public bool GroupLocked { get; set; }
        public string AuditProgramGroup { get; set; }
        public string Menu { get; set; }
    }
}
