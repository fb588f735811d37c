using System;

namespace CyraTor.Extensions
{
    /// <summary>
    /// Conversions of text read from the desktop's tables into the cloud's values.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The enum member named by the text, ignoring case; a name that is no member throws.
        /// </summary>
        public static T ToEnum<T>(this string value) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }
    }
}
