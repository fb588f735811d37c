using System.Globalization;
using System.Text.RegularExpressions;
using DormeVik.ToolClasses;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extensions for the text values that settings, XBRL tags and paths are kept in.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The flag of a stored setting value; the default when it is empty or not True or False.
        /// </summary>
        public static bool ParseBool(this string value, bool defaultValue)
        {
            return CompanySettingCollectionExtensions.ToBool(value, defaultValue);
        }

        /// <summary>
        /// The whole number of a stored setting value; the default when it is empty or not a number.
        /// </summary>
        public static int ParseInt(this string value, int defaultValue = 0)
        {
            return CompanySettingCollectionExtensions.ToInt(value, defaultValue);
        }

        /// <summary>
        /// The amount of a stored setting value; the default when it is empty or not a number.
        /// </summary>
        public static decimal ParseDecimal(this string value, decimal defaultValue = 0m)
        {
            return CompanySettingCollectionExtensions.ToDecimal(value, defaultValue);
        }

        /// <summary>
        /// The date of a stored setting value, read in the forms settings are written in;
        /// DateTime.MinValue when it is empty.
        /// </summary>
        public static System.DateTime ParseDateTimeExact(this string value)
        {
            return CompanySettingCollectionExtensions.ToDateTimeExact(value, System.DateTime.MinValue);
        }

        /// <summary>
        /// Whether the value holds the text, compared the given way, e.g. ignoring case.
        /// </summary>
        public static bool Contains(this string value, string text, System.StringComparison comparisonType)
        {
            return value.IndexOf(text, comparisonType) >= 0;
        }

        /// <summary>
        /// Puts a space between the words of a joined name, e.g. "AnnualFinancialStatements" gives
        /// "Annual Financial Statements" and "IFRSStatement" gives "IFRS Statement".
        /// </summary>
        public static string ToSpaceCase(this string value)
        {
            return Regex.Replace(value, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }

        /// <summary>
        /// Capitalises each word and lowers the rest, e.g. "ERROR" gives "Error".
        /// </summary>
        public static string ToTitleCase(this string value)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(value.ToLower());
        }

        /// <summary>
        /// Replaces only the first occurrence of find; the value is returned as it is when find is
        /// not in it.
        /// </summary>
        public static string ReplaceFirstOccurance(this string value, string find, string replace)
        {
            int index = value.IndexOf(find);
            if (index < 0)
                return value;
            return value.Substring(0, index) + replace + value.Substring(index + find.Length);
        }

        /// <summary>
        /// The child path inside this folder.
        /// </summary>
        public static string CombinedPath(this string parentFolder, string childFolder)
        {
            return FileTools.CombinedPath(parentFolder, childFolder);
        }

        /// <summary>
        /// The grandchild path inside this folder.
        /// </summary>
        public static string CombinedPath(this string parentFolder, string childFolder, string grandChildFolder)
        {
            return FileTools.CombinedPath(parentFolder, childFolder, grandChildFolder);
        }
    }
}
