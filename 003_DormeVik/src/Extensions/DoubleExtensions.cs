/*
 * Numeric helpers for flipping a sign and for scaling a value to a named unit and rounding it to a
 * whole number.
 */
namespace DormeVik.Extensions
{
    public static class DoubleExtensions
    {
        public static double Inverted(this double value)
        {
            return value * -1;
        }

        /// <summary>
        /// Divides by the unit named in roundingType and rounds by formatting with "0" and parsing
        /// back. For example, 1234567 with Thousands gives 1234.567, which formats to 1235. None
        /// returns the value unchanged; Decimals and any unknown name round without scaling.
        /// </summary>
        public static double Rounded(this double value, string roundingType)
        {
            double result = value;
            switch (roundingType)
            {
                case "None":
                    result = value;
                    break;
                case "Decimals":
                    double.TryParse((value).ToString("0"), out result);
                    break;
                case "Thousands":
                    value = (value / 1000);
                    double.TryParse((value).ToString("0"), out result);
                    break;
                case "Hundred Thousands":
                    value = (value / 100000);
                    double.TryParse((value).ToString("0"), out result);
                    break;
                case "Millions":
                    value = (value / 1000000);
                    double.TryParse((value).ToString("0"), out result);
                    break;
                case "Billions":
                    value = (value / 1000000000);
                    double.TryParse((value).ToString("0"), out result);
                    break;
                default:
                    double.TryParse((value).ToString("0"), out result);
                    break;
            }
            return result;
        }
    }
}
