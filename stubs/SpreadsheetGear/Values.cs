// Stand-in for the SpreadsheetGear workbook library: the fast cell-access interfaces of
// SpreadsheetGear.Advanced.Cells (a worksheet cast to IValues), over ClosedXML cells.
using ClosedXML.Excel;
using SpreadsheetGear.Advanced.Cells;

namespace SpreadsheetGear.Advanced.Cells
{
    public interface IValues
    {
        /// <summary>The value at a zero-based row and column, or null for an empty cell.</summary>
        IValue this[int row, int column] { get; }
        void SetText(int row, int column, string text);
        void SetNumber(int row, int column, double number);
        void SetFormula(int row, int column, string formula);
    }

    public interface IValue
    {
        ValueType Type { get; }
        double Number { get; }
    }

}

namespace SpreadsheetGear.Implementation
{
    internal sealed class CellValue : IValue
    {
        private readonly XLCellValue value;

        internal CellValue(XLCellValue value) { this.value = value; }

        public Advanced.Cells.ValueType Type
        {
            get { return (Advanced.Cells.ValueType)CellData.TypeOf(value); }
        }

        /// <summary>The number (dates as serial numbers); 0 for anything else.</summary>
        public double Number
        {
            get
            {
                object o = CellData.ToObject(value);
                return o is double ? (double)o : 0;
            }
        }
    }
}
