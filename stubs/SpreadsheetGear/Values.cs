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
        string Text { get; }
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
            get
            {
                switch (CellData.TypeOf(value))
                {
                    case ValueType.Number: return Advanced.Cells.ValueType.Number;
                    case ValueType.Text: return Advanced.Cells.ValueType.Text;
                    case ValueType.Logical: return Advanced.Cells.ValueType.Logical;
                    case ValueType.Error: return Advanced.Cells.ValueType.Error;
                    default: return Advanced.Cells.ValueType.Empty;
                }
            }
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

        public string Text
        {
            get
            {
                object o = CellData.ToObject(value);
                return o is string ? (string)o : null;
            }
        }
    }
}
