namespace PrineLin.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text as a status in progress, ending in "..."; a text that already ends so is kept
        /// as it is, so ellipsising twice gives the same text.
        /// </summary>
        public static string EllipsisString(this string value)
        {
            return value.EndsWith("...") ? value : value + "...";
        }
    }
}
