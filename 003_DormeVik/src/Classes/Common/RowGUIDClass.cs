/*
 * Records where a row identified by a GUID sits: the worksheet name and the row index, with the
 * GUID held as a plain string.
 */
using DranoVex.Views;

namespace DormeVik.Classes.Common
{
    public class RowGUIDClass
    {
        public RowGUIDClass(string rowGUID, string worksheet, int rowIndex)
        {
            this.RowGUID = rowGUID;
            this.Worksheet = worksheet;
            this.RowIndex = rowIndex;
        }
        public string RowGUID { get; set; }
        public string Worksheet { get; set; }
        public int RowIndex { get; set; }
    }
}
