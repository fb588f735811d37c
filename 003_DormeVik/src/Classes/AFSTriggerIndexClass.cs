/*
 * Records where a row sits, by GUID, worksheet and index, along with a string-keyed dictionary of
 * note entries and the row's previous value.
 */
using System.Collections.Generic;

namespace DormeVik.Classes
{
    public class AFSTriggerIndexClass
    {
        public string RowGUID { get; set; }
        public string Worksheet { get; set; }
        public int RowIndex { get; set; }
        public Dictionary<string, AFSNoteIndexClass> NotesDictionary { get; set; }
        public string PreviousValue { get; set; }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AFSTriggerIndexClass()
        {
            // RowGUID is not set here, so it stays null, while Worksheet and PreviousValue start
            // empty.
            Worksheet = string.Empty;
            RowIndex = 0;
            NotesDictionary = new Dictionary<string, AFSNoteIndexClass>();
            PreviousValue = string.Empty;
        }
        public AFSTriggerIndexClass(string rowGUID, string worksheet, int rowIndex)
        {
            RowGUID = rowGUID;
            Worksheet = worksheet;
            RowIndex = rowIndex;
            // Both constructors create an empty notes dictionary, so callers can add entries
            // straight away without a null check.
            NotesDictionary = new Dictionary<string, AFSNoteIndexClass>();
            PreviousValue = string.Empty;
        }
    }
}
