/*
 * Selectable row for bulk printing that identifies a file by menu item, group, name, extension and
 * path, and carries its status flags.
 */
using System;

namespace DranoVex.Views {
    public class BulkPrintItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string MenuItem { get; set; }
        public string FileGroup { get; set; }
        /// <summary>
        /// Selected is a separate flag from the status flags that follow.
        /// </summary>
        public bool Selected { get; set; }
        public bool Prepared { get; set; }
        public bool Reviewed { get; set; }
        public bool PartnerReviewed { get; set; }
        public bool Exception { get; set; }
        public bool NotApplicable { get; set; }
        public string FileExtension { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
    }
}
