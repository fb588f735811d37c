/*
 * Describes one flagged cell on a worksheet, with the reason for the flag and, optionally, the
 * row's GUID and index.
 */
namespace DormeVik.Classes
{
    public class ErrorCellClass
    {
        public string Worksheet { get; set; }
        public string RowGUID { get; set; }
        public string Cell { get; set; }
        public string Reason { get; set; }
        public int RowIndex { get; set; }

        /// <summary>
        /// When the caller knows only the worksheet and cell, rowGUID defaults to an empty string
        /// and rowIndex to zero.
        /// </summary>
        public ErrorCellClass(string worksheet, string cell, string reason, string rowGUID = "",int rowIndex = 0)
        {
            Worksheet = worksheet;
            Cell = cell;
            Reason = reason;
            RowGUID = rowGUID;
            RowIndex = rowIndex;
        }
    }
}
