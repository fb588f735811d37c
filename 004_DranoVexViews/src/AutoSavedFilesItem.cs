/*
 * Describes one file plus two saved copies, one auto-saved and one saved on open, each with its
 * own flag, date and path. FileContent can carry the file's raw bytes.
 */
using System;

namespace DranoVex.Views {
    public class AutoSavedFilesItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        [Classes.Identifier]
        public int Seq { get; set; }
        public string MenuItem { get; set; }
        public string FileGroup { get; set; }
        public string FileType { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string FileExtension { get; set; }
        public DateTime LastWriteDate { get; set; }
        public bool AutoSaved { get; set; }
        /// <summary>
        /// When AutoSaved or SavedOnOpen is false, the matching date is still a DateTime, and it
        /// reads as DateTime.MinValue unless assigned.
        /// </summary>
        public DateTime AutoSavedDate { get; set; }
        public string AutoSavedFilePath { get; set; }
        public bool SavedOnOpen { get; set; }
        public DateTime SavedOnOpenDate { get; set; }
        public string SavedOnOpenFilePath { get; set; }
        public byte[] FileContent { get; set; }
    }
}
