/*
 * List entry for a document whose FullName falls back to a path built from Folder and FileName.
 */
using System;
using DranoVex.Classes;

namespace  DranoVex.Views {
    public class DocumentListItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        [Classes.Identifier]
        public int Seq { get; set; }
        public string Folder { get; set; }
        public bool Custom { get; set; }
        public string FileName { get; set; }
        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// Returns fullname when it is non-empty and RelativeFilePath otherwise. Because fullname
        /// starts empty, setting it to null or "" restores the fallback.
        /// </summary>
        [Classes.View]
        public string FullName {
            get {
                if (string.IsNullOrEmpty(fullname)) {
                    return RelativeFilePath;
                } else {
                    return fullname;
                }
            }
            set {
                fullname = value;
            }
        } 
        [Classes.View]
        public string fullname { get; set; } = string.Empty;
        [Classes.View]
        public string Group { get; set; }
        /// <summary>
        /// Read-only and rebuilt on every read. Folder "C:\A" with FileName "b.xlsx" gives
        /// "C:\A\JalraVia Files\b.xlsx".
        /// </summary>
        [Classes.View]
        public string RelativeFilePath { get { return Folder + "\\JalraVia Files\\" + FileName; } }
    }
}
