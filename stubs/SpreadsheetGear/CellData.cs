// Stand-in for the SpreadsheetGear workbook library: helpers shared by the range, worksheet and
// value classes (cell value conversion, colours, A1 addresses). Own code over ClosedXML.
using System;
using System.Globalization;
using ClosedXML.Excel;

namespace SpreadsheetGear.Implementation
{
    /// <summary>
    /// Translates between ClosedXML cells and the plain values the range, worksheet and value
    /// classes work with. Cell values come out as double, string, bool or null, with dates and time
    /// spans turned into day numbers. A leading "=" stores a formula, and any other text is parsed
    /// like typed input with invariant-culture numbers and TRUE/FALSE. Colours resolve theme
    /// colours with their tint and fall back to the given colour on any exception. Addresses are
    /// zero-based {firstRow, firstColumn, lastRow, lastColumn} arrays: parsing keeps the first
    /// comma-separated area, drops any sheet name and orders the corners, and formatting writes
    /// whole-row or whole-column spans reaching Range.MaxColumn or Range.MaxRow as "$1:$3" or
    /// "$B:$D".
    /// </summary>
    internal static class CellData
    {
        /// <summary>A cell value as the callers read it: double, string, bool, null, or the error text.</summary>
        internal static object ToObject(XLCellValue value)
        {
            switch (value.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return value.GetBoolean();
                case XLDataType.Number: return value.GetNumber();
                case XLDataType.Text: return value.GetText();
                case XLDataType.DateTime: return value.GetDateTime().ToOADate();
                case XLDataType.TimeSpan: return value.GetTimeSpan().TotalDays;
                default: return value.ToString(CultureInfo.InvariantCulture);
            }
        }

        internal static ValueType TypeOf(XLCellValue value)
        {
            switch (value.Type)
            {
                case XLDataType.Blank: return ValueType.Empty;
                case XLDataType.Boolean: return ValueType.Logical;
                case XLDataType.Text: return ValueType.Text;
                case XLDataType.Error: return ValueType.Error;
                default: return ValueType.Number;
            }
        }

        /// <summary>Stores a value given as an object (numbers of any kind, text, logicals, dates).</summary>
        internal static void SetValue(IXLCell cell, object value)
        {
            if (value == null || (value is string && ((string)value).Length == 0))
            {
                cell.Clear(XLClearOptions.Contents);
                return;
            }
            if (value is string) cell.Value = (string)value;
            else if (value is bool) cell.Value = (bool)value;
            else if (value is DateTime) cell.Value = (DateTime)value;
            else if (value is IConvertible && IsNumeric(value)) cell.Value = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            else cell.Value = value.ToString();
        }

        private static bool IsNumeric(object value)
        {
            return value is double || value is float || value is decimal || value is int || value is long
                || value is short || value is byte || value is uint || value is ulong || value is ushort || value is sbyte;
        }

        /// <summary>Stores "=…" as a formula; anything else is entered like typed text (numbers and logicals are recognised).</summary>
        internal static void SetFormula(IXLCell cell, string formula)
        {
            if (string.IsNullOrEmpty(formula))
            {
                cell.Clear(XLClearOptions.Contents);
                return;
            }
            if (formula.StartsWith("=") && formula.Length > 1)
            {
                cell.FormulaA1 = formula.Substring(1);
                return;
            }
            double number;
            if (double.TryParse(formula, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) cell.Value = number;
            else if (string.Equals(formula, "TRUE", StringComparison.OrdinalIgnoreCase)) cell.Value = true;
            else if (string.Equals(formula, "FALSE", StringComparison.OrdinalIgnoreCase)) cell.Value = false;
            else cell.Value = formula;
        }

        /// <summary>A cell's formula with its "=", or its constant as text.</summary>
        internal static string GetFormula(IXLCell cell)
        {
            if (cell.HasFormula) return "=" + cell.FormulaA1;
            var value = cell.CachedValue;
            switch (value.Type)
            {
                case XLDataType.Blank: return string.Empty;
                case XLDataType.Boolean: return value.GetBoolean() ? "TRUE" : "FALSE";
                case XLDataType.Number: return value.GetNumber().ToString("R", CultureInfo.InvariantCulture);
                case XLDataType.Text: return value.GetText();
                default: return value.ToString(CultureInfo.InvariantCulture);
            }
        }

        internal static Color ToColor(XLColor color, XLWorkbook book, Color fallback)
        {
            try
            {
                if (color == null || !color.HasValue) return fallback;
                if (color.ColorType == XLColorType.Theme)
                {
                    var c = book.Theme.ResolveThemeColor(color.ThemeColor).Color;
                    return Color.FromDrawing(ApplyTint(c, color.ThemeTint));
                }
                return Color.FromDrawing(color.Color);
            }
            catch (Exception)
            {
                return fallback;
            }
        }

        private static System.Drawing.Color ApplyTint(System.Drawing.Color c, double tint)
        {
            if (tint == 0) return c;
            Func<int, int> shade = v => (int)Math.Round(tint < 0 ? v * (1 + tint) : v + (255 - v) * tint);
            return System.Drawing.Color.FromArgb(c.A, shade(c.R), shade(c.G), shade(c.B));
        }

        internal static XLColor ToXL(Color color)
        {
            return XLColor.FromArgb(color.A, color.R, color.G, color.B);
        }

        // ---- A1-style addresses, zero-based {firstRow, firstColumn, lastRow, lastColumn} ----

        internal static string ColumnLetters(int column)
        {
            return XLHelper.GetColumnLetterFromNumber(column + 1);
        }

        internal static string FormatAddress(int r1, int c1, int r2, int c2)
        {
            bool entireRows = c1 == 0 && c2 == Range.MaxColumn;
            bool entireColumns = r1 == 0 && r2 == Range.MaxRow;
            if (entireRows && !entireColumns) return "$" + (r1 + 1) + ":$" + (r2 + 1);
            if (entireColumns && !entireRows) return "$" + ColumnLetters(c1) + ":$" + ColumnLetters(c2);
            string first = "$" + ColumnLetters(c1) + "$" + (r1 + 1);
            if (r1 == r2 && c1 == c2) return first;
            return first + ":$" + ColumnLetters(c2) + "$" + (r2 + 1);
        }

        /// <summary>Reads the first area of "A1", "$A$1:$C$5", "1:3", "B:D", with or without a sheet name.</summary>
        internal static int[] ParseAddress(string text)
        {
            string a = text.Trim();
            if (a.StartsWith("=")) a = a.Substring(1);
            int comma = a.IndexOf(',');
            if (comma >= 0) a = a.Substring(0, comma);
            int bang = a.LastIndexOf('!');
            if (bang >= 0) a = a.Substring(bang + 1);
            a = a.Replace("$", string.Empty).Trim();
            string[] parts = a.Split(':');
            int[] first = AddressPart(parts[0], true);
            int[] last = parts.Length > 1 ? AddressPart(parts[1], false) : AddressPart(parts[0], false);
            return new[] { Math.Min(first[0], last[0]), Math.Min(first[1], last[1]), Math.Max(first[0], last[0]), Math.Max(first[1], last[1]) };
        }

        private static int[] AddressPart(string part, bool start)
        {
            int i = 0;
            int column = 0;
            while (i < part.Length && char.IsLetter(part[i])) column = column * 26 + (char.ToUpperInvariant(part[i++]) - 'A' + 1);
            string digits = part.Substring(i);
            if (column == 0 && digits.Length == 0) throw new ArgumentException("Not a cell address: " + part);
            int row = digits.Length == 0 ? (start ? 0 : Range.MaxRow) : int.Parse(digits, CultureInfo.InvariantCulture) - 1;
            int col = column == 0 ? (start ? 0 : Range.MaxColumn) : column - 1;
            return new[] { row, col };
        }
    }
}
