/*
 * Holds one note entry to reassign: file path and name, menu, referred-to text, current and new
 * sheet names, and a flag marking the note for deletion.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// ReAssignNotes information
    /// </summary>
    public class ReAssignNotesItem : BaseItem
    {
        #region Public Properties
        #region Guids
        
        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string Id { get; set; }
        #endregion Guids
        #region Other
        /// <summary>
        /// This Seq carries no Identifier attribute.
        /// </summary>
        public int Seq { get; set; }
        public string FilePath { get; set; }
        public string RefersTo { get; set; }
        public string Menu { get; set; }
        public string FileName { get; set; }
        public string SheetName { get; set; }
        public string NewSheetName { get; set; }
        /// <summary>
        /// DeleteNote is a plain bool and defaults to false on a new item.
        /// </summary>
        public bool DeleteNote { get; set; }
        #endregion Other
        #endregion
    }
}
