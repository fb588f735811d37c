/*
 * Holds a row's GUID, worksheet name and row index as a plain settable record.
 */
namespace DormeVik.Classes
{
    public class AFSRowIndexClass
    {
        public string RowGUID { get; set; }
        public string Worksheet { get; set; }
        public int RowIndex { get; set; }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AFSRowIndexClass()
        {
            // The default constructor sets both strings to empty rather than null, and RowIndex
            // stays zero.
            RowGUID = string.Empty;
            Worksheet = string.Empty;
        }
        public AFSRowIndexClass(string rowGUID, string worksheet, int rowIndex)
        {
            RowGUID = rowGUID;
            Worksheet = worksheet;
            RowIndex = rowIndex;
        }
    }
}
