/*
 * Lets IValues.SetNumber take a decimal by converting it to double.
 */
using SpreadsheetGear.Advanced.Cells;

namespace DormeVik.Extensions
{
    public static class IValuesExtensions
    {
        public static void SetNumber(this IValues values, int row, int column, decimal value)
        {
            values.SetNumber(row, column, (double)value);
        }
    }// IValuesExtensions
}
